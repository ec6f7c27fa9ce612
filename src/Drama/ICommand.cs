namespace Drama
{
	/// <summary>
	/// One row of a drama script, parsed by the command class of its kind.
	/// </summary>
	public interface ICommand
	{
		string Branch { get; }
		COMMAND CmdType { get; }
		ASSET AssetRequierment { get; }
		void Parse(string[] datas);
	}
}
