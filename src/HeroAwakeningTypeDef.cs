/// <summary>
/// A hero's awakening; NONE is 0, a hero not awoken.
/// </summary>
public enum HeroAwakeningTypeDef
{
	NONE,
	AWAKENED,
}
