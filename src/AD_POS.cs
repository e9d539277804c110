/// <summary>
/// Where Admob_Zalvomex places a banner.
/// </summary>
public enum AD_POS : byte {
    BOT_C,
    TOP_SMART_C
}
