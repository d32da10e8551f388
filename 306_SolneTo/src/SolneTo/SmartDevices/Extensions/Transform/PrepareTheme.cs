/*
 * Completes a theme tree with image tokens, file tokens, font file locations and import locations
 * taken from the model metadata. The root node must be visited first: it builds the image and file
 * tokens and saves the theme's module list, which RuleImport needs to build relative DSO paths.
 * Font and import nodes are then rewritten in place and reported with true. Image data is read for
 * each application language from JSON files under the web backend's gxmetadata folder.
 */
using SolneTo.SmartDevices.Extensions.Types;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Generators.Metadata.KB.Images;
using Jalnora.Generators.Metadata.Theme.Common;
using Jalnora.Generators.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Path = System.IO.Path;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class PrepareTheme : MetadataVisitor
	{
		KBModelMetadata md;
		List<string> themeModule;

		public PrepareTheme(KBModelMetadata kbMd)
		{
			md = kbMd;
			RegisterRules("*");
		}

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;

			if (path == "/")
			{
				ThemeMetadata theme = RootNode as ThemeMetadata;
				theme.Images = GetImageVariables(theme);
				theme.Files = GetFileVariables(theme);
				themeModule = theme.Module;
			}
			else if (o != null && path.EndsWith("/Fonts"))
			{
				FontImport importOfFonts = (FontImport)o;
				// Uses the location of the model file whose name equals the font's File, or keeps
				// the current file name when none matches.
				importOfFonts.FileName = md.Files.Find((f) => f.Name == importOfFonts.File)?.Location ?? importOfFonts.FileName;
				return true;
			}

			else if (o != null && path.EndsWith("/Imports"))
			{
				oOut = RuleImport(o);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Groups images into ImageTokens by selector, which is the language, theme and sub folder
		/// parsed from the location. Images that share a name and selector are merged into one
		/// token whose ImageSet lists each distinct location; dictImageKeys finds that token again
		/// across languages and densities.
		/// </summary>
		private List<ImageTokens> GetImageVariables(ThemeMetadata theme)
		{
			Dictionary<string, ImageTokens> dictImageSelectors = new Dictionary<string, ImageTokens>();
			Dictionary<string, ImageToken> dictImageKeys = new Dictionary<string, ImageToken>();
			// Example: module [A, B] with id Dark gives "A.B.Dark", and a file name ending in
			// "_A_B_Dark.json".
			string currentTheme = string.Join(".", theme.Module.ToArray().Append(theme.Id));

			foreach (ApplicationLanguage Lang in md.ApplicationLanguages)
			{
				ResourceImages images = Metadata.Load<ResourceImages>(Path.Combine(md.WebBackendDirectory, "gxmetadata", $"Images_{Lang.Name}_{currentTheme.Replace('.', '_')}.json"));
				foreach (ResourceImage metaImage in images.Images)
				{
					if (metaImage.Style == null || metaImage.Style == currentTheme)
					{
						Tuple<string, string, string, string> imageSelector = ParseLocation(metaImage.Location, Lang.Name, currentTheme);
						string selector = $"{imageSelector.Item1}_{imageSelector.Item2}_{imageSelector.Item3}";
						string key = $"{metaImage.Name}_{imageSelector.Item1}_{imageSelector.Item2}_{imageSelector.Item3}";

						if (!dictImageKeys.ContainsKey(key))
						{
							ImageToken token = new ImageToken
							{
								Name = metaImage.Name.Replace('.', '_').ToLower(),
								ImageDefault = new ImageTokenData
								{
									Type = metaImage.Type == "I" ? "file" : "url",
									Url = metaImage.Location,
									Density = metaImage.Density,
								}
							};
							// Selector options and color scheme come from the first image that
							// creates the selector; later images with that selector reuse them.
							if (dictImageSelectors.ContainsKey(selector))
							{
								dictImageSelectors[selector].Images.Add(token);
							}
							else
							{
								var colorScheme = new Dictionary<string, string>();
								if (metaImage.Options.ContainsKey("color-scheme"))
								{
									// Example: color-scheme "dark" gives {Value: dark, dark:
									// true}.
									colorScheme.Add("Value", metaImage.Options["color-scheme"]);
									colorScheme.Add(metaImage.Options["color-scheme"], "true");
								}
								dictImageSelectors.Add(selector, new ImageTokens
								{
									Selector = new ImageTokensSelector
									{
										Language = imageSelector.Item1 != "" ? Lang.LanguageCode : null,
										Theme = imageSelector.Item2 != "" ? currentTheme : null,
										ColorScheme = colorScheme,
										Options = ProcessOptions(metaImage.Options, theme.TokensDefaultOptions)
									},
									Images = new List<ImageToken> { token }
								});
							}
							dictImageKeys.Add(key, token);
						}
						else
						{
							ImageToken imageToken = dictImageKeys[key];
							// On the first duplicate, the default entry is copied into ImageSet,
							// so the set holds every density.
							if (imageToken.ImageSet.Count == 0)
							{
								imageToken.ImageSet.Add(imageToken.ImageDefault);
							}
							if (!imageToken.ImageSet.Exists(item => item.Url == metaImage.Location))
							{
								ImageTokenData tokenData = new ImageTokenData
								{
									Type = metaImage.Type == "I" ? "file" : "url",
									Url = metaImage.Location,
									Density = metaImage.Density,
								};
								imageToken.ImageSet.Add(tokenData);

								// Default density must be the one with lowest density == 1, default is 1x , that density is not used on image set
								// otherwise, default image is the one with lower density also used in set
								if (imageToken.ImageDefault.Density != 1 && imageToken.ImageDefault.Density > tokenData.Density)
								{
									// Example: a 2x default and a new 1.5x image make 1.5x the
									// default; a 1x default is never replaced.
									imageToken.ImageDefault = tokenData;
								}
							}
						}
					}
				}
			}
			return dictImageSelectors.Values.ToList<ImageTokens>();
		}

		/// <summary>
		/// Splits a location into an optional language folder, an optional theme folder with an
		/// optional sub folder, and the rest, ignoring case; absent parts are empty strings.
		/// Example with lang "en" and theme "A.B.Dark": "en/A.B.Dark/hd/logo.png" gives (en,
		/// A.B.Dark, hd, logo.png), and "logo.png" gives ("", "", "", logo.png).
		/// </summary>
		private Tuple<string, string, string, string> ParseLocation(string location, string lang, string theme)
		{
			var match = Regex.Match(location, $@"^(?:({lang})\/)?(?:({theme})\/(?:([^\/]+)\/)?)?(.+)$", RegexOptions.IgnoreCase);
			return new Tuple<string, string, string, string>(match.Groups[1].Value, match.Groups[2].Value, match.Groups[3].Value, match.Groups[4].Value);
		}

		/// <summary>
		/// An option is "default" when its value equals the theme default for its key (or is empty
		/// when the key has no default) and "standard" otherwise; color-scheme is skipped and an
		/// empty result becomes null.
		/// </summary>
		private List<ImageTokensSelectorOption> ProcessOptions(Dictionary<string, string> options, Dictionary<string, string> optionsDefaults)
		{
			var optionsToken = new List<ImageTokensSelectorOption>();
			foreach (var opt in options)
			{
				if (opt.Key == "color-scheme")
					continue;
				string defValue = optionsDefaults.ContainsKey(opt.Key) ? optionsDefaults[opt.Key] : "";
				optionsToken.Add(new ImageTokensSelectorOption()
				{
					Name = opt.Key,
					Value = opt.Value,
					Type = (opt.Value == defValue) ? "default" : "standard"
				});
			}
			if (optionsToken.Count == 0)
				return null;
			return optionsToken;
		}


		private List<FileToken> GetFileVariables(ThemeMetadata theme)
		{
			List<FileToken> fileTokens = new List<FileToken>();

			foreach (Style style in theme.Styles)
			{
				foreach (StyleProperty prop in style.Properties)
				{
					// Substring(37) drops the 36-character prefix and the one character after it,
					// leaving the file name; the location stays empty when no model file matches.
					if (prop.Value.StartsWith("1132ac08-290f-4fd1-bd18-64777b7329d1"))
					{
						string name = prop.Value.Substring(37);
						if (!fileTokens.Exists(item => item.Name == name))
						{
							fileTokens
								.Add(new FileToken
								{
									Name = name.Replace(".", "_").ToLower(),
									FileName = md.Files.Find(f => f.Name == name)?.Location ?? ""
								});
						}
					}
				}
			}
			return fileTokens;
		}

		/// <summary>
		/// DSO and GxFile names are split on dots into a module list and a last-part name. A DSO
		/// location climbs one "../" per theme module level before the type path, so module [A, B]
		/// starts with "../../". File uses its name, GxFile uses the matching model file location
		/// or an empty string, and other types keep their location.
		/// </summary>
		private Object RuleImport(Object o)
		{
			RuleImport rule = (RuleImport)o;
			if (rule.Type == "DSO" || rule.Type == "GxFile")
			{
				string[] parts = rule.Name.Split('.');
				rule.QualifiedName = new QualifiedName() { Name = parts.Last(), Module = parts.Take(parts.Length - 1).ToList() };
			}

			if (rule.Type == "DSO")
			{
				rule.Location = string.Join("", themeModule.Select(x => "../").ToArray()) + TypesManager.TypeToPath(rule.Name.ToString());
			}

			if (rule.Type == "File")
			{
				rule.Location = rule.Name;
			}

			if (rule.Type == "GxFile")
			{
				KBFileObject file = md.Files.Find(f => f.Name == rule.Name);
				rule.Location = file?.Location ?? "";
			}

			return rule;
		}
	}
}
