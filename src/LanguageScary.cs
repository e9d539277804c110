/// <summary>
/// Byte-backed language codes, thirteen in all, with farsi at 0 and en at 1.
/// </summary>
public enum LanguageScary : byte {
    farsi,en, spa, ko, ger, ja, ita, fr,ch,rus,por,indo,fi
};
