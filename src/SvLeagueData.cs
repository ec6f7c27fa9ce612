/// <summary>
/// Plain data holder pairing an id with a name.
/// </summary>
public class SvLeagueData {
	public	int		id;
	public	string	name;
}
