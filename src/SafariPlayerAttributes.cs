/// <summary>
/// Two non-overlapping 32-bit masks: Passenger covers the high 16 bits, CoDriver the low 16.
/// </summary>
public enum SafariPlayerAttributes : uint
{
    Passenger = 0xFFFF0000u,
    CoDriver = 0x0000FFFFu,
}
