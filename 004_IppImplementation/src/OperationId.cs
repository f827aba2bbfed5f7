/*
 * Maps each named protocol operation to its numeric operation id, so code that builds or reads a
 * request can use a name instead of a raw number. The enum keeps the default int underlying type,
 * though every value fits in 16 bits; the highest is 0x400F, or 16399. Casting an unlisted number
 * to OperationId still gives a value, so Enum.IsDefined is needed to tell listed ids from others.
 */
namespace IppImplementation
{
	/**
     * IPP operation IDs.
     */
	public enum OperationId
	{
        /// <summary>
        /// Each value is explicit rather than positional, so reordering or inserting members never
        /// shifts an existing id; the list starts at 0x0002 and nothing maps to 0 or 1.
        /// </summary>
        IPP_PRINT_JOB = 0x0002,
        IPP_PRINT_URI = 0x0003,
        IPP_VALIDATE_JOB = 0x0004,
        IPP_CREATE_JOB = 0x0005,
        IPP_SEND_DOCUMENT = 0x0006,
        IPP_SEND_URI = 0x0007,
        IPP_CANCEL_JOB = 0x0008,
        IPP_GET_JOB_ATTRIBUTES = 0x0009,
        IPP_GET_JOBS = 0x000A,
        IPP_GET_PRINTER_ATTRIBUTES = 0x000B,
        IPP_HOLD_JOB = 0x000C,
        IPP_RELEASE_JOB = 0x000D,
        IPP_RESTART_JOB = 0x000E,
        /// <summary>
        /// No member has 0x000F; the ids jump from 0x000E to 0x0010.
        /// </summary>
        IPP_PAUSE_PRINTER = 0x0010,
        IPP_RESUME_PRINTER = 0x0011,
        IPP_PURGE_JOBS = 0x0012,
        IPP_SET_PRINTER_ATTRIBUTES = 0x0013,
        IPP_SET_JOB_ATTRIBUTES = 0x0014,
        IPP_GET_PRINTER_SUPPORTED_VALUES = 0x0015,
        IPP_CREATE_PRINTER_SUBSCRIPTION = 0x0016,
        IPP_CREATE_JOB_SUBSCRIPTION = 0x0017,
        IPP_GET_SUBSCRIPTION_ATTRIBUTES = 0x0018,
        IPP_GET_SUBSCRIPTIONS = 0x0019,
        IPP_RENEW_SUBSCRIPTION = 0x001A,
        IPP_CANCEL_SUBSCRIPTION = 0x001B,
        IPP_GET_NOTIFICATIONS = 0x001C,
        IPP_SEND_NOTIFICATIONS = 0x001D,
        /// <summary>
        /// 0x001E through 0x0020 have no member, so the numbering resumes at 0x0021.
        /// </summary>
        IPP_GET_PRINT_SUPPORT_FILES = 0x0021,
        IPP_ENABLE_PRINTER = 0x0022,
        IPP_DISABLE_PRINTER = 0x0023,
        IPP_PAUSE_PRINTER_AFTER_CURRENT_JOB = 0x0024,
        IPP_HOLD_NEW_JOBS = 0x0025,
        IPP_RELEASE_HELD_NEW_JOBS = 0x0026,
        IPP_DEACTIVATE_PRINTER = 0x0027,
        IPP_ACTIVATE_PRINTER = 0x0028,
        IPP_RESTART_PRINTER = 0x0029,
        IPP_SHUTDOWN_PRINTER = 0x002A,
        IPP_STARTUP_PRINTER = 0x002B,
        IPP_REPROCESS_JOB = 0x002C,
        IPP_CANCEL_CURRENT_JOB = 0x002D,
        IPP_SUSPEND_CURRENT_JOB = 0x002E,
        IPP_RESUME_JOB = 0x002F,
        IPP_PROMOTE_JOB = 0x0030,
        IPP_SCHEDULE_JOB_AFTER = 0x0031,
        /// <summary>
        /// Ids from here up form a separate block, each member below being IPP_PRIVATE plus a small
        /// offset; for example, CUPS_MOVE_JOB is 0x4000 + 0x0D.
        /// </summary>
        IPP_PRIVATE = 0x4000,

        // CUPS specific
        CUPS_GET_DEFAULT = 0x4001,
        CUPS_GET_PRINTERS = 0x4002,
        CUPS_ADD_PRINTER = 0x4003,
        CUPS_DELETE_PRINTER = 0x4004,
        CUPS_GET_CLASSES = 0x4005,
        CUPS_ADD_CLASS = 0x4006,
        CUPS_DELETE_CLASS = 0x4007,
        CUPS_ACCEPT_JOBS = 0x4008,
        CUPS_REJECT_JOBS = 0x4009,
        CUPS_SET_DEFAULT = 0x400A,
        CUPS_GET_DEVICES = 0x400B,
        CUPS_GET_PPDS = 0x400C,
        CUPS_MOVE_JOB = 0x400D,
        CUPS_ADD_DEVICE = 0x400E,
        CUPS_DELETE_DEVICE = 0x400F
    }
}
