/*
 * Declares the integer constant sets used by the library's wrappers, each member with an explicit
 * value. Many sets reserve 0 for an invalid, unknown or null entry, so an unassigned field reads
 * as that entry. Others start at 1 or higher, so their default value matches no member. Values are
 * not always contiguous, and GnImageSize gives some numbers two names.
 */
namespace WelbeTia {
/// <summary>
/// kContentTypeNull (0) is distinct from kContentTypeUnknown (1), and an unassigned field reads as
/// Null.
/// </summary>
public enum GnContentType {
  kContentTypeNull = 0,
  kContentTypeUnknown = 1,
  kContentTypeImageCover = 2,
  kContentTypeImageArtist = 3,
  kContentTypeImageVideo = 4,
  kContentTypeBiography = 5,
  kContentTypeReview = 6,
  kContentTypeNews = 7,
  kContentTypeArtistNews = 8,
  kContentTypeListenerComments = 9,
  kContentTypeReleaseComments = 10
}

/// <summary>
/// 0 marks invalid, and levels 1 to 4 are consecutive, so a valid level lies in 1..4.
/// </summary>
public enum GnDataLevel {
  kDataLevelInvalid = 0,
  kDataLevel_1 = 1,
  kDataLevel_2 = 2,
  kDataLevel_3 = 3,
  kDataLevel_4 = 4
}

/// <summary>
/// kDescriptorDefault is 0, so default(GnDescriptor) selects it.
/// </summary>
public enum GnDescriptor {
  kDescriptorDefault = 0,
  kDescriptorSimplified = 1,
  kDescriptorDetailed = 2
}

public enum GnDspFeatureQuality {
  kDspFeatureQualityUnknown = 0,
  kDspFeatureQualityStandard = 1,
  kDspFeatureQualityShort = 2,
  kDspFeatureQualitySilent = 3
}

/// <summary>
/// Members 1 to 14 are consecutive, and 0 is invalid.
/// </summary>
public enum GnDspFeatureType {
  kDspFeatureTypeInvalid = 0,
  kDspFeatureTypeAFX3 = 1,
  kDspFeatureTypeChroma = 2,
  kDspFeatureTypeCantametrixQ = 3,
  kDspFeatureTypeCantametrixR = 4,
  kDspFeatureTypeFEXModule = 5,
  kDspFeatureTypeFraunhofer = 6,
  kDspFeatureTypeFAPIQ3sVLQ = 7,
  kDspFeatureTypeFAPIQ3sLQ = 8,
  kDspFeatureTypeFAPIQ3sMQ = 9,
  kDspFeatureTypeFAPIQ3sHQ = 10,
  kDspFeatureTypeFAPIQ3sVHQ = 11,
  kDspFeatureTypeFAPIR = 12,
  kDspFeatureTypeNanoFAPIQ = 13,
  kDspFeatureTypeMicroFAPIQ = 14
}

public enum GnFingerprintType {
  kFingerprintTypeInvalid = 0,
  kFingerprintTypeFile = 1,
  kFingerprintTypeStream3 = 2,
  kFingerprintTypeStream6 = 3,
  kFingerprintTypeCMX = 4,
  kFingerprintTypeGNFPX = 5
}

/// <summary>
/// No member is 0, so default(GnImagePreference) matches none of exact, largest or smallest, and
/// Enum.IsDefined returns false for it.
/// </summary>
public enum GnImagePreference {
  exact = 1,
  largest = 2,
  smallest = 3
}

/// <summary>
/// The named sizes reuse the pixel members' numbers: Thumbnail equals kImageSize75 (1), Small
/// equals kImageSize170 (3), Medium equals kImageSize450 (6), Large equals kImageSize720 (7) and
/// XLarge equals kImageSize1080 (8). Because each pair has one value, a switch cannot list both
/// names of a pair, and ToString on such a value may print either name. kImageSize110,
/// kImageSize220 and kImageSize300 have no second name.
/// </summary>
public enum GnImageSize {
  kImageSizeUnknown = 0,
  kImageSize75 = 1,
  kImageSize110 = 2,
  kImageSize170 = 3,
  kImageSize220 = 4,
  kImageSize300 = 5,
  kImageSize450 = 6,
  kImageSize720 = 7,
  kImageSize1080 = 8,
  kImageSizeThumbnail = 1,
  kImageSizeSmall = 3,
  kImageSizeMedium = 6,
  kImageSizeLarge = 7,
  kImageSizeXLarge = 8
}

public enum GnLicenseInputMode {
  kLicenseInputModeInvalid = 0,
  kLicenseInputModeString = 1,
  kLicenseInputModeFilename = 2,
  kLicenseInputModeStandardIn = 3
}

public enum GnLinkContentType {
  kLinkContentUnknown = 0,
  kLinkContentCoverArt = 1,
  kLinkContentGenreArt = 2,
  kLinkContentReview = 3,
  kLinkContentBiography = 4,
  kLinkContentArtistNews = 5,
  kLinkContentLyricXML = 6,
  kLinkContentLyricText = 7,
  kLinkContentDspData = 8,
  kLinkContentCommentsListener = 9,
  kLinkContentCommentsRelease = 10,
  kLinkContentNews = 11,
  kLinkContentImage = 12,
  kLinkContentImageArtist = 13
}

/// <summary>
/// Values are sparse (0, 1, 2, 10, 20, 30, 100), so code that iterates or range-checks them needs
/// Enum.GetValues or the named members, not a numeric span.
/// </summary>
public enum GnLinkDataType {
  kLinkDataUnknown = 0,
  kLinkDataTextPlain = 1,
  kLinkDataTextXML = 2,
  kLinkDataNumber = 10,
  kLinkDataImageJpeg = 20,
  kLinkDataImagePng = 30,
  kLinkDataImageBinary = 100
}

/// <summary>
/// Although named Flags, the type has no [Flags] attribute; combining kRenderMinimal | kRenderFull
/// gives 3, which has no name here.
/// </summary>
public enum GnListRenderFlags {
  kRenderDefault = 0,
  kRenderMinimal = 1,
  kRenderFull = 2
}

/// <summary>
/// 0 is invalid, and 1 through 40 are consecutive.
/// </summary>
public enum GnListType {
  kListTypeInvalid = 0,
  kListTypeLanguages = 1,
  kListTypeScripts = 2,
  kListTypeGenres = 3,
  kListTypeOrigins = 4,
  kListTypeEras = 5,
  kListTypeArtistTypes = 6,
  kListTypeRoles = 7,
  kListTypeGenreVideos = 8,
  kListTypeRatings = 9,
  kListTypeRatingTypes = 10,
  kListTypeContributors = 11,
  kListTypeFeatureTypes = 12,
  kListTypeVideoRegions = 13,
  kListTypeVideoTypes = 14,
  kListTypeMediaTypes = 15,
  kListTypeVideoSerialTypes = 16,
  kListTypeWorkTypes = 17,
  kListTypeMediaSpaces = 18,
  kListTypeMoods = 19,
  kListTypeTempos = 20,
  kListTypeCompostionForm = 21,
  kListTypeInstrumentation = 22,
  kListTypeVideoStoryType = 23,
  kListTypeVideoAudience = 24,
  kListTypeVideoMood = 25,
  kListTypeVideoReputation = 26,
  kListTypeVideoScenario = 27,
  kListTypeVideoSettingEnv = 28,
  kListTypeVideoSettingPeriod = 29,
  kListTypeVideoSource = 30,
  kListTypeVideoStyle = 31,
  kListTypeVideoTopic = 32,
  kListTypeEpgViewingTypes = 33,
  kListTypeEpgAudioTypes = 34,
  kListTypeEpgVideoTypes = 35,
  kListTypeEpgCaptionTypes = 36,
  kListTypeIpgCategoriesL1 = 37,
  kListTypeIpgCategoriesL2 = 38,
  kListTypeEpgProductionTypes = 39,
  kListTypeEpgDeviceTypes = 40
}

public enum GnLocalStorageInfo {
  kLocalStorageInfoInvalid = 0,
  kLocalStorageInfoVersion = 1,
  kLocalStorageInfoImageSize = 2
}

/// <summary>
/// kLocalStorageAll (5) is the next ordinal, not a union of the others. Or-ing members gives the
/// wrong meaning: kLocalStorageContent | kLocalStorageMetadata is 3, which is
/// kLocalStorageTOCIndex.
/// </summary>
public enum GnLocalStorageName {
  kLocalStorageInvalid = 0,
  kLocalStorageContent = 1,
  kLocalStorageMetadata = 2,
  kLocalStorageTOCIndex = 3,
  kLocalStorageTextIndex = 4,
  kLocalStorageAll = 5
}

public enum GnLocalStreamEngineType {
  kLocalStreamEngineInvalid = 0,
  kLocalStreamEngineMMap = 1,
  kLocalStreamEngineInMemory = 2
}

public enum GnLocaleGroup {
  kLocaleGroupInvalid = 0,
  kLocaleGroupMusic = 1,
  kLocaleGroupVideo = 2,
  kLocaleGroupPlaylist = 3,
  kLocaleGroupEpg = 4
}

/// <summary>
/// Comparing numeric values orders the types from Error (1) to Debug (4), with Invalid at 0 below
/// all of them.
/// </summary>
public enum GnLogMessageType {
  kLoggingMessageTypeInvalid = 0,
  kLoggingMessageTypeError = 1,
  kLoggingMessageTypeWarning = 2,
  kLoggingMessageTypeInfo = 3,
  kLoggingMessageTypeDebug = 4
}

/// <summary>
/// Starts at 1, so an unassigned field holds 0, which is not a package.
/// </summary>
public enum GnLogPackageType {
  kLogPackageAll = 1,
  kLogPackageAllWELNORO = 2,
  kLogPackageManager = 3,
  kLogPackageMusicID = 4,
  kLogPackageMusicIDFile = 5,
  kLogPackageMusicIDStream = 6,
  kLogPackageMusicIdMatch = 7,
  kLogPackageVideoID = 8,
  kLogPackageLink = 9,
  kLogPackageDsp = 10,
  kLogPackageAcr = 11,
  kLogPackageEPG = 12,
  kLogPackageSubmit = 13,
  kLogPackageTaste = 14,
  kLogPackageRhythm = 15,
  kLogPackagePlaylist = 16,
  kLogPackageStorageSqlite = 17,
  kLogPackageStorageQNX = 18,
  kLogPackageLookupLocal = 19,
  kLogPackageLookupFPLocal = 20,
  kLogPackageLookupLocalStream = 21,
  kLogPackageEDBInstall = 22,
  kLogPackageMoodGrid = 23,
  kLogPackageCorrelates = 24,
  kLogPackageInternal = 25
}

public enum GnLookupLocalStreamIngestStatus {
  kIngestStatusInvalid = 0,
  kIngestStatusItemBegin = 1,
  kIngestStatusItemAdd = 2,
  kIngestStatusItemDelete = 3
}

public enum GnLookupMode {
  kLookupModeInvalid = 0,
  kLookupModeLocal = 1,
  kLookupModeOnline = 2,
  kLookupModeOnlineNoCache = 3,
  kLookupModeOnlineNoCacheRead = 4,
  kLookupModeOnlineCacheOnly = 5
}

/// <summary>
/// kMoodgridCoordinateTopLeft is 0 and therefore the default.
/// </summary>
public enum GnMoodgridCoordinateType {
  kMoodgridCoordinateTopLeft = 0,
  kMoodgridCoordinateBottomLeft = 1
}

public enum GnMoodgridFilterConditionType {
  kConditionTypeInclude = 1,
  kConditionTypeExclude = 2
}

public enum GnMoodgridFilterListType {
  kMoodgridListTypeGenre = 1,
  kMoodgridListTypeOrigins = 2,
  kMoodgridListTypeEras = 3
}

/// <summary>
/// The two members are 1285 and 2570, and neither is 0, so an unset field matches neither.
/// </summary>
public enum GnMoodgridPresentationType {
  kMoodgridPresentationType5x5 = 1285,
  kMoodgridPresentationType10x10 = 2570
}

/// <summary>
/// No member is 0, and the values are sparse, from 256 to 2457. An unset field, or a cast from any
/// other integer, gives an unnamed value.
/// </summary>
public enum GnMusicIdFileCallbackStatus {
  kMusicIdFileCallbackStatusProcessingBegin = 256,
  kMusicIdFileCallbackStatusFileInfoQuery = 336,
  kMusicIdFileCallbackStatusProcessingComplete = 409,
  kMusicIdFileCallbackStatusProcessingError = 665,
  kMusicIdFileCallbackStatusError = 2457
}

/// <summary>
/// Unprocessed (0) is the default. The three Result members are 3 to 5, so a value of 3 or more
/// selects one of them.
/// </summary>
public enum GnMusicIdFileInfoStatus {
  kMusicIdFileInfoStatusUnprocessed = 0,
  kMusicIdFileInfoStatusProcessing = 1,
  kMusicIdFileInfoStatusError = 2,
  kMusicIdFileInfoStatusResultNone = 3,
  kMusicIdFileInfoStatusResultSingle = 4,
  kMusicIdFileInfoStatusResultAll = 5
}

public enum GnMusicIdFileProcessType {
  kQueryReturnSingle = 1,
  kQueryReturnAll = 2
}

public enum GnMusicIdFileResponseType {
  kResponseAlbums = 1,
  kResponseMatches = 2
}

public enum GnMusicIdStreamApplicationEventType {
  kApplicationEventNone = 0,
  kApplicationEventMetadataChange = 1,
  kApplicationEventBroadcastChange = 2,
  kApplicationEventPause = 3,
  kApplicationEventResume = 4
}

public enum GnMusicIdStreamEvent {
  kEventInvalid = 0,
  kEventBroadcastMetadataChange = 1
}

public enum GnMusicIdStreamPreset {
  kPresetInvalid = 0,
  kPresetMicrophone = 1,
  kPresetRadio = 2
}

/// <summary>
/// Values step by 10 (0, 10, 20), so casts from 1 or 2 give unnamed values.
/// </summary>
public enum GnPlaylistEventsIdentiferStatus {
  kIdentifierStatusUnknown = 0,
  kIdentifierStatusNew = 10,
  kIdentifierStatusOld = 20
}

public enum GnRhythmEvent {
  kRhythmEventTrackPlayed = 1,
  kRhythmEventTrackSkipped = 2,
  kRhythmEventTrackLike = 3,
  kRhythmEventTrackDislike = 4,
  kRhythmEventArtistLike = 5,
  kRhythmEventArtistDislike = 6
}

/// <summary>
/// What an operation reports through StatusEvent. kStatusProgress comes with the percent done.
/// </summary>
public enum GnStatus {
  kStatusUnknown = 0,
  kStatusProgress = 1
}

/// <summary>
/// This enum and the five after it each have exactly two members: an unknown 0 and one named value,
/// 1.
/// </summary>
public enum GnSubmitAudioFormat {
  kSubmitAudioFormat_unknown = 0,
  kSubmitAudioFormat_pcm16 = 1
}

public enum GnSubmitFeatureSourceBitRate {
  kSubmitFeatureSourceBitRate_unknown = 0,
  kSubmitFeatureSourceBitRate_1411200 = 1
}

public enum GnSubmitFeatureSourceBitRateType {
  kSubmitFeatureSourceBitRateType_unknown = 0,
  kSubmitFeatureSourceBitRateType_constant = 1
}

public enum GnSubmitFeatureSourceDescription {
  kSubmitFeatureSourceDescription_unknown = 0,
  kSubmitFeatureSourceDescription_cdda = 1
}

public enum GnSubmitFeatureSourceId {
  kSubmitFeatureSourceId_unknown = 0,
  kSubmitFeatureSourceId_cdda = 1
}

public enum GnSubmitFeatureSourceName {
  kSubmitFeatureSourceName_unknown = 0,
  kSubmitFeatureSourceName_cdda = 1
}

/// <summary>
/// 0 is unknown, and 1 through 7 are consecutive, from NothingToDo to UploadFailed.
/// </summary>
public enum GnSubmitState {
  kSubmitStateUnknown = 0,
  kSubmitStateNothingToDo = 1,
  kSubmitStateReadyForAudio = 2,
  kSubmitStateProcessingError = 3,
  kSubmitStateReadyToUpload = 4,
  kSubmitStateUploadSucceeded = 5,
  kSubmitStateUploadPartiallySucceeded = 6,
  kSubmitStateUploadFailed = 7
}

/// <summary>
/// kThreadPriorityDefault (1) is distinct from kThreadPriorityNormal (4). From Idle (2) to High (5)
/// the values rise, and Invalid (0) is below all of them.
/// </summary>
public enum GnThreadPriority {
  kThreadPriorityInvalid = 0,
  kThreadPriorityDefault = 1,
  kThreadPriorityIdle = 2,
  kThreadPriorityLow = 3,
  kThreadPriorityNormal = 4,
  kThreadPriorityHigh = 5
}

/// <summary>
/// Starts at 1, so default(GnUserRegisterMode) is neither Online nor LocalOnly.
/// </summary>
public enum GnUserRegisterMode {
  kUserRegisterModeOnline = 1,
  kUserRegisterModeLocalOnly = 2
}

public enum GnVideoExternalIdType {
  kExternalIdTypeUPC = 1,
  kExternalIdTypeISAN = 2
}

public enum GnVideoFilterType {
  kFilterSeasonNumber = 1,
  kFilterSeasonEpisodeNumber = 2,
  kFilterSeriesEpisodeNumber = 3
}

public enum GnVideoListElementFilterType {
  kListElementFilterGenre = 1,
  kListElementFilterProductionType = 2,
  kListElementFilterSerialType = 3,
  kListElementFilterOrigin = 4
}

/// <summary>
/// kSearchFieldAll is 8, the next ordinal, not a bitwise union of fields 1 to 7.
/// </summary>
public enum GnVideoSearchField {
  kSearchFieldContributorName = 1,
  kSearchFieldCharacterName = 2,
  kSearchFieldWorkFranchise = 3,
  kSearchFieldWorkSeries = 4,
  kSearchFieldWorkTitle = 5,
  kSearchFieldProductTitle = 6,
  kSearchFieldSeriesTitle = 7,
  kSearchFieldAll = 8
}

/// <summary>
/// kSearchTypeDefault is 2, not 0, so default(GnVideoSearchType) is kSearchTypeUnknown, not
/// kSearchTypeDefault.
/// </summary>
public enum GnVideoSearchType {
  kSearchTypeUnknown = 0,
  kSearchTypeAnchored = 1,
  kSearchTypeDefault = 2
}

/// <summary>
/// Pal (1) and Angles (2) are separate bits, but with no [Flags] attribute, ToString on their
/// combination 3 prints the number "3".
/// </summary>
public enum GnVideoTOCFlag {
  kTOCFlagDefault = 0,
  kTOCFlagPal = 1,
  kTOCFlagAngles = 2
}

}
