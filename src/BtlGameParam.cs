/// <summary>
/// The battle's running counts: the items got, and apart from them the SP treasure items.
/// </summary>
public class BtlGameParam
{
	public int m_item_count;
	public int m_sp_item_count;

	public void PlusItemCount()
	{
		m_item_count++;
	}

	public void PlusSPItemCount()
	{
		m_sp_item_count++;
	}
}
