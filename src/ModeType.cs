/// <summary>
/// The travel mode that a profile button picks.
/// </summary>
public enum ModeType
{
    Walking,
    Cycling,
    Driving
}
