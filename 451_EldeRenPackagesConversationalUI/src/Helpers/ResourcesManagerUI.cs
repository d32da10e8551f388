/*
 * Asks the user whether to update the chatbots' shared resources once the pattern reports that
 * they changed. Yes applies the updates and No records the last validated build. Help shows the
 * help topic and then asks again. Any other result closes the question without action.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Packages.Patterns.Objects;
using EldeRen.Packages.Conversational.UI.Resources;
using Elderen.Patterns.Conversational;
using Elderen.Patterns.Conversational.Helpers;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EldeRen.Packages.Conversational.UI.Helpers
{
	public static class ResourcesManagerUI
	{
		const string KEYWORD = "Chatbot Generator";

		/// <summary>
		/// These values index into ButtonsBar, so the order of that array must match them.
		/// </summary>
		const int BTN_BAR_YES = 0;
		const int BTN_BAR_NO = 1;
		const int BTN_BAR_HLP = 2;
		static string[] ButtonsBar
		{
			get
			{
				return new string[] { Messages.ButtonYes, Messages.ButtonNo, Messages.ButtonHelp };
			}
		}

		public static void AskForUpdate(KBModel model, ConversationalInstance cInstance, Dictionary<string, string> toUpdate)
		{
			switch (StandardMessageBox.Show(Messages.UpdateResources, Messages.ConversationalFlows, ButtonsBar, MessageBoxIcon.Question,
				BTN_BAR_YES, MessageBoxOptions.DefaultDesktopOnly))
			{
				case BTN_BAR_YES:
					ModulesManager.UpdateKBCommonChatbotsResources(model, toUpdate, cInstance);
					break;
				case BTN_BAR_NO:
					ModulesManager.SetLastValidatedBuild(model);
					break;
				case BTN_BAR_HLP:
					Help();
					// Asks again after help, and each Help click adds one recursive call until the
					// user answers Yes, No or closes the box.
					AskForUpdate(model, cInstance, toUpdate);
					break;
			}
		}

		private static void Help()
		{
			// When help is unavailable nothing is shown, but the question is still asked again.
			if (UIServices.IsHelpAvailable)
				UIServices.Help.ShowContent(KEYWORD);
		}
	}
}
