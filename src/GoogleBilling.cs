public enum GoogleGender
{
    Unknown = 0,
    Male = 1,
    Female = 2
}

/// <summary>
/// PURCHASED is 0, so an unset or default state reads as purchased.
/// </summary>
public enum GooglePurchaseState
{
    PURCHASED = 0,
    CANCELED = 1,
    REFUNDED = 2
}
