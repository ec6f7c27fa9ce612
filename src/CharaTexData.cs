/// <summary>
/// Holds two texture name strings, both set by the second constructor.
/// </summary>
public class CharaTexData{
	public	string	tex_0;
	public	string	tex_1;

	public CharaTexData(){}
	public CharaTexData(string _tex_0, string _tex_1){
		tex_0 = _tex_0;
		tex_1 = _tex_1;
	}
}
