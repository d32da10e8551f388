/*
 * Parses a source buffer into an object structure, validates that structure, and walks it with a
 * pluggable tokenizer to produce references, token lists, serialized source text or a Prolog
 * string. ParseSource must run first. It resets the parser messages and the structure, and loads
 * the buffer and settings into the shared item manager. It then runs one of two parser engines,
 * chosen by a context flag, and re-anchors error positions onto the current object. The parsed
 * structure is wrapped lazily through the factory, and its validation result is cached in a
 * nullable flag that is cleared whenever a new wrapper is built. Conversion methods swap in a
 * specialized tokenizer, call Tokenize (which validates first by default), read that tokenizer's
 * output and then put the previous tokenizer back on their normal path.
 */
using System;
using System.Linq;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;

using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.ComponentModel;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Packages;

using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Language;
using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.Common.Language.ComponentModel;
using Jalnora.Common.Language.Parser.Buffers;

using Jalnora.Elderen.Language;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Interop;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.Services;

using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;

using Jalnora.Udm.Framework.References;

using Jalnora.Elderen.Language.Parser;
using Jalnora.Common.Language.ParserV2;
using Jalnora.Common.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser
{
    /// <summary>
    /// Holds per-parse state, so an instance works on one source at a time; each ParseSource call
    /// replaces the previous structure and parser messages.
    /// </summary>
    public class ParserManager : IParserEngine2
    {
        /// <summary>
        /// Created lazily by Manager; it carries the buffer, settings, parser type, part type and
        /// parsed structure from parsing through validation and tokenizing.
        /// </summary>
        private Helpers.ItemManager m_Manager;
        private IParserTokenizer m_Tokenizer;
        /// <summary>
        /// Factory wrapper around the parsed structure, cached by WrappedStructure and cleared
        /// whenever Structure is assigned.
        /// </summary>
        private IParserObjectBase m_Structure;
        /// <summary>
        /// Null means the current wrapper has not been validated yet; true or false is the cached
        /// result of the last Validate on it.
        /// </summary>
        private bool? m_IsValidStructure;
        /// <summary>
        /// Messages from the last parse only, kept apart so Validate can rebuild Messages starting
        /// from them.
        /// </summary>
        private OutputMessages m_ParserMessages;
        /// <summary>
        /// Collected output of parsing, validation and tokenizing, which callers read through
        /// Output.
        /// </summary>
        private OutputMessages m_Messages;
        private ParserInfo m_Info;

        /// <summary>
        /// Initialize assigns the static FactoryManager.Factory, so constructing any instance
        /// replaces the factory set used by every other instance.
        /// </summary>
        public ParserManager()
        {
            this.Initialize();
        }

        private Helpers.ItemManager Manager
        {
            get
            {
                if (this.m_Manager == null)
                    this.m_Manager = new Helpers.ItemManager();
                return this.m_Manager;
            }
            set
            {
                this.m_Manager = value;
            }
        }

        /// <summary>
        /// Assigning a structure also drops the cached wrapper, so the next WrappedStructure read
        /// rebuilds it from the new data.
        /// </summary>
        private ObjectBaseCollection Structure
        {
            get { return this.Manager.ParsedStructure; }
            set
            {
                this.Manager.ParsedStructure = value;
                this.m_Structure = null;
            }
        }

        /// <summary>
        /// Built on first read; building a fresh wrapper resets the validation flag to null so that
        /// Validate runs again on it. Returns null when nothing was parsed.
        /// </summary>
        internal IParserObjectBase WrappedStructure
        {
            get
            {
                if (this.m_Structure == null && this.Structure != null)
                {
                    this.m_Structure = FactoryManager.Factory.CreateObject(this.Structure);
                    this.IsValidStructure = null;
                }
                return this.m_Structure;
            }
        }

        /// <summary>
        /// True only after Validate succeeded on the current wrapper; a null or false flag both
        /// give false.
        /// </summary>
        public bool IsValidated
        {
            get { return this.IsValidStructure == true ? true : false; }
        }

        private bool? IsValidStructure
        {
            // Reads as false while no wrapper has been built, whatever value is stored, so a
            // cached result is never reported without a wrapper.
            get { return (this.m_Structure == null) ? false : this.m_IsValidStructure; }
            set { this.m_IsValidStructure = value; }
        }

        internal ParserInfo Info
        {
            get { return this.m_Info; }
            set { this.m_Info = value; }
        }

        private OutputMessages ParserMessages
        {
            // The getter creates an empty collection when the field is null, so assigning null is
            // how this class clears the parser messages.
            get { return (this.m_ParserMessages == null) ? this.m_ParserMessages = new OutputMessages() : this.m_ParserMessages; }
            set { this.m_ParserMessages = value; }
        }

        internal OutputMessages Messages
        {
            // Same lazy creation as ParserMessages: setting null clears the collection, and the
            // next read returns a new, empty one.
            get { return (this.m_Messages == null) ? this.m_Messages = new OutputMessages() : this.m_Messages; }
            set { this.m_Messages = value; }
        }

        private void Initialize()
        {
            FactoryManager.Factory = new Factories.GGGFactories();
        }

        // Validates the buffer Type
        private void SetBufferType(ParserInfo info)
        {
            // Unknown is rejected with a GxException before any manager state changes.
            if (info.Type == ParserType.Unknown)
                throw new GxException(Jalnora.Common.Language.Resources.Messages.FormatSRC0004_UnknownBufferType(info.Type));

            this.Manager.PartType = info.PartType;

            // StructureRuleEvt buffers are parsed with the Rules grammar; GetStructureToValidate
            // later wraps the resulting commands in an XMLRULES command line.
            switch (info.Type)
            {
                case ParserType.StructureRuleEvt:
                    this.Manager.Type = ParserType.Rules;
                    break;
                default:
                    this.Manager.Type = info.Type;
                    break;
            }
        }

        /// <summary>
        /// Writes the TokenConverter's text form of the token list into source. A conversion
        /// failure is rethrown as a GxException. With a part type and a current object, the message
        /// names the object and the part, using the descriptor name when the part type is
        /// registered and the Guid otherwise. Without them, a general serializing error is thrown.
        /// </summary>
        private bool Serialize(ParserInfo info, TokenDataList tokensList, ref string source)
        {
            bool valid = true;
            try
            {
                // Converts the token list
                source = ((StringStorage)new TokenConverter().ConvertTo(null,
                    CultureInfo.InvariantCulture, tokensList, typeof(StringStorage))).Data;
            }
            catch (Exception e)
            {
                valid = false;
                if (info.PartType != Guid.Empty && info.CurrentObject != null)
                {
                    KBObjectPartDescriptor part = PackageManager.Manager.GetKBObjectPartDescriptor(info.PartType);
                    if (part == null)
                        throw new GxException(Jalnora.Common.Language.Resources.Messages.FormatSRC0016_GeneralSerializingObjectPartError(info.CurrentObject.Name, info.PartType), e);
                    else
                        throw new GxException(Jalnora.Common.Language.Resources.Messages.FormatSRC0016_GeneralSerializingObjectPartError(info.CurrentObject.Name, part.Name), e);
                }
                else
                {
                    throw new GxException(Jalnora.Common.Language.Resources.Messages.SRC0017_GeneralSerializingError, e);
                }
            }
            return valid;
        }

        /// <summary>
        /// Every string-based entry point (Validate, Tokenize, and the Convert methods) parses
        /// through a buffer made here.
        /// </summary>
        public IParserBuffer GetStringBuffer(string text)
        {
            return new StringBuffer(text, 10240);
        }

        /// <summary>
        /// Formulas take the same path as any other source; the parser type in info selects the
        /// grammar.
        /// </summary>
        public bool ParseFormula(ParserInfo info, IParserBuffer buffer)
        {
            return this.ParseSource(info, buffer);
        }

        // Get the references of the source and put it on the outputmessage
        public bool GetReferences(OutputMessages references)
        {
            // Returns false without touching references unless the current structure has already
            // passed Validate.
            if (this.IsValidStructure != true) { return false; }
            IParserTokenizer oldtokenizer = this.Tokenizer;
            int currenttranslationsettings = 4;
            // Temporarily swaps in a ReferenceTokenizer and re-tokenizes the structure; Tokenize
            // validates again, which returns the cached result.
            ReferenceTokenizer tokenizer = new ReferenceTokenizer(currenttranslationsettings);
            this.Tokenizer = tokenizer;
            this.Tokenize();
            // Only OutputReference entries are copied to the caller, and the tokenizer's output is
            // then cleared. Errors instead raise a ValidationException that carries the collected
            // messages.
            if (this.Messages == null || !this.Messages.HasErrors)
            {
                foreach (OutputReference op_reference in tokenizer.Output.OfType<OutputReference>())
                {
                    references.Add(op_reference);
                }
                tokenizer.Output?.Clear();
            }
            else
            {
                throw new ValidationException(Jalnora.Common.Language.Resources.Messages.SRC0019_Error, this.Messages);
            }
            // Restores the tokenizer that was active before the call.
            this.Tokenizer = oldtokenizer;
            return true;
        }

        public bool ParseSource(ParserInfo info, IParserBuffer buffer)
        {
            if (buffer == null)
            {
                throw new GxException(Jalnora.Common.Language.Resources.Messages.SRC0006_EmptyBuffer);
            }

            if (info == null)
            {
                throw new GxException(Jalnora.Common.Language.Resources.Messages.SRC0007_MissingParserInfo);
            }
            // Clears the parser messages and the structure, and stores the buffer, the 90
            // compatibility flag and info. Messages is not reset here, so anything already in it
            // stays and is added to.
            bool isvalid = false;
            this.ParserMessages = null;
            this.Structure = null;
            this.Manager.Buffer = buffer;
            this.Manager.Settings.Compatibility90 = info.GetContextInfo<bool>("90CompatibilityGrammar");
            this.Info = info;
            // An empty buffer counts as valid without running the parser and leaves Structure
            // null; afterwards Validate returns true and Tokenize returns false.
            if (buffer.IsEmpty())
            {
                isvalid = true;
            }
            else
            {
                try
                {

                    SetBufferType(info);
                    IParserManager parserManager = Manager;
                    if (parserManager != null)
                    {
                        // The CardalCompatibilityGrammar context flag chooses the engine: the
                        // ParserV2 engine when it is false, and the CParserEngine resolved from
                        // the imported namespaces when it is true. Both branches handle the result
                        // the same way.
                        if (!info.GetContextInfo<bool>("CardalCompatibilityGrammar"))
                        {
                            using (Jalnora.Common.Language.ParserV2.CParserEngine engine = new Jalnora.Common.Language.ParserV2.CParserEngine(parserManager))
                            {
                                // Parse reports failure as true, so its result is negated.
                                isvalid = !engine.Parse();
                                this.ParserMessages = parserManager.Messages;
                                // A failed parse that reported no message gets a generic error
                                // naming the buffer's next line, so the caller always sees a
                                // reason.
                                if (!isvalid && parserManager.Messages.Count == 0)
                                {
                                    ParserMessages.Add(new OutputError(Jalnora.Common.Language.Resources.Messages.FormatSRC0018_GeneralParsingErrorAt(buffer.GetNextLine())));
                                }
                                if (ParserMessages.Count >= 0 && info.CurrentObject != null)
                                {
                                    // Errors holding a plain TextPosition are re-anchored to a
                                    // SourceCodePosition tied to the current object and part;
                                    // errors already holding a SourceCodePosition are left as they
                                    // are.
                                    foreach (OutputError o_ in ParserMessages.OfType<OutputError>())
                                    {
                                        TextPosition tp = o_.Position as TextPosition;
                                        if (tp != null && !(o_.Position is SourceCodePosition))
                                        {
                                            // Sets the real position of this error using the errormessage position
                                            o_.Position = new SourceCodePosition(info.CurrentObject, info.PartType, tp);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            using (CParserEngine engine2 = new CParserEngine(parserManager))
                            {
                                isvalid = !engine2.Parse();
                                this.ParserMessages = parserManager.Messages;
                                if (!isvalid && parserManager.Messages.Count == 0)
                                {
                                    ParserMessages.Add(new OutputError(Jalnora.Common.Language.Resources.Messages.FormatSRC0018_GeneralParsingErrorAt(buffer.GetNextLine())));
                                }
                                if (ParserMessages.Count >= 0 && info.CurrentObject != null)
                                {
                                    foreach (OutputError o_ in ParserMessages.OfType<OutputError>())
                                    {
                                        TextPosition tp = o_.Position as TextPosition;
                                        if (tp != null && !(o_.Position is SourceCodePosition))
                                        {
                                            // Sets the real position of this error using the errormessage position
                                            o_.Position = new SourceCodePosition(info.CurrentObject, info.PartType, tp);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (StringBufferException e)
                {
                    // A StringBufferException becomes a coded error at its line and character, or
                    // at -1/-1 when it carries no position.
                    TextPosition errorpos = e.Position;
                    ParserMessages.Add(ValidationData.GetCodedMessage(this.Info, MessageLevel.Error, (errorpos == null ? -1 : errorpos.Line), (errorpos == null ? -1 : errorpos.Char), e.Message));
                }
                catch (Exception)
                {
                    // Any other exception becomes a general parsing error with no position; the
                    // exception itself is not kept.
                    ParserMessages.Add(ValidationData.GetCodedMessage(this.Info, MessageLevel.Error, -1, -1, Jalnora.Common.Language.Resources.Messages.SRC0014_GeneralParsingError));
                }

                // The result is true only when parsing succeeded and Messages holds no errors,
                // including errors that were there before this call.
                this.Messages.AddRange(this.ParserMessages);
                isvalid = isvalid && (Messages == null || !Messages.HasErrors) ? true : false;
            }

            return isvalid;
        }

        public bool Validate(ParserInfo info, string source)
        {
            // Validation runs only when parsing succeeded.
            return this.ParseSource(info, this.GetStringBuffer(source)) && this.Validate();
        }

        public bool Validate()
        {
            // The whole validation runs inside a KBObject.CompositeCache scope, which is disposed
            // when the method returns.
            using (new KBObject.CompositeCache())
            {
                bool isvalid = true;
                // Rebuilds Messages from the last parser messages, dropping anything added by
                // earlier validation or tokenizing.
                this.Messages = null;
                this.Messages.AddRange(this.ParserMessages);
                // With no structure, as after an empty buffer, validation passes.
                if (this.Structure != null)
                {
                    try
                    {
                        IParserObjectBase objectToValidate = this.WrappedStructure;
                        if (objectToValidate == null)
                        {
                            // A null wrapper means the factory produced nothing from the parsed
                            // data.
                            Messages.Add(ValidationData.GetCodedMessage(this.Info, MessageLevel.Error, -1, -1, Jalnora.Common.Language.Resources.Messages.SRC0013_GeneralValidationError));
                            isvalid = false;
                        }
                        else if (!this.IsValidStructure.HasValue)
                        {
                            // First validation of this wrapper: it validates what
                            // GetStructureToValidate returns, caches the result and appends the
                            // validation messages.
                            ValidationData valdata = new ValidationData(Manager.PartType);
                            valdata.Info = this.Info;
                            IParserObjectBase structureToValidate = this.GetStructureToValidate();

                            isvalid = structureToValidate.Validate(valdata);
                            this.IsValidStructure = isvalid;
                            this.Messages.AddRange(valdata.Messages);
                        }
                        else
                        {
                            // An already validated wrapper returns its cached result without
                            // running again, so the messages from that earlier run are not added a
                            // second time.
                            isvalid = this.IsValidStructure.Value;
                        }
                    }
                    catch (Exception e)
                    {
                        // Any exception is logged and reported as a general validation error, and
                        // the result is false.
                        Messages.Add(ValidationData.GetCodedMessage(this.Info, MessageLevel.Error, -1, -1, Jalnora.Common.Language.Resources.Messages.SRC0013_GeneralValidationError));
                        ExceptionManager.LogException(Jalnora.Common.Language.Resources.Messages.SRC0013_GeneralValidationError, e);
                        isvalid = false;
                    }
                }
                return isvalid;
            }
        }

        public bool Tokenize(IParserTokenizer tokenizer, bool validate, ParserInfo info, string source)
        {
            OutputMessages m;
            // Same as the overload below, with the messages discarded.
            return this.Tokenize(tokenizer, validate, info, source, out m);
        }

        public bool Tokenize(IParserTokenizer tokenizer, bool validate, ParserInfo info, string source, out OutputMessages messages)
        {
            // The given tokenizer stays installed after the call. The source is tokenized only
            // when parsing succeeds, and messages receives Messages either way.
            this.Tokenizer = tokenizer;
            bool parsed = this.ParseSource(info, GetStringBuffer(source)) && this.Tokenize(validate);
            messages = this.Messages;
            return parsed;
        }

        public bool Tokenize()
        {
            // Tokenizes with validation first.
            return this.Tokenize(true);
        }

        public bool Tokenize(bool validateExpression)
        {
            bool isvalid = false;
            // Clears Messages. When validateExpression is true, Validate refills it with the
            // parser messages. When it is false, those messages are not included.
            this.Messages = null;
            try
            {
                // The result is true only when a structure exists and tokenizing finished. It is
                // false when validation fails, when there is no structure, or when an exception
                // occurs; an exception also adds a general tokenizing error.
                if (!validateExpression || this.Validate())
                {
                    if (this.WrappedStructure != null)
                    {
                        ValidationData valdata = new ValidationData(Manager.PartType);
                        valdata.Info = this.Info;
                        // The tokenizer walks the same structure that Validate checked, so
                        // StructureRuleEvt sources are tokenized inside their XMLRULES command
                        // line.
                        this.GetStructureToValidate().Tokenize(this.Tokenizer, valdata);
                        isvalid = true;
                    }
                }
            }
            catch (Exception)
            {
                this.Messages.Add(ValidationData.GetCodedMessage(this.Info, MessageLevel.Error, -1, -1, Jalnora.Common.Language.Resources.Messages.SRC0015_GeneralTokenizingError));
            }

            return isvalid;
        }

        public IParserTokenizer Tokenizer
        {
            get
            {
                // Falls back to a ParserDummyTokenizer when none was set or after null was
                // assigned.
                if (this.m_Tokenizer == null)
                {
                    this.m_Tokenizer = new ParserDummyTokenizer();
                }
                return this.m_Tokenizer;
            }
            set
            {
                this.m_Tokenizer = value;
            }
        }

        public OutputMessages Output
        {
            get
            {
                // Returns the same collection as Messages, created empty if needed.
                return this.Messages;
            }
        }

        public string ConvertSourceToString(ParserInfo info, string source)
        {
            if (info == null)
            {
                throw new GxException(Jalnora.Common.Language.Resources.Messages.SRC0007_MissingParserInfo);
            }

            string text;

            // The passed template is already in String format, leave it.
            if (string.IsNullOrEmpty(source) || !source.StartsWith("<"))
            {
                return source;
            }

            // Otherwise the input is round-tripped through TokenConverter, with info in the
            // descriptor context: from StringStorage to a token list, then back to a string.
            try
            {
                // TokenInfo replacement Converter, this enough to allow replacing
                TypeDescriptorContext context = new TypeDescriptorContext(null, info);
                TokenConverter converter = new TokenConverter();

                // Convert to list
                object list = converter.ConvertFrom(context, CultureInfo.InvariantCulture, new StringStorage(source));

                // Convert back to string
                text = (string)converter.ConvertTo(context, CultureInfo.InvariantCulture, list, typeof(string));
            }
            catch (Exception e)
            {
                // Conversion errors are logged, and the original input is returned unchanged.
                ExceptionManager.LogException(e);
                text = source;
            }
            return text;
        }

        public string ConvertStringToSource(ParserInfo info, string text)
        {
            string source = null;
            // The reverse of ConvertSourceToString: it parses the text, tokenizes with a
            // TokenManager for the model's KB and serializes the tokens. A parse failure or any
            // error after tokenizing throws a ValidationException with Messages.
            if (this.ParseSource(info, GetStringBuffer(text)))
            {
                IParserTokenizer oldtokenizer = this.Tokenizer;
                // The second argument to CreateManager is true only for the Cmd and GenDeclaration
                // types.
                TokenManager tokenManager = TokenManager.CreateManager(info.Model.KB, info.Type == ParserType.Cmd || info.Type == ParserType.GenDeclaration);
                this.Tokenizer = tokenManager;
                Tokenize();
                if (Messages == null || !Messages.HasErrors)
                {
                    // With no tokens, source stays null and null is returned.
                    if (tokenManager.Tokens != null && tokenManager.Tokens.Count > 0)
                    {
                        this.Serialize(info, tokenManager.Tokens, ref source);
                    }
                }
                else
                {
                    throw new ValidationException(Jalnora.Common.Language.Resources.Messages.SRC0019_Error, Messages);
                }
                this.Tokenizer = oldtokenizer;
            }
            else
            {
                throw new ValidationException(Jalnora.Common.Language.Resources.Messages.SRC0019_Error, Messages);
            }
            return source;
        }

        public bool ConvertToSource(out string source)
        {
            source = null;
            // Works on the structure from the last ParseSource without parsing again; it returns
            // false when that call left no info or model.
            if (this.m_Info == null || this.m_Info.Model == null) { return false; }
            IParserTokenizer oldtokenizer = this.Tokenizer;
            TokenManager tm = TokenManager.CreateManager(this.m_Info.Model.KB, false);
            this.Tokenizer = tm;
            // Requires a structure that already passed Validate, and tokenizes without validating
            // again. An empty token list still yields true, with source left null.
            bool converted = this.IsValidated && this.Tokenize(false);
            if (converted)
            {
                if (Messages == null || !Messages.HasErrors)
                {
                    if (tm.Tokens != null && tm.Tokens.Count > 0)
                    {
                        converted = this.Serialize(this.m_Info, tm.Tokens, ref source);
                    }
                }
                else
                {
                    converted = false;
                }
            }
            // The previous tokenizer is restored on every normal return after this point, whether
            // or not the conversion succeeded.
            this.Tokenizer = oldtokenizer;
            return converted;
        }

        public string ConvertSourceToProlog(ParserInfo info, string text, bool ignorePosition)
        {
            string prolog = null;
            // A parse failure returns null here rather than throwing, unlike
            // ConvertStringToSource.
            if (this.ParseSource(info, GetStringBuffer(text)))
            {
                IParserTokenizer oldtokenizer = this.Tokenizer;
                // The Prolog structure instance is disposed in the finally block when it
                // implements IDisposable, even if tokenizing throws.
                IReftypeStructureWrapper structure = CalroRaServices.Prolog.CreateInstance();
                try
                {
                    CommandTokenizer tokenizer;
                    // Rule-like parser types get a RulesTokenizer; every other type gets a
                    // CommandTokenizer that honours ignorePosition.
                    if (info.Type == ParserType.Cmd ||
                        info.Type == ParserType.GenDeclaration ||
                        info.Type == ParserType.Debugger ||
                        info.Type == ParserType.NavigationRule ||
                        info.Type == ParserType.Rules ||
                        info.Type == ParserType.Param ||
                        info.Type == ParserType.ViewStructure ||
                        info.Type == ParserType.StructureRuleEvt ||
                        info.Type == ParserType.XPathExpression)
                    {
                        tokenizer = new RulesTokenizer(info, structure);
                    }
                    else
                    {
                        tokenizer = new CommandTokenizer(info, structure, ignorePosition);
                    }
                    this.Tokenizer = tokenizer;
                    Tokenize();
                    if (Messages == null || !Messages.HasErrors)
                    {
                        if (tokenizer.PrologStructure != null)
                        {
                            // EndStructure is called before ToPrologString so that the structure
                            // is complete when it is rendered; an error during tokenizing throws a
                            // ValidationException instead.
                            tokenizer.EndStructure();
                            prolog = tokenizer.PrologStructure.ToPrologString();
                        }
                    }
                    else
                    {
                        throw new ValidationException(Jalnora.Common.Language.Resources.Messages.SRC0019_Error, Messages);
                    }
                }
                finally
                {
                    IDisposable disposable = structure as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                this.Tokenizer = oldtokenizer;
            }
            return prolog;
        }

        public IEnumerable<TokenData> GetTokens(bool needsValidation, ParserInfo info, string source)
        {
            // As an iterator, this method does nothing until the sequence is enumerated, and the
            // saved tokenizer is restored only once enumeration runs to the end.
            IParserTokenizer currentTokenizer = this.Tokenizer;
            TokenManager tokenManager = new TokenManager();
            // A failed parse or tokenize yields an empty sequence instead of throwing.
            if (this.Tokenize(tokenManager, needsValidation, info, source))
            {
                foreach (TokenData tokenData in tokenManager.Tokens)
                    yield return tokenData;
            }

            this.Tokenizer = currentTokenizer;
        }

        #region IParserEngine2 Members

        IParserObjectBase IParserEngine2.Structure
        {
            // The explicit interface member exposes the wrapped structure and builds it on demand.
            get { return this.WrappedStructure; }
        }

        public TypeConverter TokenConverter
        {
            // A new converter is created on each read.
            get { return new TokenConverter(); }
        }


        #endregion

        /// <summary>
        /// Requires Info, set by ParseSource. For StructureRuleEvt, the wrapped structure becomes
        /// the parameters of a command line carrying the XMLRULES token. A collection is used
        /// directly; any other node is placed alone in a new collection. Every other type is
        /// returned unchanged.
        /// </summary>
        private IParserObjectBase GetStructureToValidate()
        {
            IParserObjectBase structureToValidate;

            switch (this.Info.Type)
            {
                case ParserType.StructureRuleEvt:
                    IParserCommandLine commandLine = FactoryManager.Factory.GetCommandLineFactory().CreateCommandLine(new CommandLine() { Token = (int)TokensIds.XMLRULES });
                    IParserObjectBaseCollection commands = this.WrappedStructure as IParserObjectBaseCollection;
                    if (commands != null)
                    {
                        commandLine.Parameters = commands;
                    }
                    else
                    {
                        commandLine.Parameters = new Common.Language.Parser.Objects.BLObjectBaseCollection();
                        commandLine.Parameters.Add(this.WrappedStructure);
                    }
                    structureToValidate = commandLine;
                    break;

                default:
                    structureToValidate = this.WrappedStructure;
                    break;
            }
            return structureToValidate;
        }
    }

    /// <summary>
    /// A serializable container that exposes one ObjectBaseCollection through Data.
    /// </summary>
    [Serializable()]
    public class ParserStructureToSerialize
    {
        private ObjectBaseCollection m_Data;

        public ParserStructureToSerialize()
        {

        }

        public ObjectBaseCollection Data
        {
            get { return this.m_Data; }
            set { this.m_Data = value; }
        }

    }
}
