namespace MiveNia.Core.Misc
{
	/// <summary>
	/// A part of the user interface that takes messages from the MessageBroker.
	/// </summary>
	public interface IUserInterfaceModule
	{
		void ReceiveMessage(object message);
	}
}
