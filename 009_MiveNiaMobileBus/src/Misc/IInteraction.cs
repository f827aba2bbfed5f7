/*
 * Read-only interaction record: id, subject, contact person, assignee, notes, completion flag, and
 * start and creation times.
 */
using System;

namespace MiveNia.Mobile.Bus.Misc
{
	public interface IInteraction
	{
		int InteractionID { get; }

		string Subject { get; }

		string ContactPerson { get; }

		DateTime StartsOn { get; }

		string AssignedTo { get; }

		bool IsComplete { get; }

		string Notes { get; }

		DateTime CreatedOn { get; }
	}
}
