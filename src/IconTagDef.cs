/// <summary>
/// Icon tags, which labels draw in place of the text &lt;icon=name&gt;.
/// </summary>
public static class IconTagDef
{
	/// <summary>
	/// The 24-pixel unit type icon in the hero's colour, marked for awakening and job change.
	/// </summary>
	public static string Get_24(int unit_type, ColorTypeDef color, bool awoken, bool job_changed)
	{
		string name = "font_unit_" + unit_type + "_" + color.ToString().ToLowerInvariant();
		if (awoken)
		{
			name += "_aw";
		}
		if (job_changed)
		{
			name += "_jc";
		}
		return "<icon=" + name + "_24>";
	}
}
