using System;
using System.Runtime.ExceptionServices;

namespace MiveNia.Core.Misc
{
	/// <summary>
	/// Object containing relevant information related to the success or failure of an operation.
	/// Contains an optional Exception Object to be used when an Exception has occured, or just
	/// a simple message when the Opertion failed, but no Exception was thrown.
	/// </summary>
	public class OperationResult
	{
		public bool Succeeded { get; set; }
		public string Message { get; set; }
		public Exception Ex { get; set; }

		/// <summary>
		/// Protected, so plain results come from the static factories. The generic subclass exposes
		/// a public parameterless constructor.
		/// </summary>
		protected OperationResult()
		{
		}

		protected OperationResult(bool succeeded, string message, Exception ex)
		{
			Succeeded = succeeded;
			Message = message;
			Ex = ex;
		}

		public override string ToString()
		{
			return $"{(Succeeded ? "Success" : "Failed")}, Message: {Message}, Exception: {Ex}";
		}

		public static OperationResult GetSuccessResult(string message = null)
		{
			return new OperationResult(true, message, null);
		}

		public static OperationResult GetFailureResult(string message = null)
		{
			return new OperationResult(false, message, null);
		}

		/// <summary>
		/// ex must not be null unless messageOverride is given, because only then is ex.Message
		/// read.
		/// </summary>
		public static OperationResult GetResultForException(Exception ex, string messageOverride = null)
		{
			return new OperationResult(false, messageOverride ?? ex.Message, ex);
		}

		/// <summary>
		/// Throws even when Succeeded is true. Without Ex it throws a plain Exception carrying
		/// Message.
		/// </summary>
		public void Throw()
		{
			if (Ex == null)
			{
				throw new Exception(Message);
			}

			// Rethrows Ex with its original stack trace kept, instead of resetting the trace as
			// throw Ex would.
			ExceptionDispatchInfo.Capture(Ex).Throw();
		}
	}

	/// <summary>
	/// Same as OperationResult but can contain a Result object also.
	/// </summary>
	/// <typeparam name="TResult"></typeparam>
	public class OperationResult<TResult> : OperationResult
	{
		public TResult Result { get; set; }

		public OperationResult()
		{
		}

		protected OperationResult(TResult result, bool succeeded, string message, Exception ex) : base(succeeded, message, ex)
		{
			Result = result;
		}

		public override string ToString()
		{
			return $"{(Succeeded ? "Success" : "Failed")}, Message: {Message}, Exception: {Ex}, Result: {Result}";
		}

		public static OperationResult<TResult> GetSuccessResult(TResult result, string message = null)
		{
			return new OperationResult<TResult>(result, true, message, null);
		}

		public static OperationResult<TResult> GetFailureResult(string message)
		{
			return new OperationResult<TResult>(default(TResult), false, message, null);
		}

		public static OperationResult<TResult> GetResultForException(Exception ex, string messageOverride = null)
		{
			return new OperationResult<TResult>(default(TResult), false, messageOverride ?? ex.Message, ex);
		}

		/// <summary>
		/// Copies status, message and exception. Result becomes default(TResult), e.g. null or 0.
		/// </summary>
		public static OperationResult<TResult> FromOperationResult(OperationResult result)
		{
			return new OperationResult<TResult>(default(TResult), result.Succeeded, result.Message, result.Ex);
		}
	}
}
