namespace GarreMex.AccountingApi;

/// <summary>
///     同梱状態
/// </summary>
public enum IncludeState
{
    /// <summary>
    ///     Ask the customer
    /// </summary>
    Ask,

    /// <summary>
    ///     Include
    /// </summary>
    Yes,

    /// <summary>
    ///     Pay for add-on and include
    /// </summary>
    Add,

    /// <summary>
    ///     Encrypt
    /// </summary>
    Encrypt,

    /// <summary>
    ///     Generate key
    /// </summary>
    GenerateKey,

    /// <summary>
    ///     Don't include
    /// </summary>
    No,

    /// <summary>
    ///     現在は未使用
    /// </summary>
    Unused
}


/// <summary>
///     書き出し媒体
/// </summary>
public enum OutputMedium
{
    /// <summary>
    /// AccountingApiClient writes these members by name, so renaming one changes the request. None
    /// is the default 0, which that client's settings leave out of the JSON instead of sending.
    /// </summary>
    None,
    DVD,
    USB,
    File,
    Unknown,
    PhotoScreen,
    Cloud
}


/// <summary>
///     支払いモード
/// </summary>
public enum PayMode
{
    /// <summary>
    ///     デモ
    /// </summary>
    Demo,

    /// <summary>
    ///     Professionalに出力マーカー
    /// </summary>
    Marked,

    /// <summary>
    ///     Professionalをカット
    /// </summary>
    Cut,

    /// <summary>
    ///     有料デモ
    /// </summary>
    BillableDemo
}
