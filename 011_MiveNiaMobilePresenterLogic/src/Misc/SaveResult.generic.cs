/*
 * Extends the save outcome with a typed payload in Result, which only the success factory fills;
 * the failure and exception factories store default(TResult). The static factories marked new hide
 * the base ones, so calls made through SaveResult<TResult> return the typed subclass. ToString
 * gives a one-line summary of the outcome.
 */
using MiveNia.Mobile.PresenterLogic.AlleViaService;

using System;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public class SaveResult<TResult> : SaveResult
    {
        /// <summary>
        /// Public, unlike the base's protected constructor, so an instance can be created and then
        /// filled through the settable properties.
        /// </summary>
        public SaveResult() { }

        protected SaveResult(TResult result, bool succeeded, string message, Exception ex, ResultDTO preSaveScriptResult, ResultDTO udfPreSaveScriptResult, ResultDTO childUDFPreSaveScriptResult, string postSaveScriptMessage) : base(succeeded, message, ex, preSaveScriptResult, udfPreSaveScriptResult, childUDFPreSaveScriptResult, postSaveScriptMessage)
        {
            this.Result = result;
        }

        public TResult Result { get; set; }

        public override string ToString()
        {
            // Example: a failed result with Message "Timeout", no exception stored and TResult int
            // prints "Failed, Message: Timeout, Exception: , Result: 0", since null formats as
            // empty.
            return string.Format("{0}, Message: {1}, Exception: {2}, Result: {3}", this.Succeeded ? "Success" : "Failed", this.Message, this.Ex, this.Result);
        }

        public static SaveResult<TResult> GetSuccessResult(TResult result, string message = null, ResultDTO preSaveScriptResult = null, ResultDTO udfPreSaveScriptResult = null, ResultDTO childUDFPreSaveScriptResult = null, string postSaveScriptMessage = null)
        {
            return new SaveResult<TResult>(result, true, message, null, preSaveScriptResult, udfPreSaveScriptResult, childUDFPreSaveScriptResult, postSaveScriptMessage);
        }

        public static new SaveResult<TResult> GetFailureResult(string message, ResultDTO preSaveScriptResult = null, ResultDTO udfPreSaveScriptResult = null, ResultDTO childUDFPreSaveScriptResult = null, string postSaveScriptMessage = null)
        {
            // default(TResult) is null for reference types and zero or false for value types.
            // Result alone therefore cannot tell a failure from a success that returned that
            // value, so check Succeeded.
            return new SaveResult<TResult>(default(TResult), false, message, null, preSaveScriptResult, udfPreSaveScriptResult, childUDFPreSaveScriptResult, postSaveScriptMessage);
        }

        /// <summary>
        /// Same rule as the base factory: ex may be null only when messageOverride is supplied.
        /// </summary>
        public static new SaveResult<TResult> GetResultForException(Exception ex, string messageOverride = null, ResultDTO preSaveScriptResult = null, ResultDTO udfPreSaveScriptResult = null, ResultDTO childUDFPreSaveScriptResult = null, string postSaveScriptMessage = null)
        {
            return new SaveResult<TResult>(default(TResult), false, messageOverride ?? ex.Message, ex, preSaveScriptResult, udfPreSaveScriptResult, childUDFPreSaveScriptResult, postSaveScriptMessage);
        }
    }
}
