/// <summary>
/// One bonus entry with seq_no, month, type, an SvItemData reward_list, and is_received and
/// is_featured ints.
/// </summary>
public class SvLoginBonus
{
    public int seq_no;
    public int month;
    public int type;
    public SvItemData[] reward_list;
    public int is_received;
    public int is_featured;
}
