/*
 * Resaves the themes and the SD panel, Work With Devices and dashboard objects of each base model
 * so their theme class cross references are created again. For each model it first updates theme
 * entities from the schema and then converts the objects. It then deletes all CustomThemeStyle
 * entities, marks ThemeClassesInfo as pending conversion with the current UTC time, and resets the
 * model's object caches. Execute runs this on every base model with read-only saving allowed; a
 * model that throws is logged and the others still run.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes.Helpers;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class ThemeClassesCrossReference : BaseConversion
	{
		/// <summary>
		/// Object classes whose instances are resaved after the themes of each model.
		/// </summary>
		private static readonly Guid[] s_SDObjects = new Guid[] { ObjClass.SDPanel, ObjClass.WorkWithDevices, ObjClass.Dashboard };

		public override string Id => "ThemeElementsCrossReferences";

		public override string Message => Messages.CreatingSDThemeClassesCrossReference;

		public override bool Execute(KnowledgeBase kb)
		{
			// This flag is set when any model throws, and Execute returns its negation, so true
			// means every model finished without an exception.
			bool success = false;
			foreach (KBModel model in kb.Models.Where(m => m.Type == ModelType.BaseModel ))
			{
				// Read-only saving is enabled per model and reset in finally even when
				// ExecuteOnModel throws.
				model.AllowSaveInReadOnly = true;
				try
				{
					ExecuteOnModel(model);
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
					CommonServices.Output.AddErrorLine(ex);
					success = true;
				}
				finally
				{
					model.AllowSaveInReadOnly = false;
				}
			}

			return !success;
		}

		private static void ExecuteOnModel(KBModel model)
		{
			CommonServices.Output.AddLine(Messages.FormatProcessingVersion(model.KBVersion.Name));

			ThemeEntitiesHelper.UpdateFromSchema(model);

			foreach (Theme theme in Theme.GetAll(model))
			{
				ConvertObject(theme);
			}

			foreach (Guid guid in s_SDObjects)
			{
				foreach (KBObject sdPanel in model.Objects.GetAll(guid))
				{
					ConvertObject(sdPanel);
				}
			}

			//Delete CustomThemeStyles
			foreach (Entity entity in model.Objects.GetAllEntities(typeof(CustomThemeStyleEntity).GUID))
			{
				entity.Delete();
			}

			// GetInstance can return null, in which case no pending flag or timestamp is stored.
			ThemeClassesInfo info = ThemeClassesInfo.GetInstance(model);
			if (info != null)
			{
				info.PendingConversion = true;
				info.ConversionTimestamp = DateTime.UtcNow;
				info.Save();
			}

			IKBModelObjectsConfiguration modelObjectsConfiguration = model.Objects as IKBModelObjectsConfiguration;
			// Models whose Objects does not implement IKBModelObjectsConfiguration skip the cache
			// reset.
			modelObjectsConfiguration?.ResetCaches();
		}

		private static void ConvertObject(KBObject obj)
		{
			try
			{
				CommonServices.Output.AddLine(Messages.FormatCreatingObjectThemeClassesCrossReferences(obj.GetFullName()));

				// Themes have their styles marked dirty and put in converting mode before the
				// save, and they also save version-independent output. Other objects go through a
				// forced save that skips validation and creates a new version.
				if (obj is Theme)
				{
					Theme theme = (Theme)obj;
					theme.ThemeStyles.Dirty = true;
					ThemeEntitiesHelper.SetConvertingTheme(theme.ThemeStyles, true);
					theme.Save();
					theme.SaveVersionIndependentOutput(1700, 0);
				}
				else
				{
					KBObjectSavePreferences prefs = new KBObjectSavePreferences();
					prefs.ForceSave = true;
					prefs.SkipValidation = true;
					prefs.CreateNewVersion = true;
					obj.Save(prefs);
				}
				
				CommonServices.Output.AddAll(obj.SaveOutput, false);
			}
			catch (ValidationException ex)
			{
				CommonServices.Output.AddAll(ex.Output, false);
			}
		}
	}
}
