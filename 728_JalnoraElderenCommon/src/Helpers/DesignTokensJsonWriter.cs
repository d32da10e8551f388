/*
 * Turns design-token source text into JSON on a Jayrock writer: a "Tokens" array with one object
 * per option combination, each holding an optional "Options" object and a "Values" object, then an
 * optional "TokensDefaultOptions" object. Parsing goes through DesignTokensListenerFactory.Get,
 * and rejected values are recorded as MTD0003 entries in the shared OutputMessages. In the web
 * case each token is written with its reference's metadata string or its raw value. Otherwise only
 * literal values are written, normalized through DesignSystemProperties, and each is also written
 * under the names of tokens from the imported design systems whose reference matches its full
 * name.
 */
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Location;
using Jalnora.Elderen.Common.Objects;
using EldeRen.Design.Grammars;
using EldeRen.Design.Grammars.Utils;
using static Elderen.Design.Grammars.DesignTokensListenerImpl;
using Jayrock.Json;
using static Jalnora.Elderen.Common.Helpers.DesignTokensListenerFactory;
using Elderen.Design.Grammars;
using Jalnora.Architecture.Common.Location;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Helpers
{
	using Token = global::Elderen.Design.Grammars.DesignTokensListenerImpl.Token;
	public class DesignTokensJsonWriter
	{
		/// <summary>
		/// Receives only members and values: the caller must already have an object open on it,
		/// since WriteJson starts with a member name.
		/// </summary>
		readonly JsonTextWriter _writer;
		readonly bool _isWeb;
		/// <summary>
		/// Built from the part's model and used both for value normalization and for mapping
		/// transform properties to JSON names.
		/// </summary>
		readonly DesignSystemProperties _dsp;
		/// <summary>
		/// Error sink shared by parsing and by value warnings; when it is null, warnings are
		/// dropped.
		/// </summary>
		readonly OutputMessages _output;
		readonly KBObjectPart _kbObjectPart;

		/// <summary>
		/// Collects messages into a new list the caller never sees, so errors only reach callers of
		/// the other constructor.
		/// </summary>
		public DesignTokensJsonWriter(KBObjectPart part, JsonTextWriter writer, bool isWeb) : this(part, writer, isWeb, new OutputMessages()) {}
		public DesignTokensJsonWriter(KBObjectPart part, JsonTextWriter writer, bool isWeb, OutputMessages output)
		{
			_writer = writer;
			_isWeb = isWeb;
			_output = output;
			_kbObjectPart = part;
			_dsp = new DesignSystemProperties(part.Model);
		}

		/// <summary>
		/// Marked obsolete with error set to true, so any call to it fails to compile.
		/// </summary>
		[System.Obsolete("Deprecated, please use IsValid(KBObject obj, string source) as needed", true)]
		public static bool IsValid(string source) { return IsValid(null, source);}

		/// <summary>
		/// Parses with a throwaway message list; the source counts as valid when parsing yields a
		/// listener and no errors were recorded.
		/// </summary>
		public static bool IsValid(KBObject obj, string source)
		{ 
			var opt = new OutputMessages(); 
			return (Get(obj, source, opt) != null) && (opt.HasErrors == false); 
		}

		public void WriteJson(string source)
		{
			// Null, empty or whitespace source writes nothing at all, not even the "Tokens"
			// member.
			if (string.IsNullOrWhiteSpace(source))
				return;

			Dictionary<string, IDictionary<string, IList<string>>> backwardCompatibleCustomMapping = null;
			if (!_isWeb)
			{
				List<DesignTokensPart> importedDSList = new List<DesignTokensPart> { };

				// Depth-first: a system's imports are added before the system itself, so the
				// current system ends up last and its values override imported ones in the loop
				// below. A system imported twice appears twice in the list.
				void AddPartAndImported(DesignSystem id)
				{
					// Imports are found by parsing the design system's styles source; only DSO
					// imports of the Tokens or Style part are followed.
					foreach (DesignStylesListenerImpl.ExternalImport extImport in DesignStylesListenerFactory.Get(_dsp, id.DesignStyles.Source).externalImports)
					{
						if (extImport.Type == DesignStylesListenerImpl.ExternalImportType.DSO)
						{
							if (extImport.DSPart == DesignStylesListenerImpl.DSPart.Tokens || extImport.DSPart == DesignStylesListenerImpl.DSPart.Style)
							{
								DesignSystem kb = DesignSystem.Get(id.Model, new QualifiedName(extImport.Name));
								AddPartAndImported(kb);
							}
						}
					}
					importedDSList.Add(id.DesignTokens);
				}
				// The part's owner must be a DesignSystem, otherwise this cast throws.
				AddPartAndImported((DesignSystem)_kbObjectPart.KBObject);

				// Keyed by OptionsKey; each inner map goes from token full name to the reference
				// string "Identifier_Name".
				var finalDictionary = new Dictionary<string, IDictionary<string, string>>();
				foreach (var dsPart in importedDSList)
				{
					foreach (var tok in Get(dsPart.KBObject, dsPart.Source, _output).optionalDesignTokens)
					{
						var optionKey = OptionsKey(tok.options);

						if (!finalDictionary.TryGetValue(optionKey, out IDictionary<string, string> finalTokenList))
						{
							finalTokenList = new Dictionary<string, string>();
							finalDictionary[optionKey] = finalTokenList;
						}

						foreach (var tokType in GetTokenEnum(tok.tokens))
						{
							foreach (var tokItem in tokType.tokens)
							{
								// A later token without a reference removes the earlier mapping,
								// so overriding a reference with a literal drops it.
								if (tokItem.tokenValue == null)
								{
									finalTokenList.Remove(tokItem.fullName);
								}
								else
								{
									finalTokenList[tokItem.fullName] = $"{tokItem.tokenValue.Identifier}_{tokItem.tokenValue.Name}";
								}
							}
						}
					}
				}

				// Inverts each inner map to reference string → names using it; for example
				// {"a":"x_y","b":"x_y"} becomes {"x_y":["a","b"]}.
				backwardCompatibleCustomMapping = finalDictionary.ToDictionary(kvp => kvp.Key, kvp =>
				{
					IDictionary<string, IList<string>> reversed = new Dictionary<string, IList<string>>();
					foreach (var pair in kvp.Value)
					{
						if (!reversed.TryGetValue(pair.Value, out IList<string> aliases))
						{
							aliases = new List<string>();
							reversed[pair.Value] = aliases;
						}
						aliases.Add(pair.Key);
					}
					return reversed;
				});
			}

			// The source argument is parsed here, not the part's stored source, even though the
			// mapping above read stored sources.
			var listener = Get(_kbObjectPart.KBObject, source, _output);

			_writer.WriteMember("Tokens");
			_writer.WriteStartArray();
			foreach (var tok in listener.optionalDesignTokens)
			{
				_writer.WriteStartObject();

				if (tok.options.Count > 0)
				{
					_writer.WriteMember("Options");
					_writer.WriteStartObject();
					foreach (var option in tok.options)
					{
						// Option names and values are lowercased; the same happens for default
						// options below.
						_writer.WriteMember(option.Name.ToLower());
						_writer.WriteString(option.Value.ToLower());
					}
					_writer.WriteEndObject();
				}

				_writer.WriteMember("Values");
				_writer.WriteStartObject();

				foreach (var tokType in GetTokenEnum(tok.tokens))
				{
					foreach (var tokItem in tokType.tokens)
					{
						if (_isWeb)
						{
							// A token with neither a reference nor a literal value is reported and
							// left out.
							if (tokItem.tokenValue == null && tokItem.value == null)
							{
								ShowInvalidTokenValueWarning(tokItem);
							}
							else
							{
								_writer.WriteMember(tokItem.fullName);
								if (tokItem.tokenValue != null)
								{
									_writer.WriteString(tokItem.tokenValue.ToMetadataString());
								}
								else
								{									
									_writer.WriteString(tokItem.value);
								}							
							}	
						}
						else if (tokItem.tokenValue == null)
						{
							string fixedValue;

							// Categories are told apart by comparing the Token object with each
							// field of tok.tokens.
							if (tokType == tok.tokens.colors)
							{
								fixedValue = DesignSystemProperties.FixColorToJson(tokItem.value);
							}
							else if (tokType == tok.tokens.spacing || tokType == tok.tokens.borders || tokType == tok.tokens.radius || tokType == tok.tokens.fontSizes)
							{
							    fixedValue = DesignSystemProperties.ValidateMeasure(tokItem.value);
							}
							else if(tokType == tok.tokens.custom)
							{
								// Custom values try color, then measure, then fall back to the raw
								// text, so they never become null here.
								fixedValue = DesignSystemProperties.FixColorToJson(tokItem.value) ?? DesignSystemProperties.ValidateMeasure(tokItem.value) ?? tokItem.value;
							}
							else
							{
								fixedValue = tokItem.value;
							}

							// A null here means the color or measure normalizer rejected the
							// value; the token is reported and skipped.
							if (fixedValue == null)
							{
								ShowInvalidTokenValueWarning(tokItem);
								continue;
							}
								
							var uniqueTokenNames = new List<string>(new [] { tokItem.fullName });

							// Looks up aliases under every subset of this entry's options, so
							// mappings from less specific option sets also apply. With options a
							// and b the keys are "", "b", "a", "a,b" (each written as name:value).
							foreach (var optionKey in ExpandOptionsKeys(Enumerable.Empty<Option>(), tok.options.OrderBy(o => o.Name)))
							{
								if (backwardCompatibleCustomMapping.TryGetValue(optionKey, out IDictionary<string, IList<string>> val) && val.TryGetValue(tokItem.fullName, out IList<string> allAliases))
								{
									uniqueTokenNames.AddRange(allAliases);
								}
							}

							// Distinct drops repeats, such as an alias equal to the token's own
							// name.
							foreach (var tokenName in uniqueTokenNames.Distinct())
							{
								_writer.WriteMember(tokenName);
								// Only custom values with a parenthesis become a nested object;
								// every other value is written as a string.
								if (tokType == tok.tokens.custom && fixedValue.Contains("("))
								{
									WriteMultiProperty(fixedValue, tokItem.position);
								}
								else
								{
									_writer.WriteString(fixedValue);
								}
							}
						}
					}
				}

				// Closes "Values", then the per-entry object.
				_writer.WriteEndObject();

				_writer.WriteEndObject();
			}

			_writer.WriteEndArray();

			if (listener.DefaultOptions.Count > 0)
			{
				_writer.WriteMember("TokensDefaultOptions");
				_writer.WriteStartObject();

				foreach (var option in listener.DefaultOptions)
				{
					_writer.WriteMember(option.Key.ToLower());
					_writer.WriteString(option.Value.ToLower());
				}

				_writer.WriteEndObject();
			}
		}

		/// <summary>
		/// Records an MTD0003 entry at error level, placed at the item's start line and column
		/// within this part.
		/// </summary>
		void ShowInvalidTokenValueWarning(Item item)
		{
			if (_output != null)
			{
				IPosition position = new SourcePosition(_kbObjectPart, item.position.StartLine, item.position.StartColumn);
				string message = Messages.FormatMTD0003_InvalidTokenPropertyValue(item.value, item.caption);
				_output.Add(new OutputError(MetadataErrorCode.MTD0003_InvalidTokenPropertyValue, message, MessageLevel.Error, position));
			}
		}

		/// <summary>
		/// Writes an object for a value such as "rotate(45deg) scale(2)". Every function is read as
		/// a Transform property and written under each JSON name for which GetJsonValue returns a
		/// value; a function that yields none is reported.
		/// </summary>
		void WriteMultiProperty(string multiValue, PositionRange position)
		{
			_writer.WriteStartObject();

			foreach (var prop in ParseMultiProperties(multiValue, position))
			{	
				bool foundAtLeastOnce = false;

				IDesignSystemProperties.Type parsedType = IDesignSystemProperties.Type.Transform;

				foreach (string posibleName in _dsp.GetJsonNames(parsedType, prop.fullName))
				{
					string postfixedValue = _dsp.GetJsonValue(parsedType, posibleName, prop);
					if (postfixedValue != null)
					{
						foundAtLeastOnce = true;
						_writer.WriteMember(posibleName);
						_writer.WriteString(postfixedValue);
					}
				}

				if (!foundAtLeastOnce)
				{
					ShowInvalidTokenValueWarning(prop);
				}
			}

			_writer.WriteEndObject();
		}

		/// <summary>
		/// Splits on single spaces and keeps each piece matching name(args); other pieces are
		/// dropped silently. "rotate(45deg) scale(2)" gives items (rotate, 45deg) and (scale, 2),
		/// all sharing the token's position.
		/// </summary>
		static List<Item> ParseMultiProperties(string value, PositionRange position)
		{
			var res = new List<Item>();

			var sequences = value.Split(' ');
			foreach (var seq in sequences)
			{
				var seqMatch = new System.Text.RegularExpressions.Regex(@"(\w+)\((.*)\)").Match(seq);
				if (seqMatch.Success)
				{
					res.Add(new Item{ fullName = seqMatch.Groups[1].Value, value = seqMatch.Groups[2].Value, position = position});
				}
			}

			return res;
		}

		/// <summary>
		/// Fixed order of the thirteen categories, custom last; the JSON "Values" members follow
		/// this order.
		/// </summary>
		public static IEnumerable<Token> GetTokenEnum(Tokens tokens)
		{
			yield return tokens.borders;
			yield return tokens.colors;
			yield return tokens.fonts;
			yield return tokens.fontSizes;
			yield return tokens.mediaQueries;
			yield return tokens.opacity;
			yield return tokens.radius;
			yield return tokens.shadows;
			yield return tokens.spacing;
			yield return tokens.times;
			yield return tokens.timingFunction;
			yield return tokens.zIndex;	
			yield return tokens.custom;
		}

		/// <summary>
		/// Sorts by name before joining, so option order does not matter: size=large and mode=dark
		/// give "mode:dark,size:large".
		/// </summary>
		internal static string OptionsKey(IEnumerable<Option> options) {
			return string.Join(",", options.OrderBy(o => o.Name).Select(o => o.Name + ":" + o.Value));
		}

		/// <summary>
		/// Yields the key of every subset of options, each joined to fixedOptions, with the full
		/// set last. For [a,b]: the i=0 branch yields "" and "b", the i=1 branch yields "a", then
		/// "a,b". Three options yield all eight subsets once each.
		/// </summary>
		internal static IEnumerable<string> ExpandOptionsKeys(IEnumerable<Option> fixedOptions, IEnumerable<Option> options) {			
			var c = options.Count();
			for (int i = 0; i < c; ++i) {
				foreach (var k in ExpandOptionsKeys(fixedOptions.Concat(options.Take(i)), options.Skip(i+1))) {
					yield return k;
				}
			}
			yield return OptionsKey(fixedOptions.Concat(options));
		}

	}
}
