/// <summary>
/// Keeps the long user_landmark_id and the longs last_build_start_time and last_build_end_time
/// beside int building, level and type fields.
/// </summary>
public class SvLandmarkAllData
{
    public long user_landmark_id;
    public int is_building;
    public int level;
    public int landmark_id;
    public long last_build_start_time;
    public long last_build_end_time;
    public int type;
}
