/// <summary>
/// Links quest_id and bonus_id with a get_num count, all ints.
/// </summary>
public class SvUserQuestClearBonus
{
    public int quest_id;
    public int bonus_id;
    public int get_num;
}
