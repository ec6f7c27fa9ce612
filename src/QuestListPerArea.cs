/*
 * Groups one area's quests, keeping every quest in one list and story quests in a second list as
 * well.
 */
using System.Collections.Generic;

public class QuestListPerArea
{
	public int							area_id;
	public List<SvQuestData>			m_quests		= new List<SvQuestData>();
	public List<SvQuestData>			m_story_quests	= new List<SvQuestData>();

	// ==============================================================
	public QuestListPerArea(int area_id) {
		this.area_id			= area_id;
	}

	//--------------------------------------------------------------
	public bool IsHardModeArea{ get{ return 1000000 < area_id; } }

	//--------------------------------------------------------------
	public void AddQuest(SvQuestData dat) {
		m_quests.Add(dat);
		
		if(dat.type == (int)QUEST_TYPE.STORY) {
			m_story_quests.Add(dat);
		}
	}
}
