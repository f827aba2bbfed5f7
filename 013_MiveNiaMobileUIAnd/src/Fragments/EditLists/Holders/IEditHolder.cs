/*
 * Contract for an object that is initialised with an IEditDef and then supplies an Android view
 * for it.
 */
using System;
using Android.Content;
using Android.Views;
using MiveNia.Core.EditLists;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists.Holders
{
	public interface IEditHolder
	{
		Type DefType { get; }
		IEditDef Def { get; }
		void Init(IEditDef def);
		View GetView(Context context, ViewGroup parent);
		void CommitChanges();
		void ClearEvents();
	}
}
