/// <summary>
/// Rental state with rental_state, per-mode attack ints from pvp_atk to glory_atk, use_cnt and a
/// long end_time.
/// </summary>
public class SvUserRentalData
{
    public int rental_state;
    public int pvp_atk;
    public int ga_atk;
    public int expedition_atk;
    public int guild_chain_atk;
    public int gvg_atk;
    public int quest_atk;
    public int glory_atk;
    public int use_cnt;
    public long end_time;
}
