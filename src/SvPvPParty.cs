/// <summary>
/// Pairs a user_id with a party array of SvShipAllData, null until assigned.
/// </summary>
public class SvPvPParty
{
    public int user_id;
    public SvShipAllData[] party;
}
