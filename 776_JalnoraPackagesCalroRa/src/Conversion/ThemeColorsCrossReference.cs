/*
 * Replaces the KB-level ColorCategory entities with per-model ThemeColor objects and then resaves
 * every theme. Execute first records the name and id of each color entity and deletes the entity.
 * Then, in each base model with read-only saving allowed, it creates a ThemeColor for each
 * recorded name that the model lacks and resaves the model's themes. Deletion happens once, before
 * any model is visited, so the recorded list is the only source of the colors for all models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes.Helpers;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class ThemeColorsCrossReference : BaseConversion
	{
		/// <summary>
		/// Keeps the data needed from a color entity after the entity is deleted, plus a Guid built
		/// from the ThemeColor class and the entity name.
		/// </summary>
		private class ColorValues
		{
			private string m_Name;
			private int m_Id;
			private Guid m_Guid;

			public ColorValues(Entity e)
			{
				m_Name = e.Name;
				m_Id = e.Id;
				m_Guid = GuidHelper.Create(ObjClass.ThemeColor, e.Name);
			}

			public void ExecuteOnModel(KBModel model)
			{
				// A model that already has a color with this name keeps it unchanged, and nothing
				// is created.
				if (ThemeColor.Get(model, m_Name) == null)
				{
					ThemeColor color = ThemeColor.Create(model, m_Name);
					color.Guid = m_Guid;
					// The new color is saved with the deleted entity's id passed as HeaderId.
					color.Save(new KBObjectSavePreferences() { HeaderId = m_Id });
				}
			}
		}

		public override string Id => "ThemeColorsCrossReferences";

		public override string Message => Messages.SavingThemeColorsCrossReference;

		public override bool Execute(KnowledgeBase kb)
		{
			// Set when a model throws; Execute returns its negation, so true means every model
			// converted without an exception.
			bool success = false;

			List<ColorValues> prevColors = new List<ColorValues>();
			
			//Delete existing colors, since we don't need the namespace anymore
			foreach(Entity entity in kb.GetEntitiesByType(typeof(ColorCategory).GUID))
			{
				prevColors.Add(new ColorValues(entity));
				entity.Delete();
			}

			foreach (KBModel model in kb.Models.Where(m => m.Type == ModelType.BaseModel))
			{
				model.AllowSaveInReadOnly = true;
				try
				{
					//Create new colors
					foreach (ColorValues color in prevColors)
					{
						color.ExecuteOnModel(model);
					}

					//Save color palette
					ExecuteOnModel(model);
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
					CommonServices.Output.AddErrorLine(ex);
					// A failing model is logged and reported, and the loop moves on to the next
					// model.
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
			foreach (Theme theme in Theme.GetAll(model))
			{
				// Each theme's styles are marked dirty and put in converting mode before saving.
				theme.ThemeStyles.Dirty = true;
				ThemeEntitiesHelper.SetConvertingTheme(theme.ThemeStyles, true);
				theme.Save();
			}
		}
	}
}
