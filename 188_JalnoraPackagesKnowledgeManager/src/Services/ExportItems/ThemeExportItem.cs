/*
 * Imports a theme item by reconciling the incoming theme with the one already in the base model.
 * Unless the theme is discarded or new, ReadData first converts themes from files marked Cardal or
 * earlier. It then merges the fonts and styles parts into the incoming theme, and the
 * ClassConflicts option decides which theme sits on which side. The conversion fixes style
 * conflicts and, when the model holds export objects, makes sure referenceable child styles have
 * theme classes with matching parents in the base model.
 */
using System;
using System.Linq;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.KnowledgeManager.Helpers;
using Jalnora.Packages.KnowledgeManager.Services.ExportItems;
using Jalnora.Packages.KnowledgeManager.Sorting;
using Jalnora.Udm.Framework;
using GxResources = Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Elderen.Common.Helpers.Export;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Helpers.Base;


namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
	internal class ThemeExportItem : ExportItem
	{
		public ThemeExportItem(string readerData, KMFileInfo kminfo)
			: base(readerData, ObjClass.Theme, kminfo)
		{
		}

		protected override void ReadData(KBObject kbObject)
		{
			base.ReadData(kbObject);
			if (this.Options.ThemeImportBehavior == ImportOptions.ThemeOptions.Discard || this.IsNew)
				return;
			// Any object that is not a Theme throws.
			if (!(kbObject is Jalnora.Elderen.Common.Objects.Theme theme))
				throw new InvalidOperationException();
			this.PerformConversions(theme);
			Jalnora.Elderen.Common.Objects.Theme theme1 = Jalnora.Elderen.Common.Objects.Theme.Get(this.BaseModel, theme.Id);
			Jalnora.Elderen.Common.Objects.Theme left, right;
			// KeepOld puts the existing theme on the left and AnalyzeNew puts the incoming one
			// there; any other value throws. Both merges write into the incoming theme.
			switch (this.Options.ClassConflicts)
			{
				case ImportOptions.ThemeClassConflict.KeepOld:
					left = theme1;
					right = theme;
					break;
				case ImportOptions.ThemeClassConflict.AnalyzeNew:
					left = theme;
					right = theme1;
					break;
				default:
					throw new InvalidOperationException();
			}
			BLServices.Merge.MergeParts((KBObjectPart)left.ThemeFonts, (KBObjectPart)right.ThemeFonts, (KBObject)theme, true);
			BLServices.Merge.MergeParts((KBObjectPart)left.ThemeStyles, (KBObjectPart)right.ThemeStyles, (KBObject)theme, true);
		}

		private void PerformConversions(Jalnora.Elderen.Common.Objects.Theme export)
		{
			// Only files from Cardal or earlier need conversion.
			if (!this.ImportFileInfo.IsCardalOrPrevious())
				return;
			ThemeEntitiesHelper.FixConflicts(export.ThemeStyles, false);
			// Creating and re-parenting classes applies only when the model's objects are an
			// export-model collection.
			if (!(this.Model.Objects is KBExportModelObjects objects))
				return;

			// Only referenceable styles are visited, and of those only ones with a parent are
			// handled; root styles are skipped.
			foreach (var themeStyle in ThemeEntitiesHelper.GetAllStylesDeepFirst(export.ThemeStyles).Where(t => t.IsReferenceable()))
			{
				if (themeStyle.Parent != null)
				{
					Guid key = GuidHelper.Create(ObjClass.ThemeClass, themeStyle.Name, false);
					// An existing class is looked up by name first, then by the guid built from
					// the theme-class type and the style name.
					Jalnora.Elderen.Common.Objects.ThemeClass themeClass = Jalnora.Elderen.Common.Objects.ThemeClass.Get(this.BaseModel, themeStyle.Name) ?? Jalnora.Elderen.Common.Objects.ThemeClass.Get(this.BaseModel, key);
					if (themeStyle.Parent != null)
					{
						// A missing class is created only when the parent style's class exists in
						// the base model. It takes its type from the theme's ThemeType property
						// and the style's internal type, and is saved under that parent.
						if (themeClass == null)
						{
							Jalnora.Elderen.Common.Objects.ThemeClass themeClass2 = Jalnora.Elderen.Common.Objects.ThemeClass.Get(this.BaseModel, themeStyle.Parent.Name);
							if (themeClass2 != null)
							{
								themeClass = Jalnora.Elderen.Common.Objects.ThemeClass.Create(this.BaseModel, export.GetPropertyValue<string>("ThemeType"), themeStyle.GetInternalType(), themeStyle.Name);
								themeClass.Parent = themeClass2;
								themeClass.Save();
							}
						}
						else if (this.Options.ClassConflicts == ImportOptions.ThemeClassConflict.AnalyzeNew && !themeClass.IsPredefined && !string.Equals(themeClass.Parent.Name, themeStyle.Parent.Name, StringComparison.InvariantCultureIgnoreCase))
						{
							// With AnalyzeNew, a class that is not predefined and whose parent
							// name differs, ignoring case, is moved under the class named by the
							// style's parent when that class is found.
							Jalnora.Elderen.Common.Objects.ThemeClass themeClass2 = Jalnora.Elderen.Common.Objects.ThemeClass.Get(this.Model, themeStyle.Parent.Name);
							if (themeClass2 != null)
							{
								themeClass.Parent = themeClass2;
								themeClass.Save();
							}
						}
					}
				}
			}
		}
	}
}
