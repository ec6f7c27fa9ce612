/*
 * Wraps one category tab. It stores a category number, names its GameObject after that number,
 * passes clicks on with the number and drives the label, toggle and button on m_btn.
 */
using UnityEngine;

public class HeroCategoryButton : MonoBehaviour
{
	[SerializeField] public int m_category;
	[SerializeField] private UILabel m_uilabel;
	[SerializeField] private GameObject m_btn;


	public bool ToggleValue{
		get {
			// Reads false when m_btn has no UIToggle; in that case the setter does nothing.
			UIToggle toggle = m_btn.GetComponent<UIToggle>();
			if(toggle != null) {
				return toggle.value;
			}
			return false;
		}
		set {
			UIToggle toggle = m_btn.GetComponent<UIToggle>();
			if(toggle != null) {
				toggle.value = value;
			}
		}
	}

	void Awake () 
	{
		m_category = 0;
	}

	public void Initialize(int cate, System.Action<int,int> Clicked)          
	{      
		m_category = cate;

		if (cate < 10){
			// Pads to two digits, e.g. 3 gives 03category_tab and 12 gives 12category_tab.
			name = "0" + cate + "category_tab";
		} else {
			name = cate + "category_tab";
		}

		m_btn.GetComponent<UIEventListener>().onClick = (go) =>
		{
			// Reads m_category when clicked and always passes -1 as the second argument.
			Clicked(m_category,-1);
		};
	}
	public void SetText(SortObject obj){
		switch(obj){
		case SortObject.SHIP:            
			m_uilabel.text = SortShip.SortCategoryToKey((SortShip.SortShipCategory)m_category);break;
		case SortObject.HERO: 
			m_uilabel.text = SortHero.SortCategoryToKey((SortHero.SortHeroCategory)m_category);break;
		}
	}

	public void SetText(string text){ 
		m_uilabel.text = text; 
	}

	public void Button_Active(bool flag){ 
		m_btn.GetComponent<UIToggle>().value = flag; 
	}

	public void Button_Enable(bool flag){
		m_btn.GetComponent<UIButton>().isEnabled = flag; 
	}

	public void  SetSelectMultiple(){
		// In NGUI, group 0 puts the toggle in no group, so checking it no longer clears other
		// toggles.
		m_btn.GetComponent<UIToggle>().group = 0;
		return;
	}

	public void SetTextColor(Color color){
		m_uilabel.color = color;
	}
}
