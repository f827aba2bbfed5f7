/*
 * Names the numeric status codes a response can carry, grouped by the high byte: 0x00 for success,
 * 0x03 for redirection, 0x04 for client errors and 0x05 for server errors. The enum is backed by
 * short, and the largest value, 0x050A or 1290, fits easily. A code's class can be read as
 * (short)code >> 8; for ClientErrorNotFound, 0x0406 >> 8 gives 4.
 */
namespace IppImplementation
{
	/**
     * IPP status codes.
     */
	public enum StatusCode : short
	{
        /* successful codes */
        SuccessfulOk = (0x0000),
        /// <summary>
        /// Every success code is below 0x0100, so a check such as (short)code &lt; 0x0100 covers
        /// all seven success members, including those with caveats such as ignored attributes.
        /// </summary>
        SuccessfulOkIgnoredOrSubstitutedAttributes = 0x0001,
        SuccessfulOkConflictingAttributes = 0x0002,
        SuccessfulOkIgnoredSubscriptions = 0x0003,
        SuccessfulOkIgnoredNotifications = 0x0004,
        SuccessfulOkTooManyEvents = 0x0005,
        SuccessfulOkButCancelSubscription = 0x0006,

        /* redirection */
        RedirectionOtherSite = 0x0300,

        /* client error */
        ClientErrorBadRequest = 0x0400,
        /// <summary>
        /// Client errors count up by one from 0x0400 with no gaps through 0x0417.
        /// </summary>
        ClientErrorForbidden = 0x0401,
        ClientErrorNotAuthenticated = 0x0402,
        ClientErrorNotAuthorized = 0x0403,
        ClientErrorNotPossible = 0x0404,
        ClientErrorTimeout = 0x0405,
        ClientErrorNotFound = 0x0406,
        ClientErrorGone = 0x0407,
        ClientErrorRequestEntityTooLarge = 0x0408,
        ClientErrorRequestValueTooLarge = 0x0409,
        ClientErrorDocumentFormatNotSupported = 0x040A,
        ClientErrorAttributesOrValuesNotSupported = 0x040B,
        ClientErrorUriSchemeNotSupported = 0x040C,
        ClientErrorCharsetNotSupported = 0x040D,
        ClientErrorConflictingAttributes = 0x040E,
        ClientErrorCompressionNotSupported = 0x040F,
        ClientErrorCompressionError = 0x0410,
        ClientErrorDocumentFormatError = 0x0411,
        ClientErrorDocumentAccessError = 0x0412,
        ClientErrorAttributesNotSettable = 0x0413,
        ClientErrorIgnoredAllSubscriptions = 0x0414,
        ClientErrorTooManySubscriptions = 0x0415,
        ClientErrorIgnoredAllNotifications = 0x0416,
        ClientErrorPrintSupportFileNotFound = 0x0417,

        /* server error */
        ServerErrorInternalError = 0x500,
        ServerErrorOperationNotSupported = 0x0501,
        ServerErrorServiceUnavailable = 0x0502,
        ServerErrorVersionNotSupported = 0x0503,
        ServerErrorDeviceError = 0x0504,
        ServerErrorTemporaryError = 0x0505,
        ServerErrorNotAcceptingJobs = 0x0506,
        ServerErrorBusy = 0x0507,
        ServerErrorJobCanceled = 0x0508,
        ServerErrorMultipleJobsNotSupported = 0x0509,
        /// <summary>
        /// Server errors run without gaps from 0x0500 to 0x050A.
        /// </summary>
        ServerErrorPrinterIsDeactivated = 0x050A
    }
}
