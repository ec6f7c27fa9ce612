/// <summary>
/// Hero helpers over the master data.
/// </summary>
public static class HeroUtil
{
	/// <summary>
	/// The hero's name from the master data; empty for an unknown hero.
	/// </summary>
	public static string GetName(int hero_id)
	{
		SvHeroData hero;
		return BaseDataManager.GetBaseData().heroList.TryGetValue(hero_id, out hero) ? hero.name : string.Empty;
	}

	/// <summary>
	/// Job level 0 is the first job; any higher level means the job was changed.
	/// </summary>
	public static bool IsJobChanged(int job_level)
	{
		return job_level > 0;
	}

	public static bool IsAwoken(HeroAwakeningTypeDef awakening_type)
	{
		return awakening_type != HeroAwakeningTypeDef.NONE;
	}

	/// <summary>
	/// The sprite of the hero's unit type, marked for awakening and job change.
	/// </summary>
	public static string GetHeroTypeIconName(int hero_id, bool awoken, int job_level)
	{
		SvHeroData hero;
		int unit_type = BaseDataManager.GetBaseData().heroList.TryGetValue(hero_id, out hero) ? hero.unit_type : 0;
		return "icon_type_" + unit_type + (awoken ? "_aw" : string.Empty) + (IsJobChanged(job_level) ? "_jc" : string.Empty);
	}

	/// <summary>
	/// The job level as shown beside the icon: empty for the first job.
	/// </summary>
	public static string GetHeroJobLevelStr(int job_level)
	{
		return IsJobChanged(job_level) ? "JL" + job_level : string.Empty;
	}
}
