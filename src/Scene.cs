/// <summary>
/// The game's scenes, by the names the engine loads them under.
/// </summary>
public enum Scene
{
	sim,
	map,
	second_map,
	hard_map,
	second_hard_map,
	event_map,
	expedition_map,
	vortex_map,
	gacha,
	compose,
	scout,
	guild,
	dockyard,
	exchange_store,
}
