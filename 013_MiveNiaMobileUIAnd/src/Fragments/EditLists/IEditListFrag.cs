/*
 * Contract for an edit-list screen: it raises SelectionRequested with BaseSelectionDef arguments,
 * takes the chosen value and description back through UpdateForSelection, and exposes accept,
 * commit, title and changed-state members.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Mobile.UI.And.Fragments.EditLists.Holders;
using View = Android.Views.View;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists
{
	public interface IEditListFrag
	{
		event EventHandler<BaseSelectionDef.SelectionRequestedEventArgs> SelectionRequested;
		void UpdateForSelection(BaseSelectionDef def, string selectedValue, string selectedDescription);
		bool ProcessAccept();
		void CommitChanges();
		string Title { get; }
		bool IsValueChanged { get; set; }
		void ActivityResult(int requestCode, Intent data);
	}
}
