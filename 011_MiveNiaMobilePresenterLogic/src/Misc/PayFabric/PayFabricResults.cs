/*
 * Holds small result and request types for PayFabric flows: a create-card response, a follow-up
 * request for an EMV transaction, an init follow-up result that extends PaymentProcessingResult,
 * and the result of parsing a URL. Apart from the follow-up request's type mapping and one failure
 * factory, they only carry values.
 */
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Module.NodusPayFabric.PayFabric;
using System;

namespace MiveNia.Mobile.PresenterLogic.Misc.PayFabric
{
    public class CreateCardResponse
    {
        public string Result;
        public string Message;
    }

    public class EmvFollowUpTransactionRequest
    {
        public string ReferenceKey { get; set; }
        public string Type { get; set; }

        /// <summary>
        /// Void maps to "Void", Credit to "Credit" and Capture to "Ship". Any other
        /// Transaction_Types value throws ArgumentException, so only these three follow-ups can be
        /// built.
        /// </summary>
        public EmvFollowUpTransactionRequest(string referenceKey, Transaction_Types transType)
        {
            ReferenceKey = referenceKey;
            switch (transType)
            {
                case Transaction_Types.Void:
                    Type = "Void";
                    break;
                case Transaction_Types.Credit:
                    Type = "Credit";
                    break;
                case Transaction_Types.Capture:
                    Type = "Ship";
                    break;
                default:
                    throw new ArgumentException("Invalid transaction type");
            }
        }
    }

    public class InitFollowUpTransactionResult : PaymentProcessingResult
    {
        public bool ShouldOpenWebForm { get; set; }
        public PayFabricTransaction OriginalDbTransaction { get; set; }
        public PayFabricTrans OriginalFullTransaction { get; set; }
        public string NewTransactionKey { get; set; }

        /// <summary>
        /// Only Successful and Message are set. ShouldOpenWebForm stays false, and the transactions
        /// and NewTransactionKey stay null.
        /// </summary>
        public static InitFollowUpTransactionResult GetFailureResult(string errorMessage)
        {
            return new InitFollowUpTransactionResult
            {
                Successful = false,
                Message = errorMessage
            };
        }
    }

    public class ParseUrlResult
    {
        public bool IsDone { get; set; }
        public bool? Successful { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// Successful and Message default to null, so new ParseUrlResult(false) gives an unfinished
        /// result with no outcome.
        /// </summary>
        public ParseUrlResult(bool isDone, bool? successful = null, string message = null)
        {
            IsDone = isDone;
            Successful = successful;
            Message = message;
        }
    }
}
