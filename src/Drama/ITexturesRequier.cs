/*
 * A command that also exposes a list of texture names.
 */
namespace Drama
{
	public interface ITexturesRequier : ICommand
	{
		string[] TexNames { get; }
	}
}
