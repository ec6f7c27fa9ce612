/// <summary>
/// Float progress and phase ints, with a change_drama_name string and a long hp beside the int
/// is_hp.
/// </summary>
public class SvTagProgress
{
    public float progress;
    public int phase;
    public int is_phase_changed;
    public string change_drama_name;
    public int is_hp;
    public long hp;
}
