/*
 * Lists the outcome codes that a data transfer or login step can report. They run from plain
 * success and failure to specific account, password, certificate, connection and
 * collection-segment conditions. Every member has an explicit number, and the numbers run without
 * gaps from 0 to 64. An integer cast to this enum, or written out from it, keeps its meaning only
 * while these numbers stay fixed.
 */
namespace SOLRITRA.SimpleLib
{
    public enum DataTransferCode
    {
        /// <summary>
        /// Zero is what an unassigned field or default(DataTransferCode) holds, so a result that
        /// was never set reads as Default, not as Success or Failed.
        /// </summary>
        Default = 0,
        Success = 1,
        Failed = 2,
        AccessDenied = 3,
        CollectionProvided = 4,
        CollectionIsLatest = 5,
        UserNotInSyncUserTable = 6,
        UserNotLinkedToStaff = 7,
        UserCertificateNotAvailable = 8,
        PasswordExpired = 9,
        UserNotAllowedGOVMode = 10,
        UserNotAllowedKTRMode = 11,
        UserInactiveStaff = 12,
        UserAccountLocked = 13,
        SmartCardCertificateFromUnauthorizedIssuer = 14,
        UserCancelledLogin = 15,
        CACDecryptionFailed = 16,
        InvalidPassword = 17,
        MissingCertDataSiteNotRegistered = 18,
        InvalidPasswordResetCode = 19,
        UnknownServerMethod = 20,
        UnexpectedError = 21,
        UserIDNotInCEFMS = 22,
        CEFMSConnectionClosed = 23,
        FailedCEFMSPaymentValidations = 24,
        ServerOutage = 25,
        NonCACLoginFailed = 26,
        UserNotRMSUser = 27,
        InvalidRequest = 28,
        NoScheduleInfo = 29,
        PlacementPrepFailed = 30,
        PlacementUpdateFailed = 31,
        ClientCollisionHandlingNeeded = 32,
        UserNotInSyncUserInfoTable = 33,
        SMTPFailure = 34,
        DocumentNotFound = 35,
        UserNotInContractorUserTable = 36,
        UserBadData = 37,
        NoChangesMade = 38,
        EmptyParameterList = 39,
        ExportDocumentsNotComplete = 40,
        CertificateUPNNotFound = 41,
        SmartCardLoginCanceled = 42,
        InvalidCert = 43,
        UserAlreadyRegistered = 44,
        PasswordNotEnoughTimeElapsed = 45,
        PasswordReuseFailed = 46,
        PasswordChangeLocked = 47,
        DataHubNotActive = 48,
        RevisionHistoryFailed = 49,
        MonthlyProgressDatesMissing = 50,
        ContractNumberMissing = 51,
        InvalidAuthenticationCode = 52,
        ExpiredAuthenticationCode = 53,
        InvalidTableScope = 54,
        CollectionSegmentLockFailed = 55,
        CollectionSegmentUpdateFailed = 56,
        CollectionSegmentResponseFailed = 57,
        CEFMSConnectionValidationFailed = 58,
        CEFMSCleanupNoContractMatch = 59,
        DistrictAccessClosed = 60,
        DistrictAccessReadOnly = 61,
        Admitted = 62,
        BufferComplete = 63,
        /// <summary>
        /// An integer outside 0 to 64 still casts without error, but Enum.IsDefined returns false
        /// for it; for example, (DataTransferCode)65 names no member.
        /// </summary>
        Error = 64
    }
}
