/*
 * Extends IEditListHelper for BusinessObj edit lists. Init supplies the list type, the focused
 * object and an optional title, and constraints are applied and then checked, with a reason
 * returned through an out parameter. SetValueChanged notifies listeners.
 */
using System;
using System.Collections.Generic;
using MiveNia.Core.EditLists;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.EditLists
{
	public interface IBOEditListHelper: IEditListHelper
	{
		List<string> ServerApprovedEditColumns
		{
			get;
			set;
		}

		BusinessObj NonGenericFBJ
		{
			get;
			set;
		}

		void Init(string editListType, BusinessObj focusedBusObj, string title = null);

		string EditListType { get; }

		void ApplyConstraint(EditListConstraint constraint);

		bool PassesConstraintsCheck(out string reason);

		void AddEditGroup(string tag, params string[] cols);

        event EventHandler SetValueChanged;
	}
}
