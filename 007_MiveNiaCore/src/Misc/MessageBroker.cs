using System.Collections.Generic;
using System.Linq;

namespace MiveNia.Core.Misc
{
	/// <summary>
	/// Hands messages to the user interface modules registered with it. A message sent to a module
	/// type reaches every registered module of that type; with none registered it is dropped.
	/// </summary>
	public class MessageBroker
	{
		public static MessageBroker Instance { get; } = new MessageBroker();

		private readonly List<IUserInterfaceModule> _modules = new List<IUserInterfaceModule>();

		public void Register(IUserInterfaceModule module)
		{
			lock (_modules)
				_modules.Add(module);
		}

		public void SendMessageTo<TModule>(object message) where TModule : IUserInterfaceModule
		{
			List<IUserInterfaceModule> receivers;
			lock (_modules)
				receivers = _modules.Where(module => module is TModule).ToList();

			foreach (var module in receivers)
				module.ReceiveMessage(message);
		}
	}
}
