/*
 * Stores a design system's token source text as UTF-8 and parses it on demand into token tables,
 * option sets and image data for that design system. Each public getter and query goes through
 * GetListener, which rebuilds the parsed listener only when the trimmed text changes and then
 * refreshes Tok and the three token dictionaries together. RecheableTokens merges this design
 * system's token names with those of imported design systems and is cleared after every save.
 * Generate and SaveImagesTo walk every Image in the model to build URLs and optionally write
 * files, and Generate renders the results through a StringTemplate file.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Elderen.Design.Grammars;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using System.Linq;
using System.IO;
using Jalnora.Common;
using Jayrock.Json;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Language;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using BinaryStream = Jalnora.Common.BinaryStream;

namespace Jalnora.Elderen.Common.Parts
{
	[Guid("75e52d99-6edd-4bad-a1d7-dcc9b7f000ef")]
	[KBObjectPartDescriptor("DesignTokens", "Jalnora.Elderen.Common.Resources.Images, DesignTokensPart", Description = "Tokens", HasInterface = true)]
	public class DesignTokensPart : SourcePart
	{
		/// <summary>
		/// Starts empty rather than null so the Trim comparison in GetListener works on the first
		/// call; a first call with empty text still parses because listenerCache is null.
		/// </summary>
		private string sourceCache = "";
		private Dictionary<string, List<string>> m_FullTokensNamesList;
		private Dictionary<string, Dictionary<string, DesignTokensListenerImpl.Item>> m_GroupedTokensDictionary;
		private Dictionary<string, DesignTokensListenerImpl.Item> m_FullTokensDictionary;
		/// <summary>
		/// Token names per group from this design system plus all imported ones; null means it must
		/// be rebuilt on the next RecheableTokens read.
		/// </summary>
		private Dictionary<string, List<string>> m_RecheableTokens;

		public string TokensModel { get; set; }
		public List<DesignTokensListenerImpl.OptionalTokens> Tok { get; set; }

		protected internal override void AfterSaveKBObject()
		{
			// Drops the merged inherited names so that changes to imports since the last read are
			// picked up on the next access.
			CleanInheritedTokens();
			base.AfterSaveKBObject();
		}

		public Dictionary<string, List<string>> RecheableTokens
		{
			get
			{
				DesignStylesPart styles = (this.KBObject as DesignSystem).DesignStyles;
				//reload in case we are loadding tokens for a softwareUnit and the baseDesignSystem was loaded.
				if (m_RecheableTokens == null || styles.IsNewImportedDesignSystems())
					ParseRecheableTokens(styles);
				return m_RecheableTokens;
			}
		}

		internal void ParseRecheableTokens(DesignStylesPart styles)
		{
			// A fresh dictionary is built on each call, so repeated rebuilds never accumulate
			// stale entries.
			m_RecheableTokens = new Dictionary<string, List<string>>();
			MergeDictionaries(m_RecheableTokens, this.FullTokensNamesList);
			// Each imported system's own RecheableTokens is read, so its imports are merged in
			// too; the name check skips this design system when it appears among its own imports.
			foreach (DesignSystem node in styles.ImportedDesignSystems)
			{
				if (node.QualifiedNameString != this.KBObject.QualifiedNameString)
				{
					MergeDictionaries(m_RecheableTokens, node.DesignTokens.RecheableTokens);
				}
			}
		}

		/// <summary>
		/// Adds dict2 into dict1 key by key; when a key already exists its values are unioned
		/// without duplicates, e.g. [a,b] and [b,c] give a list containing a, b and c.
		/// </summary>
		private void MergeDictionaries(Dictionary<string, List<string>> dict1, Dictionary<string, List<string>>	 dict2)
		{
			foreach (KeyValuePair<string, List<string>> kvp in dict2)
			{
				string key = kvp.Key;
				List<string> valuesToAdd = kvp.Value;
				if (dict1.TryGetValue(key, out List<string> existingValues))
				{
					HashSet<string> uniqueValues = new HashSet<string>(existingValues);
					uniqueValues.UnionWith(valuesToAdd);
					// The union goes into a new list, so the list that was stored under the key is
					// never changed.
					dict1[key] = uniqueValues.ToList();
				}
				else
				{
					// A new key stores dict2's list object itself, not a copy.
					dict1.Add(key, valuesToAdd);
				}
			}
		}

		public Dictionary<string, List<string>> FullTokensNamesList
		{
			get
			{
				if (m_FullTokensNamesList == null)
				{
					// Parsing Source fills this field as a side effect, along with the other two
					// token dictionaries below.
					this.GetListener(Source, new OutputMessages());
				}
				return m_FullTokensNamesList;
			}
			set
			{
				m_FullTokensNamesList = value;
			}
		}
		public Dictionary<string, Dictionary<string, DesignTokensListenerImpl.Item>> GroupedTokensDictionary
		{
			get
			{
				if (m_GroupedTokensDictionary == null)
				{
					this.GetListener(Source, new OutputMessages());
				}
				return m_GroupedTokensDictionary;
			}
			set
			{
				m_GroupedTokensDictionary = value;
			}
		}
		public Dictionary<string, DesignTokensListenerImpl.Item> FullTokensDictionary
		{
			get
			{
				if (m_FullTokensDictionary == null)
				{
					this.GetListener(Source, new OutputMessages());
				}
				return m_FullTokensDictionary;
			}
			set
			{
				m_FullTokensDictionary = value;
			}
		}

		[Obsolete("Deprecated, please use FullTokensDictionary as needed", false)]
		public Dictionary<string, DesignTokensListenerImpl.Item> FullTokensList
		{
			get
			{
				return this.FullTokensDictionary;
			}
			set
			{
				this.FullTokensDictionary = value;
			}
		}

		public IDictionary<string, string> DefaultOptionsDictionary
		{
			get
			{
				// Parses Source if it is not already the cached text; the messages object is
				// thrown away, so parse errors are not reported here.
				return GetListener(Source, new OutputMessages()).DefaultOptions;
			}
		}

		public void CleanInheritedTokens()
		{
			m_RecheableTokens = null;
		}

		public List<string> GetTokensNames(string tokenGroup)
		{
			if (FullTokensNamesList.ContainsKey(tokenGroup))
				return FullTokensNamesList[tokenGroup];
			// Returns null rather than an empty list when the group is unknown.
			return null;
		}

		public string Generate(string text, string objName, string languageName)
		{
			return Generate(text, objName, languageName, "");
		}

		public string Generate(string text, string objName, string languageName, string basePath)
		{
			var output = new OutputMessages();
			// Parses the given text, which replaces the cached listener and Tok; the token getters
			// then reflect this text until a different text is parsed.
			this.GetListener(text, output);
			string newBasePath = basePath;
			if (newBasePath.EndsWith(languageName))
			{
				// Strips a trailing language folder so that GenerateImages can append it again;
				// e.g. "C:\out\English" with "English" becomes "C:\out".
				newBasePath = newBasePath.Replace("\\" + languageName, "");
			}

			List<string> allImagesNames;
			Dictionary<string, OptionalImageData> optionaltokens = GenerateImages(objName, languageName, newBasePath, false, out allImagesNames);

			// Returns an empty string when there are no optional tokens, no option groups and no
			// image names, so the template file is only loaded when there is output.
			if (this.Tok.Count > 0 || optionaltokens.Count > 0 || allImagesNames.Count > 0)
			{
				var tempFile = Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.StartupPath, "DesignTokensGenerator.stg");
				// The template file is read from the application's startup folder and uses '$' as
				// both start and stop delimiter.
				var group = new Antlr4.StringTemplate.TemplateGroupFile(tempFile, '$', '$');
				var template = group.GetInstanceOf("generate_tokens");
				template.Add("tokens", this.Tok);
				template.Add("generateHTMLTags", false);
				template.Add("images", optionaltokens);
				template.Add("imagesNames", allImagesNames);
				template.Add("name", objName);

				return template.Render();
			}
			return "";
		}

		public void SaveImagesTo(string basePath)
		{
			// Writes the combined CSS for style images first, and only when it returns a file
			// path; image files are then written once per language in the model.
			var result = Jalnora.Elderen.Common.Objects.Image.GenerateAnyStylesImagesTokensCSS(this.Model, basePath, saveImages: true);
			if (result.filePath != null)
				File.WriteAllText(result.filePath, result.content);

			foreach (var lang in Objects.Language.GetAll(this.Model))
			{
				List<string> allImagesNames;
				GenerateImages(this.KBObject.QualifiedName.ToString(), lang.Name, basePath, true, out allImagesNames);
			}
		}

		/// <summary>
		/// Groups every matching image of the model by its option path, builds a relative URL for
		/// each one and, when saveImages is true, writes the image file under the output folder.
		/// The "" key holds images without options and is removed if it stays empty. On return,
		/// allImagesNames has one name per image descriptor used.
		/// </summary>
		private Dictionary<string, OptionalImageData> GenerateImages(string dsName, string? languageName, string basePath, bool saveImages, out List<string> allImagesNames)
		{
			var env = Model.Environment;
			string imagesOutputPath = "";
			if (basePath != null && basePath != "")
			{
				imagesOutputPath = Path.Combine(basePath, languageName);
			}
			else
				imagesOutputPath = Path.Combine(env.KB.Location, env.TargetModel!.TargetPath, "Web", "Resources", languageName);

			allImagesNames = new List<string>();

			Dictionary<string, OptionalImageData> optionaltokens = new Dictionary<string, OptionalImageData>();
			OptionalImageData orig = new();
			orig.images = new List<Image.ImageData>();
			optionaltokens.Add("", orig);

			var m = Model;
			EntityKey dskey = this.KBObject.Key;
			EntityKey? tolanguagekey = null;
			// A null language means the base version; the KB's TranslateToLanguageId property then
			// picks the language, and if it is unset the key stays null.
			if (languageName == null)	//it's the base version, so use the translateto if any
			{
				var toLangKey = this.Model.KB.Properties.GetPropertyValue("TranslateToLanguageId") as Elderen.Common.CustomTypes.LanguageReference;

				if (toLangKey != null)
					tolanguagekey = toLangKey.ObjKey;
			}
			else
				tolanguagekey = Jalnora.Elderen.Common.Objects.Language.Get(this.Model, languageName)?.Key;

			foreach (Image image in Image.GetAll(m))
			{
				List<ImageItemDescriptor> wantedimages = new List<ImageItemDescriptor>();
				wantedimages = image.GetDescriptorImagesFor(dskey, tolanguagekey).ToList();
				if (wantedimages.Count == 0)
				{
					// When no descriptor is defined for the language, it falls back to the
					// descriptors that have no language.
					wantedimages = image.GetDescriptorImagesFor(dskey, null).ToList();
				}

				// Dots become underscores for the emitted name, e.g. "Icons.Home" gives
				// "Icons_Home"; the file path below still uses the dotted name.
				string cleanqualifiedname = image.QualifiedNameString.Replace(".", "_");
				foreach (var descrimg in wantedimages)
				{
					string imgname = cleanqualifiedname;
					allImagesNames.Add(imgname);
					var d = new Image.ImageData();
					d.Name = imgname;
					string options = ImageItemDescriptor.GetOptionsPath(descrimg.Options) ?? "";
					if (descrimg.IsExternal)
					{
						d.Url = string.Format("{0}", SingleImage.GetCalculatedSource(m, descrimg.IsExternal, descrimg.SourceFile));
					}
					else
					{
						string relimagepath;
						string img_dsname = "";
						string url_prefix;
						string langname = "";
						// A nonzero theme id puts the image in a subfolder named after the design
						// system; a nonzero language id puts it in the language folder, with no
						// "../" prefix.
						bool isinheritdesigns = descrimg.Theme.Id != 0;
						bool islanguageds = descrimg.Language.Id != 0;
						if (islanguageds)
						{
							langname = Objects.Language.Get(m, descrimg.Language.Id)?.Name;
							langname = langname == "" ? "" : langname + "/";
						}

						if (!isinheritdesigns && !islanguageds)
						{
							// "../" points one level above the language folder, so images shared
							// by all languages are stored once in the parent folder.
							url_prefix = "../";
						}
						else if (!isinheritdesigns & islanguageds)
						{
							url_prefix = "";
						}
						else if (isinheritdesigns && !islanguageds)
						{
							url_prefix = "../";
							img_dsname = dsName + "/";
						}
						else
						{
							url_prefix = "";
							img_dsname = dsName + "/";
						}
						if (!string.IsNullOrEmpty(options))
							img_dsname = System.IO.Path.Combine(img_dsname, options);

						relimagepath = Path.Combine(img_dsname, image.QualifiedNameString + FileHelper.GetExtension(descrimg.Name));
						string prefix = "";
						if (!string.IsNullOrEmpty(relimagepath) && relimagepath.Length > 2 && relimagepath[1] == ':')
						{
							prefix = "file:///";
						}
						string calculatedUrl = prefix + relimagepath.Replace(@"\", "/");

						d.Url = Uri.EscapeUriString(calculatedUrl);
						d.Url_prefix = url_prefix;
						d.Language = langname;

						if (saveImages)
						{
							if (!Directory.Exists(imagesOutputPath))
							{
								Directory.CreateDirectory(imagesOutputPath);
							}
							// When url_prefix is "../", this resolves to the parent of the
							// language folder, e.g. "out\English\../MyDS/" becomes "out\MyDS\".
							string finalPath = imagesOutputPath + @"\" + url_prefix + img_dsname;
							if (!Directory.Exists(finalPath))
							{
								Directory.CreateDirectory(finalPath);
							}
							string filename = imagesOutputPath + @"\" + url_prefix + calculatedUrl;
							image.GetItem(descrimg).Image.SaveToFile(filename);
						}
					}
					// The first image seen with a given option path creates its group, and the
					// options are taken from that image's descriptor.
					if (!optionaltokens.ContainsKey(options))
					{
						OptionalImageData opd = new();
						opd.images = new List<Image.ImageData>();
						List<DesignTokensListenerImpl.Option> listOptions = new List<DesignTokensListenerImpl.Option>();
						// Uses the listener cached by an earlier parse; this method does not parse
						// Source itself.
						IDictionary<string, string> defaultOptions = GetListener().DefaultOptions;
						var pairs = ImageItemDescriptor.GetOptionsPairs(descrimg.Options);
						if (pairs.Any())
						{
							listOptions.AddRange(pairs.Select((opt) =>
							{
								bool isDef = false;
								if (defaultOptions.TryGetValue(opt.Key, out string defValue))
									isDef = defValue.ToLower().Trim() == opt.Value.ToLower().Trim();
								return new DesignTokensListenerImpl.Option { Name = opt.Key, Value = opt.Value, IsDefault = isDef };
							}));
						}
						opd.options = listOptions;
						optionaltokens.Add(options, opd);
					}
					optionaltokens[options].images.Add(d);
				}
			}
			if (optionaltokens[""].images.Count == 0)
				optionaltokens.Remove("");

			return optionaltokens;
		}

		#region Validation

		public override bool ValidateData(OutputMessages output)
		{
			bool baseResult = base.ValidateData(output);

			if (!string.IsNullOrEmpty(Source))
			{
				try
				{
					// Parse errors land in output; any exception is also turned into an error
					// message instead of being thrown.
					bool listenerCreated = this.GetListener(Source, output) != null;
					return (listenerCreated && (!output.HasErrors));
				}
				catch (Exception ex)
				{
					output.Add(new Jalnora.Common.Diagnostics.OutputError(ex.Message));
					return false;
				}
			}
			// The base validation result is used only when Source is empty; otherwise only the
			// parse decides.
			return baseResult;
		}
		#endregion Validation

		#region Documentation export

		public void WriteJson(JsonTextWriter writer, bool isWeb, OutputMessages output)
		{
			var serializer = new DesignTokensJsonWriter(this, writer, isWeb, output);
			serializer.WriteJson(Source);
		}

		/// <summary>
		/// Returns the value of the first token whose full name matches, searching the screen-mode
		/// groups in the order GetTokenEnum gives them, or null when none match.
		/// </summary>
		private string GetTokenValue(DesignTokensListenerImpl.Tokens tokens, string name)
		{
			foreach (var allTokensForAScreenMode in DesignTokensJsonWriter.GetTokenEnum(tokens))
			{
				foreach (var token in allTokensForAScreenMode.tokens)
				{
					if (token.fullName.Equals(name))
					{
						return token.value;
					}
				}
			}
			return null;
		}
		#endregion Documentation export

		public IEnumerable<KeyValuePair<string, List<string>>> GetOptions()
		{
			return this.GetListener(Source, new OutputMessages()).getDefinedOptions();
		}

		public IEnumerable<IEnumerable<KeyValuePair<string, string>>> GetPosibleOptions()
		{
			return this.GetListener(Source, new OutputMessages()).optionalDesignTokens.Select((o) => o.options.Select((p) => new KeyValuePair<string, string>(p.Name, p.Value)));
		}

		/// <summary>
		/// Scores each optional token set against the requested options and returns the token value
		/// from the best-scoring set that defines it, or "" if none do. A set scores -1 when any of
		/// its options is missing from the request or has another value; otherwise it scores the
		/// number of its options. For the request {mode:dark, size:lg}, a set without options
		/// scores 0, {mode:dark} scores 1 and {mode:light} scores -1, so {mode:dark} wins if it
		/// defines the token.
		/// </summary>
		public string GetTokenValue(IEnumerable<KeyValuePair<string, string>> options, string tokenName)
		{
			var listener = this.GetListener(Source, new OutputMessages());
			int points;
			int GetPoints(IEnumerable<DesignTokensListenerImpl.Option> tokenOptions)
			{
				points = 0;
				foreach (var o in tokenOptions)
				{
					if (!options.Any((p) => p.Key == o.Name))
					{
						points = -1;
						break;
					}
					else
					{
						var value = options.First((p) => p.Key == o.Name).Value;
						if (o.Value.Equals(value))
						{
							points++;
						}
						else
						{
							points = -1;
							break;
						}
					}
				}
				return points;
			}
			int bestScore = -1;
			string returnValue = "";
			foreach (var optionToken in (listener.optionalDesignTokens))
			{
				var res = GetPoints(optionToken.options);
				// The strict comparison keeps the earlier set when two sets have the same score.
				if (res > bestScore)
				{
					var value = GetTokenValue(optionToken.tokens, tokenName);
					if (value != null)
					{
						bestScore = res;
						returnValue = value;
					}
				}
			}
			return returnValue;
		}

		DesignTokensListenerImpl GetListener()
		{
			return listenerCache;
		}

		DesignTokensListenerImpl listenerCache;
		DesignTokensListenerImpl GetListener(string text, OutputMessages output)
		{
			// Cache hit when the trimmed text is unchanged; output then receives no messages,
			// because nothing is parsed again.
			if (sourceCache.Trim() == text.Trim() && listenerCache != null)
			{
				return listenerCache;
			}
			var newListener = Helpers.DesignTokensListenerFactory.Get(this.KBObject, text, output);
			sourceCache = text;
			listenerCache = newListener;
			this.Tok = newListener.optionalDesignTokens;
			this.FullTokensNamesList = newListener.groupedTokenNames;
			this.GroupedTokensDictionary = newListener.groupedTokens;
			this.FullTokensDictionary = newListener.tokensDic;
			return newListener;
		}

		protected override byte[] SerializeData()
		{
			// Marks the stored format as version 1, which is the plain UTF-8 text of Source.
			TypeVersionId = 1;
			return System.Text.Encoding.UTF8.GetBytes(this.Source);
		}

		protected override void DeserializeData(byte[] data)
		{
			Source = System.Text.Encoding.UTF8.GetString(data);
		}

		protected override bool DeserializeData(BinaryStream data)
		{
			return false;
		}

		protected override string GetSerializedValue(object value)
		{
			// Values that are not strings give null.
			return value as string;
		}

		#region Constructors

		public DesignTokensPart(KBObject kbObject) : this(typeof(DesignTokensPart).GUID, kbObject)
		{
		}

		protected DesignTokensPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject)
		{
		}

		#endregion
		#region Image class helper
		/// <summary>
		/// One group for the generation template: the option name/value pairs shared by a set of
		/// images, plus those images.
		/// </summary>
		class OptionalImageData
		{
			public List<DesignTokensListenerImpl.Option> options = new List<DesignTokensListenerImpl.Option>();
			public List<Image.ImageData> images = new List<Image.ImageData>();
		}
		#endregion
	}
}
