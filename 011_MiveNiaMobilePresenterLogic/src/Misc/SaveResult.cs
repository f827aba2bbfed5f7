/*
 * Carries the outcome of a save together with the results of the pre-save scripts (general, UDF
 * and child UDF) and any post-save script message, and merges them into one user-facing text.
 * Instances come from the static factories, which fix the success flag and, for exceptions, choose
 * the message and exception handed to the base OperationResult. DisplayMessage builds its text on
 * first read and caches it, so the script fields must be set before it is read.
 */
using System;
using System.Text;
using MiveNia.Core.Misc;

using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public class SaveResult : OperationResult
    {
        /// <summary>
        /// Lets the generic subclass's public parameterless constructor chain here; such instances
        /// start with all script fields null.
        /// </summary>
        protected SaveResult() { }
        protected SaveResult(bool succeeded, string message, Exception ex, ResultDTO preSaveScriptResult, ResultDTO udfPreSaveScriptResult, ResultDTO childUDFPreSaveScriptResult, string postSaveScriptMessage) : base(succeeded, message, ex)
        {
            this.PreSaveScriptResult = preSaveScriptResult;
            this.UDFPreSaveScriptResult = udfPreSaveScriptResult;
            this.ChildUDFPreSaveScriptResult = childUDFPreSaveScriptResult;
            this.PostSaveScriptMessage = postSaveScriptMessage;
        }
        public ResultDTO PreSaveScriptResult { get; set; }
        public ResultDTO UDFPreSaveScriptResult { get; set; }
        public ResultDTO ChildUDFPreSaveScriptResult { get; set; }
        public string PostSaveScriptMessage { get; set; }

        /// <summary>
        /// Cache for DisplayMessage, where null means not built yet. The setters never clear it, so
        /// changes made after the first read do not show up.
        /// </summary>
        private string _displayMessage;

        public string DisplayMessage
        {
            get
            {
                if (_displayMessage == null)
                {
                    if (this.Succeeded)
                    {
                        StringBuilder sb = new StringBuilder();
                        // Success branch: each non-blank part goes on its own line via AppendLine,
                        // in this fixed order, whatever each script's own Successful flag says.
                        // Example: Message "Saved" and a pre-save result with Message "Check" give
                        // "Saved", a newline, then the localized pre-save label, ": Check" and a
                        // newline.
                        if (!string.IsNullOrWhiteSpace(this.Message)) sb.AppendLine(this.Message);
                        if (!string.IsNullOrWhiteSpace(this.PreSaveScriptResult?.Message)) sb.AppendLine($"{Localization.Device.PCL.ResourceStrings.PreSaveMessage}: " + this.PreSaveScriptResult.Message);
                        if (!string.IsNullOrWhiteSpace(this.UDFPreSaveScriptResult?.Message)) sb.AppendLine($"{Localization.Device.PCL.ResourceStrings.UDFMessage}: " + this.UDFPreSaveScriptResult.Message);
                        // The child UDF message gets no label prefix, unlike the other two script
                        // messages.
                        if (!string.IsNullOrWhiteSpace(this.ChildUDFPreSaveScriptResult?.Message)) sb.AppendLine(this.ChildUDFPreSaveScriptResult.Message);
                        // The post-save message is added only in this branch, so a failed result
                        // never shows it.
                        if (!string.IsNullOrWhiteSpace(this.PostSaveScriptMessage)) sb.AppendLine($"{Localization.Device.PCL.ResourceStrings.PostSaveMessage}: " + this.PostSaveScriptMessage);

                        _displayMessage = sb.ToString();
                    }
                    else
                    {
                        StringBuilder sb = new StringBuilder();
                        if (!string.IsNullOrWhiteSpace(this.Message)) sb.AppendLine(this.Message);
                        // Failure branch keeps only scripts that explicitly reported failure. A
                        // null result makes the ?. comparison null, which is not equal to false,
                        // so it is skipped, as is the message of a script that succeeded.
                        if (this.PreSaveScriptResult?.Successful == false && !string.IsNullOrWhiteSpace(this.PreSaveScriptResult?.Message)) sb.AppendLine($"{Localization.Device.PCL.ResourceStrings.PreSaveMessage}: " + this.PreSaveScriptResult.Message);
                        if (this.UDFPreSaveScriptResult?.Successful == false && !string.IsNullOrWhiteSpace(this.UDFPreSaveScriptResult?.Message)) sb.AppendLine($"{Localization.Device.PCL.ResourceStrings.UDFMessage}: " + this.UDFPreSaveScriptResult.Message);
                        if (this.ChildUDFPreSaveScriptResult?.Successful == false && !string.IsNullOrWhiteSpace(this.ChildUDFPreSaveScriptResult?.Message)) sb.AppendLine(this.ChildUDFPreSaveScriptResult.Message);

                        // When nothing qualifies, the cached text is the empty string, not null,
                        // so the builder does not run again.
                        _displayMessage = sb.ToString();
                    }
                }
                return _displayMessage;
            }
        }

        /// <summary>
        /// Every parameter is optional, so a bare call yields a success with no message and no
        /// script results.
        /// </summary>
        public static SaveResult GetSuccessResult(string message = null, ResultDTO preSaveScriptResult = null, ResultDTO udfPreSaveScriptResult = null, ResultDTO childUDFPreSaveScriptResult = null, string postSaveScriptMessage = null)
        {
            return new SaveResult(true, message, null, preSaveScriptResult, udfPreSaveScriptResult, childUDFPreSaveScriptResult, postSaveScriptMessage);
        }

        public static SaveResult GetFailureResult(string message, ResultDTO preSaveScriptResult = null, ResultDTO udfPreSaveScriptResult = null, ResultDTO childUDFPreSaveScriptResult = null, string postSaveScriptMessage = null)
        {
            return new SaveResult(false, message, null, preSaveScriptResult, udfPreSaveScriptResult, childUDFPreSaveScriptResult, postSaveScriptMessage);
        }

        /// <summary>
        /// ex must be non-null unless messageOverride is given, because ex.Message is read only
        /// when the override is null.
        /// </summary>
        public static SaveResult GetResultForException(Exception ex, string messageOverride = null, ResultDTO preSaveScriptResult = null, ResultDTO udfPreSaveScriptResult = null, ResultDTO childUDFPreSaveScriptResult = null, string postSaveScriptMessage = null)
        {
            return new SaveResult(false, messageOverride ?? ex.Message, ex, preSaveScriptResult, udfPreSaveScriptResult, childUDFPreSaveScriptResult, postSaveScriptMessage);
        }
    }
}
