using System;

namespace GarreMex.AccountingApi;

/// <summary>
///     V短剪の案件
/// </summary>
/// <param name="DVDFormat">DVDフォーマット</param>
/// <param name="Date">日付</param>
/// <param name="IncludeBestVideo">ベストビデオを含む</param>
/// <param name="AlwaysHD">常にHDを生成する</param>
/// <param name="IncludeVideos">ビデオを含む</param>
/// <param name="IncludePhotos">写真を含む</param>
/// <param name="IncludeRawVideo">原本を含む</param>
/// <param name="IncludeHD">HDを含む</param>
/// <param name="IncludeFourK">4Kを含む</param>
/// <param name="OutputMedium">出力メディア</param>
/// <param name="PayMode">支払いモード</param>
public record VShortCutJob(
    string DVDFormat,
    DateTimeOffset Date,
    bool IncludeBestVideo,
    bool AlwaysHD,
    IncludeState IncludeVideos,
    IncludeState IncludePhotos,
    IncludeState IncludeRawVideo,
    IncludeState IncludeHD,
    IncludeState IncludeFourK,
    OutputMedium OutputMedium,
    PayMode PayMode
);
