/// <summary>
/// Static read-only tag strings: Gear, NetworkPlayer and Player equal their own names, while Gate
/// and Zone are null.
/// </summary>
public class Tags
{
    public static readonly string Gate = null;
    public static readonly string Zone;
    public static readonly string Gear = "Gear";
    public static readonly string NetworkPlayer = "NetworkPlayer";
    public static readonly string Player = "Player";

}
