/// <summary>
/// Three selection modes numbered implicitly 0 to 2, in declaration order.
/// </summary>
public enum ComposeSelectMode
: int
{
	Base,
	Material,
	HeroInfo
}
