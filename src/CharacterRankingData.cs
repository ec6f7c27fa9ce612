/// <summary>
/// Plain record of four int fields, all zero until assigned, with no behavior.
/// </summary>
public class CharacterRankingData
{
    public int is_new;
    public int rank;
    public int diff;
    public int hero_id;
}
