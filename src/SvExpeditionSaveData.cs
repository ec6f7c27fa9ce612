/// <summary>
/// Holds my_ and enemy_ arrays of SvSaveShip and SvSaveHero, each null until assigned.
/// </summary>
public class SvExpeditionSaveData
{
    public SvSaveShip[] my_ships;
    public SvSaveHero[] my_heroes;
    public SvSaveShip[] enemy_ships;
    public SvSaveHero[] enemy_heroes;
}
