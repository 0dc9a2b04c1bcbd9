using ACL.API;

namespace GarreMex.AccountingApi;

/// <summary>
///     メッセージ
/// </summary>
/// <typeparam name="T">データの型</typeparam>
public record Message<T> : ACL.API.Message<T>
{
    /// <summary>
    ///     初期化
    /// </summary>
    /// <param name="data">データ</param>
    public Message(T data) : base(data)
    {
    }


    /// <summary>
    ///     現在のメッセージのバージョンを取得します
    /// </summary>
    /// <returns>メッセージのバージョン</returns>
    public override int GetCurrentVersion() =>
        2;
}
