/*
 * In each design model that is not read-only, deletes the old basic theme colors that no theme
 * style uses and nothing else references, and then removes their ids from every color palette. It
 * starts with all old basic colors as candidates and scans the native colors of each style in each
 * theme, resolving each palette id to a theme color and dropping that color's name from the
 * candidates. If every candidate turns out to be used, the method returns early and deletes
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.Helpers;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class RemoveUnusedOldBaseColors : BaseConversion
	{
		public const string ID = "REMOVE_UNUSED_OLD_BASE_COLORS";

		public override string Id => ID;

		public override string Message => Messages.RemoveUnusedOldBaseColors;

		public override bool Execute(KnowledgeBase kb)
		{
			// Only models that are their own design model are processed.
			foreach (KBModel model in kb.Models.Where(mdl => mdl == mdl.GetDesignModel()))
			{
				RemoveUnusedOnModel(model);
			}

			return true;
		}

		private void RemoveUnusedOnModel(KBModel model)
		{
			if (model.IsReadOnly)
				return;

			using (new ScopedModelObjectCache())
			{
				var candidatesToRemove = new List<string>(ThemeStylesPartHelper.OldBasicColors);
				// Remembers palette ids already resolved, so a color shared by many styles or
				// themes is looked up once.
				var processedIds = new HashSet<int>();

				foreach (var theme in Theme.GetAll(model))
				{
					foreach (var themeStyle in theme.ThemeStyles.GetAllStyles())
					{
						foreach (var propertySpec in themeStyle.GetPropertiesDescriptors())
						{
							var color = propertySpec.Value as ColorType2;
							// Only native colors are considered; any other color kind is ignored.
							if (color == null || color.Type != ColorType2Enum.Native || processedIds.Contains(color.PaletteId))
								continue;

							processedIds.Add(color.PaletteId);
							var refColor = ThemeColor.Get(model, color.PaletteId);
							if (refColor != null && candidatesToRemove.Contains(refColor.Name))
							{
								candidatesToRemove.Remove(refColor.Name);
								// Returns from the whole method, so nothing is deleted once every
								// old color is known to be in use.
								if (candidatesToRemove.Count == 0)
									return;
							}
						}
					}

					// Unloads the theme's parts once its styles are scanned, before moving to the
					// next theme.
					theme.UnloadParts();
				}

				// Remove unused
				var ids = new List<int>();
				foreach (var colorName in candidatesToRemove)
				{
					var color = ThemeColor.Get(model, colorName);
					// A color that is not found, or that something still references, is kept even
					// though no style uses it.
					if (color == null || color.GetReferencesTo().Any())
						continue;

					color.Delete();
					ids.Add(color.Id);
				}

				// Remove colors from color palettes
				if (ids.Count > 0)
				{
					foreach (var colorPalette in ColorPalette.GetAll(model))
					{
						colorPalette.ThemeColors.RemoveColors(ids);
						// Each palette is saved whether or not it held any of the removed ids.
						colorPalette.Save();
					}
				}
			}
		}
	}
}
