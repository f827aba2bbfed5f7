using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs
{
	/// <summary>
	/// A basic implementation of ResolvableBO that will allow the user to navigate from the resolution dialog
	/// </summary>
	public class BasicResolvableBO : ResolvableBO
	{
		/// <summary>
		/// Where the user is sent to fix the record by hand.
		/// </summary>
		public ViewTarget ForwardTarget { get; protected set; }
		
		/// <summary>
		/// Constructs a new BasicResolvableBO with the given error and target
		/// </summary>
		/// <param name="referenceBO">The conflicting business object</param>
		/// <param name="idColValue">The "ID" (i.e. UniqueComboKey) used to group objects of the same type</param>
		/// <param name="error">The "pretty" error to display to the user</param>
		/// <param name="forwardTarget">The target to navigate to if the user chooses to locate the error manually</param>
		public BasicResolvableBO(BusinessObj referenceBO, string idColValue, string error, ViewTarget forwardTarget)
			: base(referenceBO, idColValue)
		{
			// The error text is given by the caller instead of being built.
			Error = error;
			ForwardTarget = forwardTarget;
		}
	}
}
