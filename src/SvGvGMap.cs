/// <summary>
/// Five string fields, two for map textures and three for bgm entries, all null until set.
/// </summary>
public class SvGvGMap
{
    public string defence_map_tex;
    public string attack_map_tex;
    public string provision_bgm;
    public string battle_bgm;
    public string result_bgm;
}
