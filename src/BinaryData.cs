/// <summary>
/// A table record that reads and writes itself, field by field, as words of text.
/// </summary>
public abstract class BinaryData
{
	public abstract void TextRead(TextReader tr);
	public abstract void TextWrite(TextWriter tw);
}
