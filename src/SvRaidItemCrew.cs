/// <summary>
/// Maps one quest_id to an int array named rarity, which stays null until set.
/// </summary>
public class SvRaidItemCrew
{
    public int quest_id;
    public int[] rarity;
}
