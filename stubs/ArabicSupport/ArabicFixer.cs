// Stand-in for the ArabicSupport plug-in (only the members this project calls): no shaping is done,
// text is returned as given.
namespace ArabicSupport
{
	public static class ArabicFixer
	{
		public static string Fix(string str, bool showTashkeel, bool useHinduNumbers)
		{
			return str;
		}

		public static void FixLabel(UILabel label)
		{
			label.text = Fix(label.text, true, false);
		}
	}
}
