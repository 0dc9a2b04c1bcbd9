using System;

namespace GarreMex.AccountingApi
{
  /// <summary>Record that contains the information about a project and its jobs.</summary>
  public record VShortCutProject(
    Guid ID,
    string? BaseID,
    string? AppVersion,
    DateTimeOffset Date,
    string? Type,
    string? Student,
    string? StudentFirst,
    string? StudentLast,
    string? StudentEmail,
    string? StudentPhone,
    string? StudentTitle,
    string? StudentExternalID,
    string? Instructor,
    string? Instructor2,
    string? Camera,
    string? Template,
    string? Lift,
    string? Notes,
    string? LanguageCode,
    bool IncludeBestVideo,
    bool HandCam,
    bool OutsideVideo,
    bool MediaUseConsent,
    IncludeState IncludeVideos,
    IncludeState IncludePhotos,
    IncludeState IncludeRawVideo,
    IncludeState IncludeHD,
    OutputMedium OutputMedium,
    PayMode PayMode,
    VShortCutJob[] Jobs
  );
}
