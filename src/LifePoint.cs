using UnityEngine;

public class LifePoint {
	// HP上限
	public int m_max_hp;
	// HP
	public int m_hp;

	/// <summary>
	/// HPの比率を返す
	/// </summary>
	/// <returns>The ratio.</returns>
	public float GetRatio()
	{
		// A zero maximum yields 0 instead of dividing by zero; e.g. 30 of 120 gives 0.25.
		if ( m_max_hp == 0 ) { return 0.0f; }
		return (float)m_hp / (float)m_max_hp;
	}

	//指定値ずつ足す
	public void Add( int add )
	{
		m_hp += add;
		// Keeps hp within 0 to max, so a large heal or hit stops at the bound.
		m_hp = Mathf.Clamp( m_hp, 0, m_max_hp );
	}
}
