/// <summary>
/// Byte-backed store targets: five full and demo pairs in varying order, then seven entries ending
/// in Ad or AD.
/// </summary>
public enum Store_Zalvomex : byte {
    Cafe_BazzarDemo,
    Cafe_BazzarFull,
    GoogleDemo,
    GoogleFull,
    AmazonFull,
    AmazonDemo,
    NookFull,
    NookDemo,
    iOS_Full,
    iOS_Demo,
    SlideMeAd,
    GetJarAd,
    VodaFoneAd,
    AndroidPitAd,
    OperaAd,
    TStoreAd,
    SOCicAD
};
