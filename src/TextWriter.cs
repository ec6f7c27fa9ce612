using System.Globalization;
using System.Text;

/// <summary>
/// Writes a table's text in the words that TextReader reads back.
/// </summary>
public class TextWriter
{
	readonly StringBuilder m_text = new StringBuilder();

	public void WriteString(string value)
	{
		if (m_text.Length > 0)
		{
			m_text.Append(' ');
		}
		m_text.Append(value);
	}

	public void WriteInt32(int value)
	{
		WriteString(value.ToString(CultureInfo.InvariantCulture));
	}

	public override string ToString()
	{
		return m_text.ToString();
	}
}
