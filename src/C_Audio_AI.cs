/// <summary>
/// Byte-backed AI audio cues, three per clown type (wait, attack, click away) from 1 to 9, then
/// radio cues.
/// </summary>
public enum C_Audio_AI : byte
{
    None = 0,
    Fat_DoWaitAudio=1,
    Fat_DoAttackAudio=2,
    Fat_Do_ClickAway = 3,
    Girl_DoWaitAudio = 4,
    Girl_DoAttackAudio = 5,
    Girl_Do_ClickAway = 6,
    Skinny_DoWaitAudio = 7,
    Skinny_DoAttackAudio = 8,
    Skinny_Do_ClickAway = 9,
    Radio_Short = 10,
    Radio_Long = 11
};
