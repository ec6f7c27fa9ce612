/// <summary>
/// Present entry with a long user_present_id, an SvItemData reward_list, title and body strings,
/// long received_time and limit_time, and a nested rental_hero that stays null unless set.
/// </summary>
public class SvPresent
{
    public long user_present_id;
    public int is_new;
    public SvItemData[] reward_list;
    public int is_received;
    public string title;
    public string body;
    public long received_time;
    public long limit_time;
    public SvPresent_RentalHeroData rental_hero;
}
