/// <summary>
/// The window choosing the fleet for a battle; one is open at a time.
/// </summary>
public class SortieSelectWindow : WindowSystem
{
	public static SortieSelectWindow Instance;

	protected override void Awake()
	{
		base.Awake();
		Instance = this;
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		if (Instance == this)
		{
			Instance = null;
		}
	}
}
