/// <summary>
/// Keeps the master data that BaseDataConnectMain fetched at title load.
/// </summary>
public static class BaseDataManager
{
	static BaseData s_basedata = new BaseData();

	public static void SetBaseData(BaseData basedata)
	{
		s_basedata = basedata;
	}

	public static BaseData GetBaseData()
	{
		return s_basedata;
	}
}
