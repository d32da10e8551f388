/*
 * In each domain model, finds web panels and work panels whose names start with "GX" and that are
 * user prompts, and renames each one by dropping its sixth character. If a prompt already has the
 * target name and is not a user prompt, it is deleted so the rename can go ahead. If that deletion
 * fails, or the existing prompt is a user prompt, the badly named prompt is deleted instead, with
 * an error line if that deletion also fails. An exception in a model is logged and reported, makes
 * the result false and skips that model's remaining objects.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
	class RenameWrongPromptName : BaseConversion
	{
		public override string Id
		{
			get { return "RENAME_WRONG_PROMPT_NAME"; }
		}

		public override string Message
		{
			get { return Messages.ProcessingPromptNames; }
		}

		public override bool Execute(KnowledgeBase kb)
		{
			bool allGood = true;

			foreach (KBModel model in kb.Models)
			{
				if (model.Type == ModelType.Domain)
				{
					try
					{
						CommonServices.Output.AddLine(Messages.FormatProcessingEntity(model.GetFullName()));

						foreach (KBObject obj in model.Objects.GetByPartialName(ObjClass.WebPanel, "GX"))
						{
							if (obj.IsPrompt() && obj.IsUserPrompt())
							{
                                                            CommonServices.Output.AddLine(Messages.FormatProcessingEntity(obj.GetFullName()));
								FixPromptName(obj);
							}
						}

						foreach (KBObject obj in model.Objects.GetByPartialName(ObjClass.WorkPanel, "GX"))
						{
							if (obj.IsPrompt() && obj.IsUserPrompt())
							{
                                CommonServices.Output.AddLine(Messages.FormatProcessingEntity(obj.GetFullName()));
                                FixPromptName(obj);
							}
						}
					}
					catch (Exception ex)
					{
						ExceptionManager.LogException(ex);
						CommonServices.Output.AddErrorLine(ex);
						allGood = false;
					}
				}
			}

			return allGood;
		}

		private void FixPromptName(KBObject kbObj)
		{
			var isWebPanel = kbObj.Type == ObjClass.WebPanel;
			// Names of this length are taken as already correct: 6 characters for web panels and 7
			// for work panels.
			var obsoleteWebPanelPromptConvention = "GX0000".Length + (isWebPanel ? 0 : 1);

			if (kbObj.Name.Length == obsoleteWebPanelPromptConvention)
				return;

			// Removes the character at index 5, so "GX01234" becomes "GX0124".
			string correctPromptName = kbObj.Name.Substring(0, 5) + kbObj.Name.Substring(6);
			var obsoletePrompt = PromptHelper.Get(kbObj.Model, kbObj.Type, correctPromptName);

			if (obsoletePrompt != null)
			{
				if (!obsoletePrompt.IsUserPrompt())
				{
					// The rename only happens once the clashing prompt is gone; otherwise the
					// badly named prompt is removed and the existing one keeps the name.
					if (TryDeletePrompt(obsoletePrompt))
						UpdatePromptName(kbObj, correctPromptName);
					else
						DeleteBadNamedPrompt(kbObj, correctPromptName);
				}
				else
					DeleteBadNamedPrompt(kbObj, correctPromptName);

			}
			else
			{
				UpdatePromptName(kbObj, correctPromptName);

			}
		}

		/// <summary>
		/// Saves only the object header, without creating a new version.
		/// </summary>
		private static void UpdatePromptName(KBObject kbObj, string correctName)
		{
			var savePreferences = new KBObjectSavePreferences();
			savePreferences.AllowUpdateHeader = true;
			savePreferences.CreateNewVersion = false;
			kbObj.Name = correctName;
			kbObj.SaveHeader(savePreferences);
		}

		/// <summary>
		/// Any exception from Delete is swallowed and reported as false.
		/// </summary>
		private bool TryDeletePrompt(KBObject prompt)
		{
			try
			{
				prompt.Delete();
			}
			catch
			{
				return false;
			}
			return true;
		}

		private void DeleteBadNamedPrompt(KBObject prompt, string correctName)
		{
			// When deletion fails, both prompts remain and the error line asks for the references
			// to be fixed by hand.
			if (!TryDeletePrompt(prompt))
				CommonServices.Output.AddErrorLine(string.Format("Can't fix prompt name to correct name {0}. Must fix it by hand changing the references to one of them", correctName));
		}
	}
}
