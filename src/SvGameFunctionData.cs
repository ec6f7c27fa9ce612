/// <summary>
/// The feature switches that GetUrl answers, 1 for on.
/// </summary>
public class SvGameFunctionData {
	public int	enable_noah;
	public int	enable_use_post;
}
