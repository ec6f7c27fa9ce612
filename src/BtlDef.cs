/// <summary>
/// The battle's constants.
/// </summary>
public static class BtlDef
{
	public const bool	TEST_FORCE_SPSHIP		= false;
	public const bool	TEST_FORCE_ITEMGET		= false;
	public const int	PLAYER_MAX				= 2;
	public const int	FLY_MAX					= 32;
	public const int	ATTACK_FLY_ONE_MAX		= 3;
	public const int	ATTACK_HIT_ONE_MAX		= 3;
	public const string	FLYOBJ_MDL_PATH			= "Assets/Resources/Prefabs/Fly/";
	/// <summary>
	/// Seconds a projectile takes to reach its target.
	/// </summary>
	public const float	FLY_TIME				= 0.5f;
	/// <summary>
	/// Seconds between two firings of a stage effect's attacks.
	/// </summary>
	public const float	STAGE_EFFECT_INTERVAL	= 10f;
}
