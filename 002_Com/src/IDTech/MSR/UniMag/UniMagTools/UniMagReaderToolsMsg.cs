/*
 * Mirrors the integer status codes of the Java uniMagReaderToolsMsg type as managed constants, and
 * Register binds each constant to its Java field name. By prefix, the 2xx codes concern getting a
 * challenge, the 30x codes concern updating firmware, and 401 and 402 are two more firmware-update
 * codes. The second class derives from the first only so its name still exposes the same
 * constants.
 */
using System;
using Android.Runtime;

namespace IDTech.MSR.UniMag.UniMagTools
{
    [Register ("IDTech/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg")]
    public abstract class UniMagReaderToolsMsg
    {
        [Register ("CMD_UPDATE_FIRMWARE_NEED_WAIT_2MINUTE")]
        public const int CmdUpdateFirmwareNeedWait2minute = 401;
        [Register ("CMD_UPDATE_FIRMWARE_SUCCEED_1ST_STEP")]
        public const int CmdUpdateFirmwareSucceed1stStep = 402;
        [Register ("cmdGetChallenge_Failed")]
        public const int CmdGetChallengeFailed = 202;
        [Register ("cmdGetChallenge_NeedSetBinFile")]
        public const int CmdGetChallengeNeedSetBinFile = 203;
        [Register ("cmdGetChallenge_Succeed_WithChallengData")]
        public const int CmdGetChallengeSucceedWithChallengData = 201;
        /// <summary>
        /// 205 follows Timeout (204), so the numbering does not follow the order in which these
        /// fields are declared.
        /// </summary>
        [Register ("cmdGetChallenge_Succeed_WithFileVersion")]
        public const int CmdGetChallengeSucceedWithFileVersion = 205;
        [Register ("cmdGetChallenge_Timeout")]
        public const int CmdGetChallengeTimeout = 204;
        [Register ("cmdUpdateFirmware_DownloadBlockFailed")]
        public const int CmdUpdateFirmwareDownloadBlockFailed = 303;
        [Register ("cmdUpdateFirmware_EndDownloadBlockFailed")]
        public const int CmdUpdateFirmwareEndDownloadBlockFailed = 304;
        [Register ("cmdUpdateFirmware_EnterBootloadModeFailed")]
        public const int CmdUpdateFirmwareEnterBootloadModeFailed = 302;
        /// <summary>
        /// 309 and 308 are distinct codes, so a handler must compare against each constant by name
        /// instead of assuming an order.
        /// </summary>
        [Register ("cmdUpdateFirmware_Need24BytesData")]
        public const int CmdUpdateFirmwareNeed24BytesData = 309;
        [Register ("cmdUpdateFirmware_Need8BytesData")]
        public const int CmdUpdateFirmwareNeed8BytesData = 308;
        [Register ("cmdUpdateFirmware_NeedGetChallenge")]
        public const int CmdUpdateFirmwareNeedGetChallenge = 307;
        [Register ("cmdUpdateFirmware_NeedSetBinFile")]
        public const int CmdUpdateFirmwareNeedSetBinFile = 306;
        [Register ("cmdUpdateFirmware_Succeed")]
        public const int CmdUpdateFirmwareSucceed = 301;
        [Register ("cmdUpdateFirmware_Timeout")]
        public const int CmdUpdateFirmwareTimeout = 305;

        /// <summary>
        /// The class is abstract and its constructor is internal, so it cannot be created and only
        /// this assembly can derive from it. It serves as a holder of constants.
        /// </summary>
        internal UniMagReaderToolsMsg ()
        {
        }
    }

    [Obsolete ("Use the 'UniMagReaderToolsMsg' type. This type will be removed in Mono for Android 5.0.")]
    public abstract class UniMagReaderToolsMsgConsts : UniMagReaderToolsMsg
    {
        /// <summary>
        /// The private constructor stops any code from creating or deriving from this class. Its
        /// constants are still reachable through the inherited base members.
        /// </summary>
        private UniMagReaderToolsMsgConsts ()
            : base ()
        {
        }
    }
}
