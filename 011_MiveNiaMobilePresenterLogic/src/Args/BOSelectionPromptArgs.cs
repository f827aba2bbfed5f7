/*
 * Carries a selection prompt made of a title, the candidate objects and a delegate that turns each
 * one into text. A caller can await Result until the chosen object is passed to SetResult.
 */
using MiveNia.Data.Ares.Data;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MiveNia.Mobile.PresenterLogic.Args
{
	public class BOSelectionPromptArgs
	{
		public string Title { get; }
		public List<BusinessObj> BusinessObjects { get; }
		public Func<BusinessObj, string> DisplayTextForBusinessObjectDelegate { get; }
		public TaskCompletionSource<BusinessObj> Result { get; }

		public BOSelectionPromptArgs(
			string title,
			List<BusinessObj> businessObjects,
			Func<BusinessObj, string> displayTextForBusinessObjectDelegate)
		{
			Title = title;
			BusinessObjects = businessObjects;
			DisplayTextForBusinessObjectDelegate = displayTextForBusinessObjectDelegate;
			Result = new TaskCompletionSource<BusinessObj>();
		}

		/// <summary>
		/// Because this uses TrySetResult, only the first call completes the task, and any later
		/// call is ignored instead of throwing.
		/// </summary>
		public void SetResult(BusinessObj result)
		{
			Result.TrySetResult(result);
		}
	}
}
