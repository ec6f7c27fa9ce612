/// <summary>
/// Groups banner and period strings with one received_bonus SvLoginBonus and a bonus_calendar array
/// of them.
/// </summary>
public class SvLoginBonusSpecial
{
    public string banner;
    public string period;
    public SvLoginBonus received_bonus;
    public SvLoginBonus[] bonus_calendar;
}
