/// <summary>
/// Texture identifiers, play first and then three share textures, numbered 0 to 3.
/// </summary>
public enum MyTextures
{
	play,
	t_share,
	f_share,
	b_share,
}
