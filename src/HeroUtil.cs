/// <summary>
/// Hero helpers over the master data.
/// </summary>
public static class HeroUtil {
	/// <summary>
	/// The hero's name from the master data; empty for an unknown hero.
	/// </summary>
	public static string GetName(int hero_id) {
		SvHeroData hero;
		return BaseDataManager.GetBaseData().heroList.TryGetValue(hero_id, out hero) ? hero.name : string.Empty;
	}

	/// <summary>
	/// Job level 0 is the first job; any higher level means the job was changed.
	/// </summary>
	public static bool IsJobChanged(int job_level) {
		return job_level > 0;
	}

	public static bool IsAwoken(HeroAwakeningTypeDef awakening_type) {
		return awakening_type != HeroAwakeningTypeDef.NONE;
	}
}
