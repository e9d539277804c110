/// <summary>
/// Byte-backed keys for 28 data entries such as links, share text, reward messages and email
/// fields; values follow declaration order from 0.
/// </summary>
public enum DATA_S : byte {
    LinkRating,
    LinkFullVersion,
    LinkFreeVersion,
    Test,
    F_LinkPic,
    F_LinkName,
    F_LinkCaption,
    F_LinkDescription,
    Twi_Title,
    Twi_Description,
    Twi_Rect,
    Twi_pathPic,
    RewardM,
    RewardAfter,
    FullGameM,
    Email_Subject,
    Email_Body,
    Sina,
    SOG,
    KingdomC,
    Sina_True,
    SOG_True,
    KingdomC_True,
    SOG_Title,
    SOG_Offer,
    K_Title,
    K_Offer,
    ArcadeAvailable
};
