/// <summary>
/// Five part kinds numbered 0 to 4, and MAX equals 5.
/// </summary>
public enum EditPartsType
: int
{
	FORMATION_PARTS,
	PLACEMENT_PARTS,
	INFO_HEADER_PARTS,
	INFO_BODY_PARTS,
	VICTORY_COND_PARTS,
	MAX
}
