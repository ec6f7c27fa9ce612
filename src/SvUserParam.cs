/// <summary>
/// The player's parameters: the league costs and the crew limit.
/// </summary>
public class SvUserParam {
	public int	pvp_cost;
	public int	pvp_cost_max;
	public int	ga_cost;
	public int	ga_cost_max;
	public int	crew_max;
}
