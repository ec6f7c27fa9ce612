using System;
using System.Globalization;

/// <summary>
/// Reads a table's text: words separated by white space, read in order.
/// </summary>
public class TextReader
{
	readonly string[] m_words;
	int m_index;

	public TextReader(string text)
	{
		m_words = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
	}

	public bool IsEnd { get { return m_index >= m_words.Length; } }

	public void MoveNextWord()
	{
		m_index++;
	}

	public string ReadString()
	{
		if (IsEnd)
		{
			throw new FormatException("the table ends before word " + (m_index + 1));
		}
		return m_words[m_index++];
	}

	public int ReadInt32()
	{
		return int.Parse(ReadString(), CultureInfo.InvariantCulture);
	}
}
