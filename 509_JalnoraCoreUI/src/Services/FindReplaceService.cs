/*
 * Runs find, replace, replace-all and mark-all requests against a caller-supplied action and
 * reports outcomes to the user. Each operation first checks that the options allow that action
 * type. It then invokes the action, shows any exception in an error box, and picks an information
 * message from the result's count and wrap flags. Find and replace also write progress text to the
 * status bar.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE.Resources;
using System;

namespace Jalnora.Core.UI.Services
{
	public class FindReplaceService : AbstractService, IFindReplaceService
	{
		public override Guid Id => UIServicesGuid.SFindReplaceService;

		/// <summary>
		/// Creates a new FindForm
		/// </summary>
		public FindForm CreateFindForm(FindReplaceAction actionTarget, IFindReplaceOptions options)
		{
			// Returns null instead of throwing when either argument is missing.
			if (actionTarget != null && options != null)
				return new Jalnora.FrameworkDE.FindReplace.FindForm(actionTarget, options);
			return null;
		}

		/// <summary>
		/// Executes a find action with the specified options
		/// </summary>
		/// <param name="actionTarget">Find action</param>
		/// <param name="options">Find options</param>
		public void ExecuteFind(FindReplaceAction actionTarget, IFindReplaceOptions options)
		{
			if (actionTarget == null)
				throw new ArgumentNullException(nameof(actionTarget));
			if (options == null)
				throw new ArgumentNullException(nameof(options));

			// Both arguments were checked above, so the form is non-null; it is shown modally over
			// the main window and disposed when closed.
			using (FindForm form = CreateFindForm(actionTarget, options))
				form.ShowDialog(UIServices.Environment.MainWindow);
		}

		/// <summary>
		/// Creates a new FindReplaceForm
		/// </summary>
		public FindReplaceForm CreateFindReplaceForm(FindReplaceAction actionTarget, IFindReplaceOptions options)
		{
			if (actionTarget != null && options != null)
				return new Jalnora.FrameworkDE.FindReplace.FindReplaceForm(actionTarget, options);
			return null;
		}

		/// <summary>
		/// Executes a find action
		/// </summary>
		/// <param name="actionTarget">Find action</param>
		/// <param name="options">Find options</param>
		public IFindReplaceResult Find(FindReplaceAction actionTarget, IFindReplaceOptions options)
		{
			// Flag test: with AllowedActionTypes set to Find and Replace, Find passes, while
			// ReplaceAll is rejected with null and no message.
			if (actionTarget == null || options == null || (options.AllowedActionTypes & FindReplaceActionType.Find) != FindReplaceActionType.Find)
				return null;

			UIServices.StatusBar.GetStatusBar().SetText(Messages.FormatFindText(options.FindText));
			IFindReplaceResult result = null;
			try
			{
				result = actionTarget.Invoke(options, FindReplaceActionType.Find);
			}
			catch (Exception ex)
			{
				// The result is still null here, so callers get null after an exception as well as
				// after a rejected request.
				StandardMessageBox.Error(ex);
				return result;
			}

			if (result != null && result.PastDocumentEnd)
				UIServices.StatusBar.GetStatusBar().SetText(Messages.FindPastEndDocument);

			// Wrapping past the search start wins over the not-found check and returns at once.
			if (result != null && result.PastSearchStartOffset)
			{
				StandardMessageBox.Information(Messages.FindReachedStartingPoint);
				return result;
			}

			if (result == null || result.Count == 0)
				StandardMessageBox.Information(Messages.FindTextNotFound);

			return result;
		}

		/// <summary>
		/// Executes a replace action
		/// </summary>
		/// <param name="actionTarget">Replace action</param>
		/// <param name="options">Find options</param>
		public IFindReplaceResult Replace(FindReplaceAction actionTarget, IFindReplaceOptions options)
		{
			if (actionTarget == null || options == null || (options.AllowedActionTypes & FindReplaceActionType.Replace) != FindReplaceActionType.Replace)
				return null;

			UIServices.StatusBar.GetStatusBar().SetText(Messages.FormatReplaceText(options.FindText, options.ReplaceText));
			IFindReplaceResult result = null;
			try
			{
				result = actionTarget.Invoke(options, FindReplaceActionType.Replace);
			}
			catch (Exception ex)
			{
				StandardMessageBox.Error(ex);
				return result;
			}

			if (result != null && result.PastDocumentEnd)
				UIServices.StatusBar.GetStatusBar().SetText(Messages.FindPastEndDocument);

			if (result == null || result.Count == 0)
			{
				// A zero count after a replace that wrapped past the document end reports reaching
				// the start instead of not found.
				if (result != null && result.PastDocumentEnd && result.ReplaceOccurred)
					StandardMessageBox.Information(Messages.FindReachedStartingPoint);
				else
					StandardMessageBox.Information(Messages.FindTextNotFound);
			}

			return result;
		}

		/// <summary>
		/// Executes a replace all action
		/// </summary>
		/// <param name="actionTarget">Find replace action</param>
		/// <param name="options">Find options</param>
		public IFindReplaceResult ReplaceAll(FindReplaceAction actionTarget, IFindReplaceOptions options)
		{
			if (actionTarget == null || options == null || ((options.AllowedActionTypes & FindReplaceActionType.ReplaceAll) != FindReplaceActionType.ReplaceAll))
				return null;

			// Unlike Find and Replace, no status bar text is set for replace-all.
			IFindReplaceResult result = null;
			try
			{
				result = actionTarget.Invoke(options, FindReplaceActionType.ReplaceAll);
			}
			catch (Exception ex)
			{
				StandardMessageBox.Error(ex);
				return result;
			}

			if (result == null || result.Count == 0)
			{
				StandardMessageBox.Information(Messages.FindTextNotFound);
				return result;
			}

			// Reports the count, e.g. three replacements produce the replaced-occurrences message
			// built with 3.
			StandardMessageBox.Information(Messages.FormatReplacedOccurrences(result.Count));
			return result;
		}

		/// <summary>
		/// Executes a mark all action
		/// </summary>
		/// <param name="actionTarget">Find replace action</param>
		/// <param name="options">Find options</param>
		public IFindReplaceResult MarkAll(FindReplaceAction actionTarget, IFindReplaceOptions options)
		{
			if (actionTarget == null || options == null || (options.AllowedActionTypes & FindReplaceActionType.MarkAll) != FindReplaceActionType.MarkAll)
				return null;
			
			IFindReplaceResult result = null;
			try
			{
				result = actionTarget.Invoke(options, FindReplaceActionType.MarkAll);
			}
			catch (Exception ex)
			{
				StandardMessageBox.Error(ex);
				return result;
			}

			// No wrap handling here; only an empty or null result produces a message.
			if (result == null || result.Count == 0)
				StandardMessageBox.Information(Messages.FindTextNotFound);

			return result;
		}
	}
}
