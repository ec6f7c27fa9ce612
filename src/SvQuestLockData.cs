/// <summary>
/// Plain holder for an id, item category and ID, count and open time.
/// </summary>
public class SvQuestLockData{
	public	int id; 
	public	int item_category; 
	public	int item_id; 
	public	int num; 
	public	int open_time; 
}
