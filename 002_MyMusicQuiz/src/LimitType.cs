/// <summary>
/// Kinds of usage limit: trial days (0) or runtime minutes (1).
/// </summary>
public enum LimitType : int
{
    Trial_Days = 0,
    Runtime_Minutes = 1
}
