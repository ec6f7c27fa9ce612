/// <summary>
/// A label whose text may hold tags such as &lt;icon=name&gt;, drawn by the renderer.
/// </summary>
public class UICustomLabel : UILabel
{
	public void SetTagText(string text)
	{
		this.text = text;
	}
}
