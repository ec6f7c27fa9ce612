/// <summary>
/// 汎用データベース
/// このクラスを継承して、ベースになる
/// </summary>
public abstract class BaseDataBase
{
    /// <summary>
    /// Each master record writes itself into the given binary container.
    /// </summary>
    public abstract void ConvertBaseDataToBinaryData(BinaryData bd);
}
