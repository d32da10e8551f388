/*
 * Moves the colors a theme keeps in its old palette field into a separate ColorPalette object and
 * links the theme to it. Every design model of the KB is visited. Each theme with old colors gets
 * a palette whose Guid and name come from GetGuidForTheme, unless an object with that Guid already
 * exists. Themes without old colors have their palette reference cleared and saved. Created
 * palettes are listed in one output section, which is opened on the first palette and closed in
 * finally with the overall result.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Packages.CalroRa.Resources;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class SplitThemeColorPalette : BaseConversion
	{
		public override string Id => "SplitThemeColorPalette";

		public override bool Execute(KnowledgeBase kb)
		{
			string title = null;
			bool success = true;
			bool sectionAdded = false;

			try
			{
				//This needs to run across all modules, since the shared-use could be from here to my father's house
				List<KBModel> models = new List<KBModel>(kb.Models);
				foreach (KBModel model in models)
				{
					//design model conversions only.
					if (model != model.GetDesignModel())
						continue;

					foreach (Theme theme in Theme.GetAll(model))
					{
						ThemePaletteColorCollection colors = theme.OldPaleteColors;
						if (colors != null)
						{
							Guid guid = Jalnora.Elderen.Common.KMW.ColorPalette.GetGuidForTheme(theme, out title);
							// Existence is checked by Guid, so when the palette object is already
							// present the whole step is skipped: the theme is neither relinked nor
							// saved, and no output line is written.
							if (model.Objects.Get(guid) == null)
							{
								ColorPalette newColorPalette = new ColorPalette(model);
								newColorPalette.Guid = guid;
								newColorPalette.Name = title;
								newColorPalette.ThemeColors.PaletteColors.AddRange(colors);
								KBObjectSavePreferences prefs = new KBObjectSavePreferences();
								prefs.AllowSaveInNoDesign = true;
								newColorPalette.Save(prefs);
								// The theme is linked only after the palette is saved, and both
								// saves use the same preferences.
								theme.ColorPalette = newColorPalette;
								theme.Save(prefs);

								// Opening the section lazily means a KB that needs no new palettes
								// produces no section at all.
								if (!sectionAdded)
								{
									sectionAdded = true;
									CommonServices.Output.StartSection(Messages.SplitThemeColorPaletteMessage);
								}
								CommonServices.Output.AddLine(Messages.FormatSplitOneColorPalette(theme.Name, title));
							}
						}
						else
						{
							// A theme without old colors is saved with a null palette even if it
							// was already linked to one.
							theme.ColorPalette = null;
							KBObjectSavePreferences prefs = new KBObjectSavePreferences();
							prefs.AllowSaveInNoDesign = true;
							theme.Save(prefs);
						}
					}
				}
			}
			catch (Exception ex)
			{
				success = false;
				TraceManager.Error("Could not run conversion: " + Id, ex);
			}
			finally
			{
				// EndSection is paired only with a started section and receives the success flag,
				// so a failure after some palettes were created is reflected when the section
				// closes.
				if (sectionAdded)
				{
					CommonServices.Output.EndSection(Messages.SplitThemeColorPaletteMessage, success);
				}
			}

			return success;
		}
	}
}
