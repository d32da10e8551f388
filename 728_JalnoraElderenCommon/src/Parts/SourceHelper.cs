/*
 * Static helpers that connect knowledge-base object parts holding source text to the language
 * service. They validate source and convert it between text, token objects, stored strings and
 * bytes. They also extract variable names, subroutines, references and parm signatures. Nearly
 * every path first gets a ParserInfo through GetParserInfo, then either creates a fresh parser
 * engine from CalroRaServices.Language or uses the shared, lazily created token converter, passing
 * the info inside a TypeDescriptorContext with the invariant culture. Several entry points return
 * true or an empty result without doing any work when the language service is unavailable.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.ComponentModel;

using Jalnora.Architecture.Common.Descriptors;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Language.Parser;

using Jalnora.Architecture.Language.ComponentModel;

using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Location;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;
using BinaryStream = Jalnora.Common.BinaryStream;
using Jalnora.Udm.Framework.References;
using JalnoraTrace = System.Diagnostics.Trace;
using Convert = Jalnora.Common.Helpers.Convert;

using SubroutinesMap = System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<Jalnora.Elderen.Common.Parser.SubroutineInfo>>;
using Jalnora.Architecture.Language.Services;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Language.Resources;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Types;

using Object = System.Object;


namespace Jalnora.Elderen.Common.Parts
{
	#region Source Helper

	public class SourceHelper
	{
		#region Statics Members

		/// <summary>
		/// Cached token converter shared by every conversion method; it stays null until
		/// SourceConverter is first read.
		/// </summary>
		private static TypeConverter m_SourceConverter;
		private static TypeConverter SourceConverter
		{
			get
			{
				// Created once from a new engine's TokenConverter on first use, so every later
				// conversion goes through that single instance.
				if (m_SourceConverter == null)
				{
					m_SourceConverter = CalroRaServices.Language.CreateEngine().TokenConverter;
				}
				return m_SourceConverter;
			}
		}
		#endregion

		#region Validation Static Methods

		/// <summary>
		/// Validates the part's current source with a parser info derived from the part, using a
		/// freshly created engine.
		/// </summary>
		internal static bool Validate(KBObjectPart objPart, OutputMessages output)
		{
			return Validate(((ISource)objPart).Source, GetParserInfo(objPart), output);
		}
		internal static bool Validate(string source, ParserInfo info, OutputMessages output)
		{
			return Validate(null, source, info, output);
		}		

		internal static bool Validate(IParserEngine parser, KBObjectPart objPart, OutputMessages output)
		{
			return Validate(parser, ((ISource)objPart).Source, GetParserInfo(objPart), output);
		}
		
		/// <summary>
		/// With no parser given and no language service, the source counts as valid and output is
		/// left untouched. Otherwise the engine's messages are appended to output even when
		/// validation fails. An exception is traced and turns the result into false, and no
		/// messages are copied then.
		/// </summary>
		internal static bool Validate(IParserEngine parser, string source, ParserInfo info, OutputMessages output)
		{
			bool result = true;
			try
			{
				if (parser == null)
				{
					if (!CalroRaServices.IsLanguageAvailable)
						return true;
					else
						parser = CalroRaServices.Language.CreateEngine();
				}
				result = parser.Validate(info, source) && result;
				// The engine may have no output collection, in which case nothing is appended.
				if (parser.Output != null)
				{
					output.AddRange(parser.Output);
				}
			}
			catch (Exception e)
			{
				JalnoraTrace.WriteLine("SourceValidation.Validate() exception : " + e.Message);
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Validates by converting the source into tokens with the shared converter, returning the
		/// token object in data for reuse. A ValidationException contributes its own messages,
		/// while other exceptions are only traced. data stays null on failure or when the language
		/// service is unavailable.
		/// </summary>
		internal static bool Validate(string source, ParserInfo info, OutputMessages output, out object data)
		{
			bool result = true;
			data = null;
			if (!CalroRaServices.IsLanguageAvailable)
				return true;
			try
			{
				data = SourceConverter.ConvertFrom(new TypeDescriptorContext(null, info), 
					CultureInfo.InvariantCulture, source);
			}
			catch (ValidationException e)
			{
				output.AddRange(e.Output);
				result = false;
			}
			catch (Exception e)
			{
				JalnoraTrace.WriteLine("SourceValidation.Validate() exception : " + e.Message);
				result = false;
			}
			return result;

		}



        internal static IEnumerable<string> GetVariablesNames(Architecture.Common.Objects.KBObjectPart objPart)
        {
            return GetVariablesNames(GetParserInfo(objPart), ((Architecture.Common.Objects.ISource)objPart).Source);
        }

        /// <summary>
        /// Lazy: the engine is created and tokens are read only when the caller enumerates. It
        /// yields, in token order, the words of tokens whose Token code is -1 and whose text starts
        /// with '&amp;', keeping the ampersand and doing no de-duplication; a token "&amp;Total"
        /// yields "&amp;Total".
        /// </summary>
        public static IEnumerable<string> GetVariablesNames(ParserInfo info, string source)
        {
            IParserEngine engine = CalroRaServices.Language.CreateEngine();
            foreach (TokenData token in engine.GetTokens(false, info, source))
            {
                if (token.Token == -1 &&
                    token.Word != null && token.Word.Length > 0 && token.Word[0] == '&')
                    yield return token.Word;
            }

        }



		#endregion


		#region Public Methods
		/// <summary>
		/// Collects subroutine definitions and calls from a part's own source into subs with a new
		/// engine, and always returns true. Parts not implementing ISource are skipped. For rules
		/// parts the tokenizer's constructor flag is true, so subroutines are also read from
		/// images.
		/// </summary>
		static bool GetSubroutines(KBObjectPart part, ParserInfo settings, SubroutinesMap subs)
        {
			if (part is ISource)
			{

				bool getSubsFromImages = (part.Type == PartType.Rules);
				SubroutineTokenizer tokenizer = new SubroutineTokenizer(getSubsFromImages);
				tokenizer.Definitions = subs;
				// When settings are given, their environment overrides both the tokenizer context
				// and the part's parser info, so collected subroutines carry the caller's
				// environment.
				if (settings != null)
				{
					tokenizer.SetContextProperty("SubroutineContextEnvironment", settings.Environment);
				}
				ParserInfo info = GetParserInfo(part);
				if (settings != null)
				{
					info.Environment = settings.Environment;
				}
				CalroRaServices.Language.CreateEngine().Tokenize(tokenizer, false, info, ((ISource)part).Source);
				tokenizer.Clean();
			}
			return true;
		}


		/// <summary>
		/// Reuses an engine that already holds processed source: Tokenize(false) gets no source, so
		/// the engine must have been validated or parsed first. Its tokenizer is swapped for the
		/// subroutine tokenizer and the previous one put back afterwards. Entries are appended to
		/// subs, so callers can merge several parts into one map.
		/// </summary>
		static bool GetSubroutines(Guid partType, IParserEngine engine, ParserInfo info, SubroutinesMap subs)
		{
			bool getSubsFromImages = (partType == PartType.Rules);
			SubroutineTokenizer tokenizer = new SubroutineTokenizer(getSubsFromImages);
			tokenizer.Definitions = subs;
            tokenizer.SetContextProperty("SubroutineTokenizerInfo", info);
			// The environment is set only when info is non-null, while info itself is stored as
			// context either way.
			if (info != null)
			tokenizer.SetContextProperty("SubroutineContextEnvironment", info.Environment);
			IParserTokenizer old = engine.Tokenizer;
			engine.Tokenizer = tokenizer;
			engine.Tokenize(false);
			tokenizer.Clean();
			engine.Tokenizer = old;
			return true;
		}

		/// <summary>
		/// Validates with LookForDefinition enabled so the engine records definitions, then adds a
		/// Signature for each definition marked public; calls are ignored. Existing items in
		/// publicSubs are kept, and the result is always true.
		/// </summary>
		public static bool GetPublicMethods(KBObjectPart objPart, string source, IList<Signature> publicSubs)
		{
			bool result = true;

			SubroutinesMap subs = new SubroutinesMap();

			IParserEngine engine = CalroRaServices.Language.CreateEngine();
			ParserInfo info = SourceHelper.GetParserInfo(objPart);
			info.Flags.LookForDefinition = true;
			engine.Validate(info, source);

			GetSubroutines(objPart.Type, engine, info, subs);

			foreach (List<SubroutineInfo> definitions in subs.Values)
			{
				foreach (SubroutineInfo definition in definitions)
				{
					if (definition.IsDefinition && definition.IsPublic)
					{
						publicSubs.Add(new Signature(objPart.KBObject, definition.Definition));
					}
				}
			}
			return result;
		}

		/// <summary>
		/// During an import reported by the knowledge manager where the ConvertingFrom90 setting is
		/// true or the file's major version is below 3, the message is added as a warning and true
		/// is returned; otherwise it is an error and false is returned. Callers AND this into their
		/// result, so downgraded messages don't fail validation.
		/// </summary>
		static bool MaskErrorMessage(KBModel model, OutputMessages output, string message, IPosition position)
		{
			IKnowledgeManagerService mgr = BLServices.KnowledgeManager;
			bool convertingFrom90 = mgr != null && mgr.GetIsImporting(model.KB) &&
				(mgr.GetCurrentImport(model.KB).Options.Settings.GetPropertyValue<bool>("ConvertingFrom90") ||
					mgr.GetCurrentImport(model.KB).ImportFileInfo.MajorVersion < 3);

			output.Add(new OutputError(message, convertingFrom90 ? MessageLevel.Warning : MessageLevel.Error, position));
			return convertingFrom90;
		}
		/// <summary>
		/// Checks every subroutine name of the part, plus the object's rules part, per environment
		/// bit. Duplicate definitions and calls to undefined subroutines go through
		/// MaskErrorMessage and can make the result false; unused definitions only produce
		/// warnings.
		/// </summary>
		public static bool ValidateSubroutines(KBObjectPart objPart, IParserEngine engine, ParserInfo settings, OutputMessages output)
		{
			bool result = true;
			SubroutinesMap subroutines = new SubroutinesMap();
			ParserInfo objPartParserInfo = SourceHelper.GetParserInfo(objPart);
			if (settings != null)
			{
				objPartParserInfo.Environment = settings.Environment;
			}

			// The part's subroutines come from the given engine, which must already hold the
			// part's parsed source.
			GetSubroutines(objPart.Type, engine, objPartParserInfo, subroutines);

			// Get subroutines from 'Rules' part that has an Engine
			RulesPart rulesPart = objPart.KBObject.Parts.Get<RulesPart>();
			if (rulesPart != null)
			{
                // The rules part's own engine is reused when present; otherwise its source is
                // tokenized afresh with the caller's settings. Both feed the same map, so a
                // subroutine defined in rules and called in this part pairs up.
                if (rulesPart.Engine != null)
                    GetSubroutines(rulesPart.Type, rulesPart.Engine, objPartParserInfo, subroutines);
                else
					GetSubroutines(rulesPart, settings, subroutines);

			}


			// Each entry groups every definition and call of one name. definitions maps an
			// environment bit to the definition that claimed it, references maps a bit to its
			// calls, and previousDefinitionEnv and usedEnv are the unions of defined and called
			// bits.
			foreach (List<SubroutineInfo> defintionsList in subroutines.Values)
			{
				Dictionary<ParserEnvironments, List<SubroutineInfo>> references = new Dictionary<ParserEnvironments, List<SubroutineInfo>>();
				Dictionary<ParserEnvironments, SubroutineInfo> definitions = new Dictionary<ParserEnvironments, SubroutineInfo>();
				ParserEnvironments previousDefinitionEnv = ParserEnvironments.None;
				ParserEnvironments usedEnv = ParserEnvironments.None;
				foreach (SubroutineInfo info in defintionsList)
				{
					if (info.IsDefinition)
					{
						// A definition whose bits don't overlap any earlier definition registers
						// under each single bit and under its combined value; env 1|2 registers
						// keys 1, 2 and 3.
						if ((info.Environment & previousDefinitionEnv) == ParserEnvironments.None) // Don't include current env in previous envs, 1st clause will handle double definition in the same env
						{
							foreach (ParserEnvironments env in GetNextEnv(info))
							{
								definitions.Add(env, info);
							}
							// Add original environment in case it has more than one bit that could have been added before
							if (!definitions.ContainsKey(info.Environment))
                                definitions.Add(info.Environment, info);
						}
						else
						{
                            // When the same combined environment is already a key, SRC0302 names
                            // the earlier line. Otherwise each bit already taken gets SRC0303 and
                            // free bits are claimed: earlier 1|2 then 2|4 means key 6 is absent,
                            // bit 2 is reported and bit 4 is added.
                            if (definitions.ContainsKey(info.Environment))
                            {
                                result = MaskErrorMessage(objPart.Model, output,
                                    Messages.FormatSRC0302_SubroutineAlreadyDefined(info.Name,
                                    definitions[info.Environment].Line),
                                    new SourceCodePosition(objPart, info.Line, info.Char, settings.Type)) && result;
                            }
                            else
                            {
                                foreach (ParserEnvironments env in GetNextEnv(info))
                                {
                                    if (definitions.ContainsKey(env))
                                    {
                                        result = MaskErrorMessage(objPart.Model, output,
                                            Messages.FormatSRC0303_SubroutineAlreadyDefinedEnvironment(
                                            info.Name, definitions[env].Line, env.ToString()),
                                            new SourceCodePosition(objPart, info.Line, info.Char, settings.Type)) && result;
                                    }
                                    else
                                    {
                                        definitions.Add(env, info);
                                    }
                                }
                            }
                        }
						// The union is updated only after the checks, so a definition never
						// collides with itself.
						previousDefinitionEnv |= info.Environment;
					}
					else
					{
						// Calls are bucketed under every bit they run in, so one call with env 1|2
						// appears in both lists.
						foreach (ParserEnvironments env in GetNextEnv(info))
						{
							if (!references.ContainsKey(env))
							{
								references.Add(env, new List<SubroutineInfo>());
							}
							references[env].Add(info);
						}
						usedEnv |= info.Environment;
					}
				}

				// Nothing is reported when the defined and called bit sets are equal.
				if (previousDefinitionEnv != usedEnv)
				{

					if (previousDefinitionEnv != ParserEnvironments.None)
					{
						// With no calls at all, the first defined bit gets one SRC0306 warning, or
						// none if that definition is public, and the loop stops. Otherwise each
						// defined bit without a call gets SRC0307: defined 1|2 and called 1 warns
						// for bit 2.
						foreach (ParserEnvironments env in GetNextEnv(previousDefinitionEnv))
						{
							if (usedEnv == ParserEnvironments.None)
							{
								if (definitions[env].IsPublic)
								{
									break;
								}
								output.Add(new OutputError(Messages.FormatSRC0306_SubroutineUnused(definitions[env].Name),
									MessageLevel.Warning, new SourceCodePosition(objPart, definitions[env].Line, definitions[env].Char, settings.Type)));
								break;
							}
							else if ((usedEnv & env) == ParserEnvironments.None)
							{
								output.Add(new OutputError(Messages.FormatSRC0307_SubroutineUnusedEnvironment(definitions[env].Name, env),
									MessageLevel.Warning, new SourceCodePosition(objPart, definitions[env].Line, definitions[env].Char, settings.Type)));
							}
						}
					}
					if (usedEnv != ParserEnvironments.None)
					{
						// Mirror case: with no definition at all, each call listed under the first
						// called bit gets SRC0304 and the loop stops. Otherwise the calls under
						// each bit lacking a definition get SRC0305: defined 1 and called 1|2
						// reports the calls under bit 2.
						foreach (ParserEnvironments env in GetNextEnv(usedEnv))
						{
							if (previousDefinitionEnv == ParserEnvironments.None)
							{
								foreach (SubroutineInfo info in references[env])
								{
									result = MaskErrorMessage(objPart.Model, output, Messages.FormatSRC0304_SubroutineNotDefined(info.Name),
										new SourceCodePosition(objPart, info.Line, info.Char, settings.Type)) && result;
								}
								break;
							}
							else if ((previousDefinitionEnv & env) == ParserEnvironments.None)
							{
								foreach (SubroutineInfo info in references[env])
								{
									result = MaskErrorMessage(objPart.Model, output, Messages.FormatSRC0305_SubroutineNotDefinedEnvironment(info.Name, env),
										new SourceCodePosition(objPart, info.Line, info.Char, settings.Type)) && result;
								}
							}
						}
					}
				}


			}
			return result;
		}
		static IEnumerable<ParserEnvironments> GetNextEnv(SubroutineInfo sub)
		{
			return GetNextEnv(sub.Environment);
		}
		/// <summary>
		/// Splits a flags value into single bits by testing 1, 2, 4 and so on while each power of
		/// two is a defined ParserEnvironments value, stopping at the first undefined one. It
		/// yields None when no tested bit is set, so callers always get at least one key. Value 5,
		/// with 1, 2 and 4 defined, yields 1 then 4.
		/// </summary>
		static IEnumerable<ParserEnvironments> GetNextEnv(ParserEnvironments subEnv)
		{
			bool hasValidValue = false;
			for (int j = 1; Enum.IsDefined(typeof(ParserEnvironments), j); j = j << 1)
			{
				ParserEnvironments auxEnv = (ParserEnvironments)j;
				if ((subEnv & auxEnv) != ParserEnvironments.None)
				{
					hasValidValue = true;
					yield return auxEnv;
				}
			}
			if (!hasValidValue)
			{
				yield return ParserEnvironments.None;
			}
		}

		/// <summary>
		/// Prefers the info the owning object returns for this part type when it implements
		/// ISingleSourceObject and the result is non-null; otherwise builds one from the part.
		/// Callers such as GetPublicMethods and LoadSignature change flags on the returned
		/// instance.
		/// </summary>
		public static ParserInfo GetParserInfo(KBObjectPart part)
        {
            ISingleSourceObject singleSource = part.KBObject as ISingleSourceObject;
            if (singleSource != null)
            {
                ParserInfo info = singleSource.GetParserInfo(part.Type);
                if (info != null) return info;
            }
			return new ParserInfo(part);
		}

		#region ToStorage / ToByteArray
		/// <summary>
		/// Converts a source string into array of bytes
		/// </summary>
		/// <param name="source">A source string</param>
		/// <returns>The array of bytes for the source</returns>
		internal static byte[] ToByteArray(string source, SourcePart part, out object tokens)
		{
            // Tokenizes and serializes the text in one pass, handing the token object back through
            // tokens.
            ParserInfo info = GetParserInfo(part);
            source = ToStorage(source, info, out tokens);
			return Convert.ToByteArray(source);
		}
		
		/// <summary>
		/// Tokens come from converting the engine itself rather than text, so the engine's current
		/// parsed state is what gets serialized.
		/// </summary>
		internal static byte[] ToByteArray(IParserEngine engine, SourcePart part, out object tokens)
		{
            ParserInfo info = GetParserInfo(part);
            tokens = SourceConverter.ConvertFrom(new TypeDescriptorContext(null, info),
                CultureInfo.InvariantCulture, engine);
			return Convert.ToByteArray(((StringStorage)ToStorage(info, tokens)).Data);
		}
		#endregion

		#region ToStorage methods
		/// <summary>
		/// Round-trips text through tokens into the stored string form, discarding the tokens;
		/// returns null when the converter can't produce a StringStorage.
		/// </summary>
		public static string ToStorage(string source, ParserInfo info)
		{
			object tokens;
			return ToStorage(source, info, out tokens);
		}

		internal static string ToStorage(string source, ParserInfo info, out object tokens)
		{
			tokens = ToTokens(source, info);
			StringStorage result = ToStorage(info, tokens) as StringStorage;
			if (result != null)
			{
				return result.Data;
			}
			return null;
		}
		internal static object ToTokens(string source, ParserInfo info)
		{
			return SourceConverter.ConvertFrom(new TypeDescriptorContext(null, info),
				CultureInfo.InvariantCulture, source);
		}

		internal static object ToStorage(ParserInfo info, object tokens)
		{
			if (SourceConverter.CanConvertTo(typeof(StringStorage)))
			{
				return SourceConverter.ConvertTo(
						new TypeDescriptorContext(null, info),
						CultureInfo.InvariantCulture,
						tokens,
						typeof(StringStorage));
			}
			return null;
		}
		#endregion

		#region FromStorage methods
		/// <summary>
		/// Uses a fresh engine rather than the shared converter to turn stored text back into
		/// source text.
		/// </summary>
		public static string FromStorage(string source, ParserInfo info)
		{
			IParserEngine engine = CalroRaServices.Language.CreateEngine();
			return engine.ConvertSourceToString(info, source);
		}

		/// <summary>
		/// Convert is the project's helper alias, not System.Convert. The decoded text goes to the
		/// (ParserInfo, string) overload, which returns tokens rather than text.
		/// </summary>
		internal static object FromStorage(byte[] partInfo, Object context)
		{
			string source = Convert.ToString(partInfo, context);
			return FromStorage(GetParserInfo(context as KBObjectPart), source);
		}

		internal static object FromStorage(BinaryStream data, Object context)
		{
			return FromStorage(GetParserInfo(context as KBObjectPart), data);
		}


		/// <summary>
		/// Stored text is wrapped in StringStorage, the source type the converter is asked about;
		/// the result is null when that conversion is unsupported.
		/// </summary>
		internal static object FromStorage(ParserInfo info, string value)
		{
			if (SourceConverter.CanConvertFrom(typeof(StringStorage)))
			{
				return SourceConverter.ConvertFrom(
						new TypeDescriptorContext(null, info),
						CultureInfo.InvariantCulture,
						new StringStorage(value));
			}
			return null;
		}

		/// <summary>
		/// Stored bytes are decoded as UTF-8 by default.
		/// </summary>
		internal static object FromStorage(ParserInfo info, BinaryStream data)
		{
			return FromStorage(info, data, new System.Text.UTF8Encoding());
		}

		/// <summary>
		/// The converter reads straight from the reader when it accepts a TextReader; otherwise the
		/// whole text is read and sent through the StringStorage path. Both the reader and the
		/// stream are disposed before returning.
		/// </summary>
		internal static object FromStorage(ParserInfo info, BinaryStream data, System.Text.Encoding encoding)
		{
			using (System.IO.Stream stream = data.GetStream())
			{
				using (System.IO.TextReader textReader = new System.IO.StreamReader(stream, encoding))
				{
					if (SourceConverter.CanConvertFrom(typeof(System.IO.TextReader)))
					{
						return SourceConverter.ConvertFrom(
								new TypeDescriptorContext(null, info),
								CultureInfo.InvariantCulture,
								textReader);
					}
					else
					{
						return FromStorage(info, textReader.ReadToEnd());
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Serializes an existing token object; when no StringStorage results, null data is passed
		/// on to Convert.ToByteArray.
		/// </summary>
		internal static byte[] ToByteArray(object source, SourcePart part)
		{
            ParserInfo info = GetParserInfo(part);
            string data = null;
			StringStorage result = ToStorage(info, source) as StringStorage;
			if (result != null)
			{
				data = result.Data;
			}
			return Convert.ToByteArray(data);
		}

		/// <summary>
		/// Converts tokens to plain source text, or returns null when string is not a supported
		/// target; context is cast to KBObjectPart for its parser info.
		/// </summary>
		internal static string ToString(object source, Object context)
		{
			string result = null;
			if (SourceConverter.CanConvertTo(typeof(string)))
			{
				ParserInfo info = GetParserInfo(context as KBObjectPart);
				result = SourceConverter.ConvertTo(
						new TypeDescriptorContext(null, info),
						CultureInfo.InvariantCulture,
						source,
						typeof(string)) as string;
			}
			return result;
		}

		internal static string ToKMW(object source, KBObjectPart part)
		{
			return ToKMW(source, GetParserInfo(part));
		}

		internal static string ToGuidString(object source, KBObjectPart part)
		{
			return ToGuidString(source, GetParserInfo(part));
		}

		/// <summary>
		/// Returns the KMString data, or null when that target is unsupported or the result isn't a
		/// KMString.
		/// </summary>
		internal static string ToKMW(object source, ParserInfo context)
		{
			string result = null;
			if (SourceConverter.CanConvertTo(typeof(KMString)))
			{
				KMString km = SourceConverter.ConvertTo(
						new TypeDescriptorContext(null, context),
						CultureInfo.InvariantCulture,
						source,
						typeof(KMString)) as KMString;
				if (km != null)
				{
					result = km.Data;
				}
			}
			return result;
		}


		/// <summary>
		/// Same pattern for KMGuidString, returning its Data or null.
		/// </summary>
		internal static string ToGuidString(object source, ParserInfo context)
		{
			string result = null;
			if (SourceConverter.CanConvertTo(typeof(KMGuidString)))
			{
				KMGuidString id = SourceConverter.ConvertTo(
						new TypeDescriptorContext(null, context),
						CultureInfo.InvariantCulture,
						source,
						typeof(KMGuidString)) as KMGuidString;
				if (id != null)
				{
					result = id.Data;
				}
			}
			return result;
		}

		/// <summary>
		/// Yields only the target keys; references are computed with a null source key.
		/// </summary>
		internal static IEnumerable<EntityKey> GetReferencedEntities(string source, ParserInfo info,
			Jalnora.Architecture.Common.Objects.KBModel model)
		{
			foreach (EntityReference reference in
				GetReferences(source, info, model, null))
				yield return reference.To;
		}

		internal static IEnumerable<Jalnora.Udm.Framework.References.EntityReference> GetReferences(
			IParserEngine engine, KBObjectPart part)
		{
		    ParserInfo info = SourceHelper.GetParserInfo(part);
            return GetReferences(engine, ((ISource)part).Source, info, part.KBObject.Model, part.Key);
		}

		internal static IEnumerable<Jalnora.Udm.Framework.References.EntityReference> GetReferences(
			KBObjectPart sourcePart)
		{
			KBObjectPart part = sourcePart;
			ParserInfo info = SourceHelper.GetParserInfo(part);
			return GetReferences(((ISource)part).Source, info, part.KBObject.Model, part.Key);
		}

		internal static IEnumerable<Jalnora.Udm.Framework.References.EntityReference> GetReferences(
			string source, ParserInfo info, KBModel model, EntityKey key)
		{
			return GetReferences(null, source, info, model, key);
		}

		/// <summary>
		/// Iterator: engine creation, validation and extraction happen only on enumeration, and the
		/// sequence is empty with no parser and no language service. An engine already validated is
		/// used as is, so source and info are then ignored. Messages that aren't OutputReference
		/// are skipped.
		/// </summary>
		public static IEnumerable<Jalnora.Udm.Framework.References.EntityReference> GetReferences(
			IParserEngine parser, string source, ParserInfo info, KBModel model, EntityKey key)
		{
			if (parser == null)
			{
				if (!CalroRaServices.IsLanguageAvailable)
					yield break;
				else
					parser = CalroRaServices.Language.CreateEngine();
			}
			OutputMessages output = new OutputMessages();

			if ((parser.IsValidated || parser.Validate(info, source)) && parser.GetReferences(output))
			{
				// Adding entities.
				foreach (BaseMessage message in output)
				{
					OutputReference reference = message as OutputReference;
					if (reference != null)
					{
						EntityKey toKey = new EntityKey(reference.ReferencedClass, reference.ReferencedId);
						// A reference to an SDT level entity produces up to two entries:
						// part-to-object to the owning SDT with value 1 when the loader finds it,
						// and part-to-part to the level itself with value 4.
						if (toKey.Type == typeof(Parts.SDT.SDTLevelEntity).GUID)
						{
							Objects.SDT parent = Objects.Sdt.SDTLoader.GetParent(model, toKey);
							if (parent != null)
							{
								yield return new Udm.Framework.References.EntityReference(model, key, 
									parent.Key,
									1,
									Jalnora.Udm.Framework.References.ReferenceType.PartToObject);
							}
							yield return new Udm.Framework.References.EntityReference(model, key, toKey, 
								4,
								Jalnora.Udm.Framework.References.ReferenceType.PartToPart);
						}
						else
						{
							// Other targets use the reference's link type when it is positive, and
							// 1 otherwise.
							if (reference.ReferenceLinkType > 0)
							{
								yield return new Udm.Framework.References.EntityReference(model, key, toKey, reference.ReferenceLinkType,
									Jalnora.Udm.Framework.References.ReferenceType.PartToObject);
							}
							else
							{
								yield return new Udm.Framework.References.EntityReference(model, key, toKey, 
									1,
									Jalnora.Udm.Framework.References.ReferenceType.PartToObject);
							}
						}
					}
				}
			}
		}
		#endregion

		#region Signature
		/// <summary>
		/// Null parts and parts without source return false; parameters of data provider objects
		/// default to IN access.
		/// </summary>
		static bool LoadSignature(KBObjectPart part, IList<RuleDefinition> signatures)
		{
			if (part != null && part is ISource)
			{
				ParserInfo info = GetParserInfo(part);
				string source = ((ISource)part).Source;
				bool defaultParameterIn = part.KBObject.Type == ObjClass.DataProvider;
				return LoadSignature(info, source, defaultParameterIn, signatures);
			}
			return false;

		}

		/// <summary>
		/// Sets LookForDefinition on the caller's info instance, then parses and runs
		/// ParmRuleTokenizer over it. signatures is cleared and refilled only when an engine is
		/// obtained. Any exception is swallowed and gives false, leaving signatures as it was if
		/// the failure came before clearing.
		/// </summary>
		public static bool LoadSignature(ParserInfo info, string source, bool defaultParameterIn,
            IList<RuleDefinition> signatures)
        {
            bool result = false;
            try
            {
                info.Flags.LookForDefinition = true;

                ParmRuleTokenizer tokenizer = new ParmRuleTokenizer(info);
                if (defaultParameterIn)
                {
                    tokenizer.DefaultParameterAccess = RuleDefinition.ParameterAccess.PARM_IN;
                }

                IParserEngine engine = CalroRaServices.Language.CreateEngine();
                if (engine != null)
                {
                    engine.ParseSource(info, engine.GetStringBuffer(source));
                    engine.Tokenizer = tokenizer;
                    engine.Tokenize();

                    // Load values
                    signatures.Clear();
                    foreach (RuleDefinition definition in tokenizer.GetDefinition())
                    {
                        signatures.Add(definition);
                    }
                    result = true;
                }
            }
            catch { }
            return result;
        }


        /// <summary>
        /// Wraps loaded parm definitions as Signature, or as DataProviderSignature for data
        /// providers. When a data provider loads no definition, one signature built from a bare
        /// "parm" definition is added. Existing signatures are replaced only on success, and
        /// exceptions give false.
        /// </summary>
        public static bool LoadSignature(KBObjectPart part, IList<Signature> signatures)
        {
            bool result = false;
            if (part != null)
            {
                try
                {
                    List<RuleDefinition> values = new List<RuleDefinition>();
                    if (LoadSignature(part, values))
                    {
                        signatures.Clear();
                        if (part.KBObject.Type == ObjClass.DataProvider)
                        {
                            foreach (RuleDefinition definition in values)
                            {
                                signatures.Add(new DataProviderSignature(part.KBObject, definition));
                            }
                            if (signatures.Count == 0)
                            {
                                signatures.Add(new DataProviderSignature(part.KBObject, new RuleDefinition("parm")));
                            }
                        }
                        else
                        {
                            foreach (RuleDefinition definition in values)
                            {
                                signatures.Add(new Signature(part.KBObject, definition));
                            }
                        }
                        result = true;
                    }
                }
                catch { }
            }
            return result;
        }

        /// <summary>
        /// Signature for data providers that appends the output structure as a trailing OUT
        /// parameter named ReturnValue and resolves that name on lookup.
        /// </summary>
        public class DataProviderSignature : Signature
        {
            private Variable m_OutputVariable;

            /// <summary>
            /// Builds the ReturnValue variable from the object's OutputSDT reference: transaction
            /// targets get the GX_BUSCOMP type, others GX_SDT, and OutputCollection sets
            /// IsCollection. Returns null for a null object or a missing output structure.
            /// </summary>
            public static Variable CreateReturnValueVariable(DataProvider kbObject)
            {
                if (kbObject == null) return null;

                KBObjectReference structure = kbObject.GetPropertyValue<KBObjectReference>("OutputSDT");
                if (structure != null)
                {
                    Variable returnVariable = new Variable(kbObject.Parts.Get<VariablesPart>());
                    returnVariable.Name = "ReturnValue";
                    string serializedType = StructureTypeReference.SerializeToString(
                        new StructureTypeReference(structure.EntityKey.Type, structure.EntityKey.Id));
                    if (structure.EntityKey.Type == ObjClass.Transaction)
                    {
                        returnVariable.SetPropertyValue("ATTCUSTOMTYPE", new AttCustomType(serializedType, (int)eDBType.GX_BUSCOMP));
                    }
                    else
                    {
                        returnVariable.SetPropertyValue("ATTCUSTOMTYPE", new AttCustomType(serializedType, (int)eDBType.GX_SDT));
                    }
                    returnVariable.IsCollection = kbObject.GetPropertyValue<bool>("OutputCollection");
                    return returnVariable;
                }
                return null;
            }


            /// <summary>
            /// The output parameter is added to the passed RuleDefinition itself, so the caller's
            /// definition object is modified.
            /// </summary>
            public DataProviderSignature(KBObject kbObject, RuleDefinition definition) : base(kbObject, definition)
            {
                m_OutputVariable = CreateReturnValueVariable(kbObject as DataProvider);
                if (m_OutputVariable != null)
                {
                    definition.AddParameter(m_OutputVariable, RuleDefinition.ParameterAccess.PARM_OUT, true);
                }
            }

            /// <summary>
            /// Falls back to the output variable on a case-insensitive name match when the base
            /// lookup finds nothing, so "returnvalue" resolves as well.
            /// </summary>
            protected override Variable GetVariable(string name)
            {
                Variable var =  base.GetVariable(name);

				if (var == null && m_OutputVariable != null && string.Compare(name, m_OutputVariable.Name, true) == 0)
				{
					var = m_OutputVariable;
				}

                return var;
            }
        }

        #endregion
	}
	#endregion
}
