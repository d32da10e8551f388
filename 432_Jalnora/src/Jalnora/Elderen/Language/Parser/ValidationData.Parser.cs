/*
 * Holds the state a parser uses while validating source: the ParserInfo, flag bits, a free-form
 * context dictionary and the collected output messages. Setting Info derives flags from the
 * current object's standard-functions property, or the environment default, and from the parser
 * type; setting it to null resets flags and context. Message helpers turn row and column numbers
 * into positions and record nothing while the Silent flag is set. Lookup helpers delegate to the
 * attribute and object finders stored on the ParserInfo, creating the saved finders on first use.
 * Many results are cached through ScopedValuesCache, keyed by module, object or model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.ComponentModel;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Collections;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Common.Location;

using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;

using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Location;

namespace Jalnora.Elderen.Language.Parser
{
	public class ValidationData : IParserData
    {
        public ValidationData(Guid partType)
		{
			PartType = partType;
		}

        /// <summary>
        /// Info is assigned before Flags, so whatever the Info setter derives is then overwritten
        /// by the source's flags. Messages and context start empty rather than being copied.
        /// </summary>
        public ValidationData(IParserData valdata)
		{
            PartType = valdata.PartType;
            Info = valdata.Info;
            Flags = valdata.Flags;
		}

        public Guid PartType { get; internal set; }
        public ParserDataFlags Flags { get; set; }
        private ParserInfo m_ParserInfo;
        public ParserInfo Info
        {
            get 
            {
                return m_ParserInfo; 
            }
            set 
            {
                if (value != null)
                {
                    string domainBehavior = null;
                    if (value.CurrentObject != null &&
                       value.CurrentObject.ContainsPropertyDefinition("STD_FUNC_OBJECT"))
                    {
                        domainBehavior = value.CurrentObject.GetPropertyValue<string>("STD_FUNC_OBJECT");
                        // The value UMPV is treated as unset, so the environment default is
                        // consulted in its place.
                        if (domainBehavior == "UMPV")
                        {
                            domainBehavior = null;
                        }
                    }
                    
                    object env;
                    // The environment default is read only when the object supplied no usable
                    // value. Its ToString() result is then compared with No just like the property
                    // value.
                    if (domainBehavior == null && 
                        value.Model != null &&
                        StandardFunctionsForObjectsDefaultResolver.GetEnvironmentDefaultValue(value.Model, out env))
                    {                        
                        domainBehavior = env.ToString();
                    }
                    
                    if (domainBehavior == "No")
                    {
                        // Flags are only ORed in here. Assigning a new Info keeps bits from an
                        // earlier one unless Info was set to null in between.
                        Flags |= ParserDataFlags.OnlyStandards;
                    }

                    if(value.Type == ParserType.Function
                        || value.Type == ParserType.Procedure
                        || value.Type == ParserType.Report
                        || value.Type == ParserType.Panel
                        || value.Type == ParserType.Web)
                    {
                        Flags |= ParserDataFlags.AllowsDefaultOutput;
                    }
                }
                else
                {
                    // Assigning null clears every flag, Silent included, and empties the context.
                    Flags = 0;
                    this.Context.Clear();
                }

                m_ParserInfo = value; 
            }
        }

        /// <summary>
        /// Created lazily on first access, so Context is never null for callers.
        /// </summary>
        private Dictionary<string, object> m_Context;
        public Dictionary<string, object> Context
        {
            get 
            {
                if (m_Context == null)
                    m_Context = new Dictionary<string, object>();

                return m_Context;
            }
        }

        private OutputMessages m_Messages = new OutputMessages();
        public OutputMessages Messages { get { return m_Messages; } }
        public void WriteError(string message)
        {
            WriteError(message, null);
        }
        public void WriteError(string message, Exception ex)
        {
            WriteError(-1, -1, message, ex);
        }

        public void WriteError(int rowNumber, int charNumber, string message, Exception ex)
        {
            WriteMessage(MessageLevel.Error, rowNumber, charNumber, message, ex);
        }

        public void WriteWarning(int rowNumber, int charNumber, string message)
        {
            WriteMessage(MessageLevel.Warning, rowNumber, charNumber, message);
        }
        public void WriteMessage(TraceLevel tlevel, int rowNumber, int charNumber, string message, Exception ex)
        {
            WriteMessage(MessageLevel.Message, rowNumber, charNumber, message, ex);
        }

        /// <summary>
        /// While Silent, messages are neither stored nor traced, so HasErrors stays false even when
        /// errors are written.
        /// </summary>
        private void WriteMessage(MessageLevel level, int rowPosition, int charPosition, string message, Exception ex = null)
        {
            if (IsSilent)
                return;

            OutputError error = GetCodedMessage(Info, level, rowPosition, charPosition, message);
            m_Messages.Add(error);

            TraceManager.DebugF($"[CodeValidation] {error.Text}", ex);
        }

        /// <summary>
        /// A row of -1 means there is no source location. The position becomes the current part
        /// when the object has one for info.PartType, otherwise the whole object, and stays null
        /// without a current object. Any other row gives a SourceCodePosition built from the row
        /// and char numbers.
        /// </summary>
        static internal OutputError GetCodedMessage(ParserInfo info, MessageLevel level, int rowPosition, int charPosition, string message)
        {
            IPosition position = null;
            if (rowPosition == -1)
            {
                if (info.CurrentObject != null)
                {
                    if (info.CurrentObject.Parts.ContainsKey(info.PartType))
                        position = new KBObjectPosition(info.CurrentObject.Parts[info.PartType]);
                    else
                        position = new KBObjectAnyPosition(info.CurrentObject);
                }
            }
            else
            {
                position = new SourceCodePosition(info.CurrentObject, info.PartType, rowPosition, charPosition, info.Type);
            }

            return new OutputError(message, level, position);
        }

		public bool HasErrors
		{
			get { return m_Messages.HasErrors; }
		}

        public bool OnlyStandards
        {
            get { return (Flags & ParserDataFlags.OnlyStandards) == 0; }
        }
		/// <summary>
		/// False when no model is attached or the knowledge manager service is unavailable;
		/// otherwise it asks whether the model's KB is being imported.
		/// </summary>
		public bool IsImporting
		{
            get
            {
                return m_ParserInfo?.Model != null
                       && BLServices.IsKnowledgeManagerAvailable
                       && BLServices.KnowledgeManager.GetIsImporting(m_ParserInfo.Model.KB);
            }
		}

        public bool IsSilent
        {
            get { return ((ParserDataFlags.Silent & Flags) != 0); }
        }  

        /// <summary>
        /// Also needs the current import's settings to have ConvertingFrom90 set to true.
        /// </summary>
        public bool IsConverting
        {
            get
            {
                return m_ParserInfo?.Model != null &&
                        BLServices.IsKnowledgeManagerAvailable &&
                        BLServices.KnowledgeManager.GetIsImporting(m_ParserInfo.Model.KB) &&                       
                        BLServices.KnowledgeManager.GetCurrentImport(m_ParserInfo.Model.KB).Options.Settings.GetPropertyValue<bool>("ConvertingFrom90");
            }
        }
		
        /// <summary>
        /// Only traces the text; nothing is added to Messages, so HasErrors is unaffected.
        /// </summary>
        public void TraceError(string message)
        {
            if (!IsSilent)
                TraceManager.Error(message, null);
        }

        /// <summary>
        /// The finder is stored on Info, so every ValidationData sharing that ParserInfo also
        /// shares one finder and its name cache. If none exists, a SavedAttributeFinder is created
        /// and stored back through the setter. Info must be set before use.
        /// </summary>
        public AttributeFinder AttributeFinder
        {
            get
            {
                AttributeFinder finder = Info.AttributeFinder;
                if (finder == null)
                {
                    finder = new ComponentModel.SavedAttributeFinder(Info);
                    this.AttributeFinder = finder;
                }

                return finder;
            }
            set
            {
                Info.AttributeFinder = value;
            }
        }

        /// <summary>
        /// Works like AttributeFinder: a SavedObjectFinder is created on first use and kept on
        /// Info, where later instances reuse it.
        /// </summary>
        public ObjectFinder ObjectFinder
        {
            get
            {
                ObjectFinder finder = Info.ObjectFinder;
                if (finder == null)
                {
                    finder = new ComponentModel.SavedObjectFinder(Info);
                    this.ObjectFinder = finder;
                }

                return finder;
            }
            set
            {
                Info.ObjectFinder = value;
            }
        }

        public KBObject GetAttributeByName(string name)
        {
            return AttributeFinder.GetByName(name);
        }

        /// <summary>
        /// Returns null both when nothing matches and when the name is ambiguous.
        /// </summary>
        public KBObject GetDomainByName(string name)
        {
            ResolveResult result = GetObject(Info.CurrentModule, ObjClass.Domain, name);

            if (!result.IsMatch)
                return null;

            return result.Match;
        }

        /// <summary>
        /// Keeps only domains whose IDEnumDefinedValues property holds a value; other domains give
        /// null.
        /// </summary>
        public KBObject GetEnumeratedDomainByName(string name)
        {
            KBObject domain = GetDomainByName(name);
            if (domain != null)
            {
                if (domain.GetPropertyValue<EnumValues>("IDEnumDefinedValues") == null)
                    domain = null;
            }
            return domain;
        }
       
        public ResolveResult GetObjectByTypeName(Guid? type, string name)
        {
            return this.GetObject(Info.CurrentModule, type, name);
        }

        /// <summary>
        /// With any option other than Resolve, a clean miss falls back to a placeholder
        /// MissingKBObject under Objects. If none exists and CanCreateToBeDefinedObject allows it,
        /// a new one is created and saved. Ambiguous results are returned as they are.
        /// </summary>
        public ResolveResult GetCallableObjectByName(string name, ParserGetObject option)
        {
            ResolveResult result = GetCallableObjectByName(name);
            if (!result.IsMatch && !result.IsAmbiguous && option != ParserGetObject.Resolve)
            {
                KBObject obj = MissingKBObject.GetFor(Info.Model, "Objects", name);
                if (obj == null && this.CanCreateToBeDefinedObject(name))
                {
                    obj = MissingKBObject.CreateFrom(Info.Model, "Objects", name, option == ParserGetObject.ResolveWithoutIDE);
                    obj.Save();                        
                }

                result = new ResolveResult(null, name, new KBObject[] { obj });
            }

            return result;
        }

        /// <summary>
        /// Null or empty names give a no-match result without any lookup. Other names are first
        /// qualified with the context module path.
        /// </summary>
        public ResolveResult GetCallableObjectByName(string name)
        {
            if (string.IsNullOrEmpty(name))
                return ResolveResult.NoMatch(null, name);

            return this.ObjectFinder.GetCallableObject(Info.CurrentModule, GetQualifiedNameFromContext(name));
        }
        public bool IsValidCallableType(Guid type)
        {
            return this.ObjectFinder.IsValidCallableType(type);
        }

        public ResolveResult GetLinkableObjectByName(string name)
        {
            return GetObject(Info.CurrentModule, ObjClass.SDPanel, name);
        }

        public bool IsValidLinkableType(Guid type)
        {
            return type == ObjClass.SDPanel;
        }

        /// <summary>
        /// All three must hold: the model allows saving, the name matches the entity name pattern,
        /// and no object with that name exists under Objects.
        /// </summary>
        public bool CanCreateToBeDefinedObject(string name)
        {
            return 
                this.Info.Model.AllowSave && 
                Entity.MatchesNameRegEx(name) && 
                this.Info.Model.Objects.Get("Objects", new QualifiedName(name)) == null;
        }

        /// <summary>
        /// Returns false with objClass 0 for a null or keyless object, or when the type has no
        /// short class number.
        /// </summary>
        public bool TryGetObjectClass(KBObject obj, out int objClass)
        {
            bool result = false;
            objClass = 0;
            if (obj != null && obj.Key != null)
            {
                result = ObjClass.TryToShortObjClass(obj.Type, out objClass);
            }
            return result;
        }

        /// <summary>
        /// Both bits can be set. DataProvider is set when a data provider of that name resolves,
        /// Group when the parse tree has a subgroup of that name. The method returns true if either
        /// bit is set.
        /// </summary>
        public bool IsValidOutputGroup(IParserAttributeName name, out ExpressionType types)
        {                 
            types = 0;

            ResolveResult result = GetObject(Info.CurrentModule, ObjClass.DataProvider, name.Text);
            if (result.IsMatch)
            {
                types |= ExpressionType.DataProvider;
            }

            if (IsInternalOutputGroup(name))
            {
                types |= ExpressionType.Group;
            }

            return (types != 0);
        }

        /// <summary>
        /// Cached per current module, including null results.
        /// </summary>
        public KBObject GetImageByName(string name)
        {
            string scopedValueIdentifier = "GetImageByName::" + name;
            KBObject image;
            if (!ScopedValuesCache.TryGetValue(Info.CurrentModule.Key, scopedValueIdentifier, out image))
            {
                image = Image.ResolveName(Info.CurrentModule, name);
                ScopedValuesCache.SetValue(Info.CurrentModule.Key, scopedValueIdentifier, image);
            }
            return image;
        }
        public KBObject GetThemeClassByName(string name) 
        {
            return GetThemeClassEntityByName(Info.Model, name) as KBObject;
        }

        public bool IsStyleClass(string name)
        {
            return (GetStyleClassByName(name, false, false) != null);
        }

        public Entity GetStyleClassByName(string name, bool onlyTheme = false)
        {
            return GetStyleClassByName(name, true, onlyTheme);
        }

        /// <summary>
        /// The cache key includes both flags and is scoped to the current object's key, or the
        /// model's key when there is no current object. When the object's style resolves to a
        /// design system, its classes are searched ignoring case and, if createIfNew is set, a
        /// missing class is created. Otherwise the theme class lookup is used and createIfNew has
        /// no effect. IsStyleClass passes false, so it never creates one.
        /// </summary>
        private Entity GetStyleClassByName(string name, bool createIfNew, bool onlyTheme)
        {
            Entity result;
            string scopedValueIdentifier = "GetStyleClassByName::" + name + "::" + createIfNew.ToString() + "::" + onlyTheme.ToString();
            KBObject obj = this.Info?.CurrentObject;
            EntityKey key = obj?.Key ?? Info.Model.Key;
            if (!ScopedValuesCache.TryGetValue(key, scopedValueIdentifier, out result))
            {
                DesignSystem designSystem = null;
                if (!onlyTheme && obj != null)
                    designSystem = StyleHelper.GetObjectStyle(obj, null) as DesignSystem;

                if (designSystem != null)
                {
                    result = designSystem?.DesignStyles.Classes.FirstOrDefault(x => String.Compare(name, x.Name, true) == 0);
                    if (result == null && createIfNew)
                        result = Jalnora.Elderen.Common.Entities.DesignSystemClass.GetOrCreate(obj.KB, name, true);
                }
                else
                {
                    result = GetThemeClassEntityByName(Info.Model, name) as KBObject;
                }
                ScopedValuesCache.SetValue(key, scopedValueIdentifier, result);
            }
            return result;
        }
        
        /// <summary>
        /// Cached per model key, so repeated lookups of a name within one model reach
        /// ThemeClass.Get only once.
        /// </summary>
        private Entity GetThemeClassEntityByName(KBModel model, string name)
        {
            string scopedValueIdentifier = "GetThemeClassEntityByName::" + name;
            Entity classEntity;
            if(!ScopedValuesCache.TryGetValue(model.Key, scopedValueIdentifier, out classEntity))
            {
                classEntity = ThemeClass.Get(model, name);
                ScopedValuesCache.SetValue(model.Key, scopedValueIdentifier, classEntity);
            }
            return classEntity;

        }
        
        /// <summary>
        /// Returns null for both a miss and an ambiguous name.
        /// </summary>
        public KBObject GetBusinessProcessDiagram(string name)
        {
            ResolveResult result = GetObject(Info.CurrentModule, ObjClass.WorkflowDiagram, name);

            return result.IsMatch ? result.Match : null;

        }
        /// <summary>
        /// Returns every object of that type and name under Objects, cached per model. An ambiguous
        /// name therefore gives several entries, and a miss gives an empty list.
        /// </summary>
        public IEnumerable<KBObject> GetObjectByName(Guid type, string name)
        {
            string scopedValueIdentifier;
            scopedValueIdentifier = "GetObjectByName::" + type.ToString() + "::" + name;
            IList<KBObject> result;
            if (!ScopedValuesCache.TryGetValue(Info.Model.Key, scopedValueIdentifier, out result))
            {
                result = Info.Model.Objects.GetByName("Objects", type, name).ToList();
                ScopedValuesCache.SetValue(Info.Model.Key, scopedValueIdentifier, result);
            }
            return result;
        }

        /// <summary>
        /// Climbs to the root of the parse tree. If the root is a collection, each top-level child
        /// is checked; otherwise the root itself is checked. Subgroups nested deeper are not
        /// visited.
        /// </summary>
        private bool IsInternalOutputGroup(IParserAttributeName name)
        {             
            IParserObjectBase node = name;
            while (node.Parent != null)
            {
                node = node.Parent;
            }

            var collection = node as IParserObjectBaseCollection;
            if (collection != null)
            {
                foreach (IParserObjectBase child in collection)
                {
                    if (IsInternalGroup(name.Text, child))
                        return true;
                }

                return false;
            }

            return IsInternalGroup(name.Text, node);
        }

        /// <summary>
        /// Matches only subgroup nodes whose name is a single word equal to the given text,
        /// ignoring case.
        /// </summary>
        private bool IsInternalGroup(string name, IParserObjectBase obj)
        {
            var subgroup = obj as IParserElementSubgroup;
            if (subgroup == null)
                return false;

            var groupName = subgroup.Name as IParserWord;
            return groupName != null && String.Equals(groupName.Text, name, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Single-type lookups in this class pass through here, so they pick up the context module
        /// path.
        /// </summary>
        private ResolveResult GetObject(Module fromModule, Guid? type, string name)
        {
            return ObjectFinder.GetObject(fromModule, type, GetQualifiedNameFromContext(name));
        }
        /// <summary>
        /// When the context holds a string under Context_Object_Module_Path, the name is combined
        /// with that path into a QualifiedName. Otherwise, including when the value is not a
        /// string, the name is returned unchanged.
        /// </summary>
        private string GetQualifiedNameFromContext(string name)
        {
            object obj;
            if (Context.TryGetValue("Context_Object_Module_Path", out obj))
            {
                string path = obj as string;
                if (path != null)
                    return new QualifiedName(path, name).ToString();
            }

            return name;
        }
    }
}
