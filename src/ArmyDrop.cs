/// <summary>
/// The level last chosen in SelectLevel, which leaves exactly one of these flags true.
/// </summary>
public class ArmyDrop
{
    public static bool Level1;
    public static bool Level2;
    public static bool Level3;
    public static bool Level4;
    public static bool Level5;
    public static bool Level6;
    public static bool Level7;
    public static bool Level8;
    public static bool Level9;
    public static bool Level10;
    public static bool Level11;
    public static bool Level12;
    public static bool Level13;
    public static bool Level14;
}
