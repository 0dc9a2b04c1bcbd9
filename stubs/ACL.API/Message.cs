// Stand-in for the maker's ACL.API library: the base of the versioned messages.
namespace ACL.API;

/// <summary>
///     データとバージョンを運ぶメッセージの基底
/// </summary>
/// <param name="Data">データ</param>
/// <typeparam name="T">データの型</typeparam>
public abstract record Message<T>(T Data)
{
    /// <summary>
    ///     メッセージのバージョン
    /// </summary>
    public int Version =>
        this.GetCurrentVersion();


    /// <summary>
    ///     現在のメッセージのバージョンを取得します
    /// </summary>
    /// <returns>メッセージのバージョン</returns>
    public abstract int GetCurrentVersion();
}
