/// <summary>
/// Wraps the Noah analytics service. It stays disabled until GetUrl's switch enables it; its first
/// enabled frame starts the service.
/// </summary>
public class NoahHandler : SingletonBase<NoahHandler>
{
	protected override void OnSingletonAwake()
	{
		enabled = false;
	}

	void Start()
	{
		Noah.Connect();
	}
}
