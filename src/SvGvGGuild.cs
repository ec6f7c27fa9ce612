/// <summary>
/// Bundles guild_id and guild_name with location, defender and member arrays, plus point_numerator
/// and point_denominator as separate ints.
/// </summary>
public class SvGvGGuild
{
    public int guild_id;
    public string guild_name;
    public SvGvGLocation[] locations;
    public SvGvGDefender[] defenders;
    public SvGvgMember[] members;
    public int point_denominator;
    public int point_numerator;
    public int repeat_count;
}
