/// <summary>
/// リソースTPレートのマスターデータ
/// </summary>
public class SvResourceCpRateData {
	public	int		resource;
	public	int		cp;
}
