/*
 * Registers font files as fonts of a named theme. Each file that exists and passes the optional
 * filter is stored as a WikiFileKBObject, or reused if an object with the derived name already
 * exists. The file is then read as a glyph typeface to build a font entry named from its English
 * family and face names. Entries whose name is already in the theme's fonts part are skipped, and
 * the theme is saved once after the loop. GetFontName and GetNewFontName derive a name that
 * doesn't collide by appending a counter.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.MsBuild.Common;
using Microsoft.Build.Framework;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Media;

namespace Elderen.MsBuild.Tasks
{
	public class AddExternalFontsToTheme : JalnoraTask
	{
		[Required]
		public ITaskItem[] Fonts { get; set; }

		[Required]
		public string Theme { get; set; }

		public string Filter { get; set; }

		/// <summary>
		/// Splits on commas without trimming. Null or empty input gives null, which means no
		/// filtering.
		/// </summary>
		private List<string> GetArray(string vals)
		{
			if (!string.IsNullOrEmpty(vals))
				return new List<string>(vals.Split(','));
			else
				return null;
		}

		public override bool Execute()
		{
			base.OutputSubscribe();
			bool ret = false;
            CommonServices.Output.StartSection("Adding External Fonts To Theme", Resources.Messages.AddingExternalFontsToTheme);
			try
			{
				var extFilter = GetArray(Filter);

				Theme theme = Jalnora.Elderen.Common.Objects.Theme.Get(KB.DesignModel, Theme);
				var fonts = theme.Parts[typeof(ThemeFontsPart).GUID] as ThemeFontsPart;

				// A theme without a fonts part returns false here, and the finally block still
				// closes the section, reporting false.
				if (fonts == null)
					return false;

				// Holds the names already present, so items later in the same run are deduplicated
				// against earlier ones as well.
				HashSet<string> names = new HashSet<string>(fonts.Fonts.ToList().Select(x => x.Name));

				var service = CommonServices.Output;
				foreach (ITaskItem item in Fonts)
				{
					if (!System.IO.File.Exists(item.ItemSpec))
					{
						service.AddWarningLine(Resources.Messages.FormatGTM0089_FileNotFound(item));
						continue;
					}

					string file = Path.GetFileName(item.ItemSpec);
					// The file name is lowercased before the lookup, so a filter entry matches
					// only if it is written in lowercase, such as 'roboto.ttf'.
					if (extFilter == null || extFilter.Contains(file.ToLower()))
					{
						service.AddLine("Adding " + file);

						string objName = file.Replace(".", "_");

						// Looking up by the derived name lets a repeated run reuse the stored file
						// object instead of creating another one.
						WikiFileKBObject wikiFile = WikiFileKBObject.Get(KB.DesignModel, new QualifiedName(objName));
						if (wikiFile == null)
						{
							wikiFile = BlobKBObjectHelper.CreateFileObject(KB.DesignModel, item.ItemSpec, objName);
							wikiFile.Save();
						}

						KBObjectReference objRef = new KBObjectReference(wikiFile);

						ThemeFont fontNode = new ThemeFont(fonts);
						// The typeface is read from the file on disk, not from the stored object.
						GlyphTypeface glyph = new GlyphTypeface(new Uri(item.ItemSpec));
						var cultureInfo = new CultureInfo("en-us");
						string familyName = glyph.FamilyNames[cultureInfo];
						string faceName = glyph.FaceNames[cultureInfo];
						// For example, family 'Open Sans' and face 'Bold' give 'Open Sans-Bold',
						// which becomes 'OpenSans-Bold' once spaces are removed.
						fontNode.Name = familyName + "-" + faceName;
						fontNode.Name = fontNode.Name.Replace(" ", "");
						
						fontNode.FileReference = objRef;

						if (!names.Contains(fontNode.Name))
						{
							fonts.Fonts.Add(fontNode);

							names.Add(fontNode.Name);
						}
					}
						
				}

				// Saved even when every item was skipped or already present.
				theme.Save();
				ret = true;
			}
			catch (Exception Ex)
			{
				CommonServices.Output.AddErrorLine(Ex);
				ret = false;
			}
			finally
			{
                CommonServices.Output.EndSection("Adding External Fonts To Theme", Resources.Messages.AddingExternalFontsToTheme, ret);
				base.OutputUnsubscribe();
			}

			return ret;
		}

		/// <summary>
		/// Starts from the referenced object's name and renames only when the theme's fonts part
		/// already contains that name.
		/// </summary>
		private static string GetFontName(KBModel model, Theme theme, KBObjectReference objRef)
		{
			string pictureName = objRef.GetName(model);

			if (theme.Parts.ContainsKey(typeof(ThemeFontsPart).GUID))
			{
				var fontNames = ((ThemeFontsPart)theme.Parts[typeof(ThemeFontsPart).GUID]).Fonts.Select(f => f.Name).ToList();
				if (fontNames.Contains(pictureName))
				{
					pictureName = GetNewFontName(fontNames, pictureName);
				}
			}

			return pictureName;
		}

		/// <summary>
		/// Appends 1, 2 and so on to the original name until the result is unused. With 'Font' and
		/// 'Font1' taken, it returns 'Font2'.
		/// </summary>
		private static string GetNewFontName(List<string> names, string oldName)
		{
			string newName = oldName;
			int count = 1;
			while (names.Contains(newName))
			{
				newName = oldName + count.ToString();
				count++;
			}

			return newName;
		}
	}
}
