/*
 * Names an external command text in the fixed RentalStory story, with the chapter and text names
 * taken from datas[2] and datas[3]. How it runs depends on DramaDataManager's ExtCmdState. The
 * RENTAL flag makes it executable. When RENTAL is the only state set, it begins from here, does
 * not continue, and first runs a LogClearCommand.
 */
using BitEnumExtension;

namespace Drama
{
	public class ExtRentalCommand : ICommandTextRequier, IExtCommand
	{
		// vars
		// Story名は固定
		const string STORY_NAME = "RentalStory";

		//ifase
		public string Branch { get; private set; }
		public COMMAND CmdType { get { return COMMAND.RENTAL; } }


		// ifase ICommandTextRequier
		public ASSET AssetRequierment { get { return ASSET.CMD; } }
		public string StoryName { get { return STORY_NAME; } }
		public string ChapterName { get; private set; }
		public string CommandTextName { get; private set; }
		public void Parse(string[] datas)
		{
			int i = 1;
			Branch = datas[0];

			ChapterName = datas[++i];
			CommandTextName = datas[++i];
		}

		// ifase IExtCommand
		public bool IsExexutable { get { return BitEnum.HasFlag( DramaDataManager.Instance.ExtCmdState, EXT_CMD_STATE.RENTAL ); } }
		public bool IsBeginFromHere { get { return IsRentalDramaOnly(); } }
		public bool IsContinuerable { get { return !IsRentalDramaOnly(); } }
		public ICommand[] PreExecuteCommands 
		{
			get
			{
				if( IsRentalDramaOnly() )
				{
					return new ICommand[]{ new LogClearCommand() };
				}

				return null;
			}
		}

		//utils
		private bool IsRentalDramaOnly()
		{
			// Exact equality, not a flag test: any other flag set alongside RENTAL makes this
			// false.
			return DramaDataManager.Instance.ExtCmdState == EXT_CMD_STATE.RENTAL;
		}
	}
}
