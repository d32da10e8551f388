/*
 * Static entry points that take numeric model, class and object ids, look up knowledge-base
 * objects through Interop, and answer with a status integer plus out values. They report names,
 * modules, parameters, references and specification dates, many of them as Prolog-style fact text.
 * Many queries return 0 with empty outputs when the object cannot be resolved, and 1 once the
 * outputs are filled. Several features keep static state between calls and so need a fixed call
 * order. i_start_obj must come before i_end_obj, i_get_objs_with_pars_init primes an enumerator
 * that i_get_objs_with_pars drains, and DumpStart, DumpLine and DumpEnd collect source text and
 * then store it. Specification events are raised through a lazily created singleton that is
 * registered with the event service.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Specifier.Helper.Processing;
using Jalnora.Specifier.Helper.Requests;
using Jalnora.Specifier.Helper.ToProlog;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Specifier.Helper
{
    public partial class ObjectInfo
    {
        public static string CurrentNavKey;

        /// <summary>
        /// Reads a property from the bag and turns a null value into an empty string, so callers
        /// always get a non-null string. Any other value is returned through its ToString.
        /// </summary>
        private static string GetPropertyValue(IPropertyBag c, string m)
        {
            object obj2 = c.GetPropertyValue(m);
            if (obj2 != null)
            {
                return obj2.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Fills the three help strings (title, image, content) only when the object's stored
        /// HelpVisible flag is true and returns 1 in that case. When the flag is false, all three
        /// outputs are empty and the result is 0.
        /// </summary>
        public static int i_objmaininfo(KBObject gxObj, out string wintit, out string icon, out string loc)
        {
            if (!gxObj.GetStoredPropertyValue<bool>(Properties_Client.HelpVisible))
            {
                wintit = string.Empty;
                icon = string.Empty;
                loc = string.Empty;
                return 0;
            }
            wintit = GetPropertyValue(gxObj, Properties_Client.HelpMainTitle);
            icon = GetPropertyValue(gxObj, Properties_Client.HelpMainImage);
            loc = GetPropertyValue(gxObj, Properties_Client.HelpMainContent);
            return 1;
        }

        /// <summary>
        /// Resolves a property in three tiers: first the stored value, then the computed property
        /// value when the stored one is null or an empty string, and finally the design model's
        /// value when the result is still an empty string. It returns false only when the object is
        /// missing. Otherwise value ends up non-null, because a null result is turned into an empty
        /// string.
        /// </summary>
        public static bool GetPropValue(int modelId, int objClass, int objId, string propName, out string value)
        {
            KBObject kbObj = Interop.GetObjectEx(modelId, objClass, objId);
            value = null;

            if (kbObj == null)
                return false;

            object obj = kbObj.GetStoredPropertyValue(propName);
            if (obj == null || "".Equals(obj))
                 obj = kbObj.GetPropertyValue(propName);
            // Only an empty string falls through to the design model. A null left over from the
            // second lookup skips this step and becomes an empty string below.
            if ("".Equals(obj))
                obj = kbObj.Model.GetDesignModel().GetPropertyValue(propName);

            string strValue = obj != null ? obj.ToString() : null;
            if (strValue == null)
                strValue = string.Empty;

            value = strValue;
            return true;
        }

        /// <summary>
        /// name is the significant qualified name rather than the plain Name, and foldername is
        /// empty for an object without a parent. All three outputs are empty strings when the
        /// object is missing.
        /// </summary>
        public static int i_objheader(int modelId, int objClass, int objId, out string name, out string foldername, out string description)
        {
            KBObject gxObj = Interop.GetObjectEx(modelId, objClass, objId);
            if (gxObj != null)
            {
                name = KBObjectHelper.SignificantQualifiedName(gxObj);
                foldername = (gxObj.Parent == null) ? string.Empty : gxObj.Parent.Name;
                description = gxObj.Description;
                return 1;
            }
            name = "";
            foldername = "";
            description = "";
            return 0;
        }

        public static int i_obj_name(int modelId, int objClass, int objId, out string name)
        {
            KBObject gxObj = Interop.GetObjectEx(modelId, objClass, objId);
            if (gxObj != null)
            {
                name = gxObj.Name;
                return 1;
            }
            name = "";
            return 0;
        }

        /// <summary>
        /// Missing objects and the root module both yield 0 with an empty name. For anything else,
        /// the object's own module is described as "KEY:NAME", where KEY is the Key of the Prolog
        /// object key pair and NAME is the Prolog-formatted qualified name. The method returns the
        /// Value of that same pair.
        /// </summary>
        public static int i_obj_module(int modelId, int objClass, int objId, out string name)
        {
            KBObject gxObj = Interop.GetObjectEx(modelId, objClass, objId);
            if (gxObj == null || (gxObj is Module && (gxObj as Module).IsRoot))
            {
                name = "";
                return 0;
            }
            Module module = gxObj.Module;
            name = string.Format("{0}:{1}", Interop.GetPrologObjectKey(module.Key).Key, PrologFormat.ToString(KBObjectHelper.QualifiedNameForProlog(module)));
            return Interop.GetPrologObjectKey(module.Key).Value;
        }

        /// <summary>
        /// Same output shape as i_obj_module, but always for the root module of the given model, so
        /// no object lookup is needed.
        /// </summary>
        public static int i_default_module(int modelId, out string name)
        {
            Module module = Interop.GetModel(modelId).RootModule;
            name = string.Format("{0}:{1}", Interop.GetPrologObjectKey(module.Key).Key, PrologFormat.ToString(KBObjectHelper.QualifiedNameForProlog(module)));
            return Interop.GetPrologObjectKey(module.Key).Value;
        }

        /// <summary>
        /// The incoming model id is first swapped for its design model id, and the object is
        /// fetched with class number 120. It is accepted only if its Type is Module. On success the
        /// module facts are asserted by ModuleSpec.AssertModuleInfo and hasImplRet carries its flag
        /// as 1 or 0. hasImplRet stays 0 when the method returns 0.
        /// </summary>
        public static int i_assert_module_info(int modelId, int moduleId, out int hasImplRet)
        {
            hasImplRet = 0;
            modelId = Interop.GetDesignModelId(modelId);
            KBObject moduleObj = Interop.GetObject(modelId, 120, moduleId);
            if (moduleObj != null && moduleObj.Type == KBObjectClasses.Module)
            {
                bool hasImplementation;
                ToProlog.ModuleSpec.AssertModuleInfo(moduleObj, out hasImplementation);
                hasImplRet = hasImplementation ? 1 : 0;
                return 1;
            }
            else
                return 0;
        }

        /// <summary>
        /// Returns 1 only for an existing object whose IsInterface flag is set, and 0 for both
        /// missing and non-interface objects.
        /// </summary>
        public static int i_is_from_external_module(int modelId, int objClass, int objId)
        {
            KBObject kbObj = Interop.GetObject(modelId, objClass, objId);
            if (kbObj != null && kbObj.IsInterface)
                return 1;
            return 0;
        }

        /// <summary>
        /// Returns the object's Guid as text together with its IndexCategory property. Because the
        /// helper is used, that property is an empty string when it is null.
        /// </summary>
        public static int i_obj_guid(int modelId, int objClass, int objId, out string objGUID, out string objIndexCategory)
        {
            KBObject gxObj = Interop.GetObjectEx(modelId, objClass, objId);
            if (gxObj == null)
            {
                objGUID = string.Empty;
                objIndexCategory = string.Empty;
                return 0;
            }
            objGUID = gxObj.Guid.ToString();
            objIndexCategory = GetPropertyValue(gxObj, "IndexCategory");
            return 1;
        }

        /// <summary>
        /// Converts the short class and id into an entity key. The class GUID goes out as text and
        /// the key's Id is the return value, so no model lookup happens here.
        /// </summary>
        public static int i_objclassid_guidid(int objClass, int objId, out string objClassGUID)
        {
            EntityKey objectKey = Interop.GetObjectKey(objClass, objId);
            objClassGUID = objectKey.Type.ToString();
            return objectKey.Id;
        }

        /// <summary>
        /// A malformed GUID string raises a FormatException in the Guid constructor. That case and
        /// any other exception are both logged, and the caller gets 0 with objClass set to -1.
        /// </summary>
        public static int i_obj_id_by_guid(int modelId, string objGuid, out int objClass)
        {
            try
            {
                Guid objGuidGuid = new Guid(objGuid);
                return Interop.GetObjectByGuid(modelId, objGuidGuid, out objClass);
            }
            catch (FormatException ex)
            {
                ExceptionManager.LogException("Error in GetObjectByGuid for '" + objGuid + "'.", ex);
                objClass = -1;
                return 0;
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException("Error in GetObjectByGuid for '" + objGuid + "'.", ex);
                objClass = -1;
                return 0;
            }
        }

        public static int i_obj_id(int modelId, int objClass, string objName)
        {
            return Interop.GetObjectId(modelId, objClass, objName);
        }

        /// <summary>
        /// Returns 1 only for an existing prompt object that is not a user prompt, meaning a prompt
        /// produced automatically.
        /// </summary>
        public static int IsAutomaticPrompt(int modelId, int objClass, int objId)
        {
            KBObject kbObject = Interop.GetObject(modelId, objClass, objId);
            if (kbObject != null && KBObjectHelper.IsPrompt(kbObject) && !KBObjectHelper.IsUserPrompt(kbObject))
                return 1;
            return 0;
        }

        /// <summary>
        /// Header-only objects always need recreation. Otherwise the method asks each generator
        /// reported by i_objallgen_ex whether specification is needed on the prompt-creation path.
        /// Any stops at the first generator that answers 1, so the remaining generators are not
        /// checked.
        /// </summary>
        public static int i_pmpt_needs_recreate(int modelId, int objClass, int objId)
        {
            if (IsHeaderOnly(modelId, objClass, objId) || ModelInfo.i_objallgen_ex(modelId, objClass, objId).Any(delegate(GeneratorType gen)
            {
                return i_specification_needed((int)gen, modelId, objClass, objId, true) == 1;
            }))
            {
                return 1;
            }
            else
                return 0;
        }

        /// <summary>
        /// Published on the broker topic given in the attribute. Subscribers are wired only after
        /// the instance has joined the event service in This.
        /// </summary>
        [EventPublication("event://Genexus/BeforeSpecifyObject")]
        public event EventHandler<KBObjectEventArgs> BeforeSpecifyObject;

        [EventPublication("event://Genexus/AfterSpecifyObject")]
        public event EventHandler<KBObjectEventArgs> AfterSpecifyObject;

        private static ObjectInfo s_instance;
        /// <summary>
        /// Lazily creates the single instance and registers it with
        /// EventsService.Events.Participate, so its published events reach subscribers. Every
        /// static raiser goes through this property.
        /// </summary>
        public static ObjectInfo This
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new ObjectInfo();
                    EventsService.Events.Participate(s_instance);
                }
                return s_instance;
            }
        }

        /// <summary>
        /// Cache scoped to one object's specification. i_start_obj creates it and i_end_obj
        /// disposes it, so the two calls must be paired and must not overlap.
        /// </summary>
        private static ScopedModelObjectCache m_cache;
        /// <summary>
        /// Opens the specification of one object. It builds a cache that keeps that object's key
        /// cached and then raises BeforeSpecifyObject if anyone has subscribed. Events are switched
        /// on for the handler call and then put back to their earlier suspended state in finally,
        /// even if a handler throws. No event is raised if the object cannot be loaded.
        /// </summary>
        public static void i_start_obj(int modelId, int objClass, int objId)
        {
            KBModel model = Interop.GetModel(modelId);
            EntityKey entityKey = Interop.GetObjectKey(objClass, objId);
            m_cache = new ScopedModelObjectCache(CacheOptions.KeepCached(entityKey));
            if (This.BeforeSpecifyObject != null)
            {
                bool suspended = EventsService.Events.EventsSuspended;
                EventsService.Events.EventsSuspended = false;
                try
                {
                    KBObject kbObj = model.Objects.Get(entityKey);
                    if (kbObj != null)
                        This.BeforeSpecifyObject(This, new KBObjectEventArgs(kbObj));
                }
                finally
                {
                    EventsService.Events.EventsSuspended = suspended;
                }
            }
        }

        /// <summary>
        /// Closes the specification opened by i_start_obj. It reads the parts, properties and
        /// variables counts from WinteDaemon and passes them to AfterSpecifyObject subscribers
        /// inside the same suspend and restore guard. It then disposes the shared cache, so calling
        /// this without a prior i_start_obj fails on the null cache.
        /// </summary>
        public static void i_end_obj(int modelId, int objClass, int objId)
        {
            if (This.AfterSpecifyObject != null)
            {
                bool suspended = EventsService.Events.EventsSuspended;
                EventsService.Events.EventsSuspended = false;
                try
                {
                    int partsCount, propertiesCount, varsCount;
                    WinteDaemon.GetResultCount(modelId, objClass, objId, out partsCount, out propertiesCount, out varsCount);

                    KBModel model = Interop.GetModel(modelId);
                    EntityKey sysObjKey = Interop.GetObjectKey(objClass, objId);
                    This.AfterSpecifyObject(This, new KBObjectSpecifyEventArgs(model, sysObjKey, partsCount, propertiesCount, varsCount));
                }
                finally
                {
                    EventsService.Events.EventsSuspended = suspended;
                }
            }
            m_cache.Dispose();
            m_cache = null;
        }

        /// <summary>
        /// Lazy sequence of fact lines shared between i_get_objs_with_pars_init and
        /// i_get_objs_with_pars. Only one listing can be active at a time, and calling init again
        /// replaces it.
        /// </summary>
        private static IEnumerator<string> s_objPropertiesEnumerator;
        /// <summary>
        /// Builds but does not run a pipeline over every key of the given object class. Each key is
        /// loaded, filtered with the parameter helper, and formatted into a fact line by
        /// i_get_objs_with_pars_process. It returns 0 without touching the enumerator when the
        /// short class has no type GUID.
        /// </summary>
        public static int i_get_objs_with_pars_init(int modelId, int objClass, string sUI, int parmsLen, int bufferLen)
        {
            KBModel model = Interop.GetModel(modelId);
            Guid typeDescriptor;
            if (ObjClass.TryFromShortObjClass(objClass, out typeDescriptor))
            {
                ParserEnvironments cEnv = ambFromStr(sUI);
                string parameters = string.Empty;
                // The filter call writes the captured parameters string. LINQ streams one object
                // at a time, so the Select that follows formats each object with the value just
                // written for that same object.
                s_objPropertiesEnumerator = model.GetKeys(typeDescriptor)
                    .Select(key => KBObject.Get(model, key))
                    .Where(obj => !Get_Objects_With_Parms(obj, cEnv, objClass, parmsLen, bufferLen, out parameters))
                    .Select(obj => i_get_objs_with_pars_process(obj, parameters))
                    .GetEnumerator();
                return 1;
            }
            else
                return 0;
        }

        /// <summary>
        /// Formats one fact line as i_get_objs_with_pars_process(Id,'Name','Parms'). followed by
        /// CRLF, using the significant qualified name. For example, id 12 with name Foo and
        /// parameter text x becomes i_get_objs_with_pars_process(12,'Foo','x'). once PrologFormat
        /// has rendered the name.
        /// </summary>
        public static string i_get_objs_with_pars_process(KBObject kbObject, string parm)
        {
            return String.Format("i_get_objs_with_pars_process({0},'{1}','{2}').\r\n", kbObject.Id, PrologFormat.ToString(KBObjectHelper.SignificantQualifiedName(kbObject)), parm);
        }

        /// <summary>
        /// Returns the next line with 1 on each call, so work happens only as lines are pulled.
        /// When the sequence is exhausted, it disposes and clears the enumerator and returns 0 with
        /// an empty result. Later calls keep returning 0 until init runs again.
        /// </summary>
        public static int i_get_objs_with_pars(out string result)
        {
            if (s_objPropertiesEnumerator != null)
            {
                if (s_objPropertiesEnumerator.MoveNext())
                {
                    result = s_objPropertiesEnumerator.Current;
                    return 1;
                }
                else
                {
                    s_objPropertiesEnumerator.Dispose();
                    s_objPropertiesEnumerator = null;
                }
            }
            result = string.Empty;
            return 0;
        }

        /// <summary>
        /// gets the next object (of any type) after the one provided as input
        /// </summary>
        public static int next_obj(int modelId, int objClass, int objId)
        {
            // An unresolvable class or id, whether it returns a null key or throws GxException,
            // ends the walk with 0 instead of propagating.
            EntityKey key;
            try
            {
                key = Interop.GetObjectKey(objClass, objId);
                if (key == null)
                {
                    return 0;
                }
            }
            catch (GxException ex)
            {
                ExceptionManager.LogException(ex);
                return 0;
            }

            KBModel model = Interop.GetModel(modelId);
            EntityKey nextKey;

            // Walks the model's key order forward from the given key. The walk returns 0 when no
            // further key exists. Keys whose object cannot be loaded are passed over, as are
            // components, interfaces, and header-only objects whose name matches the prompt name
            // pattern.
            while (true)
            {
                nextKey = model.Objects.GetNextKey(key);
                if (nextKey == null)
                {
                    return 0;
                }

                KBObject obj = KBObject.Get(model, nextKey);

                if (obj == null)
                {
                    key = new EntityKey(key.Type, key.Id + 1);
                    continue;
                }

                if (!obj.IsComponent && !obj.IsInterface &&
                    (!KBObjectHelper.IsHeaderOnly(obj) ||
                     !KBObjectHelper.PROMPT_NAME_REGEX.Match(obj.Name).Success))
                {
                    break;
                }
                else
                {
                    key = new EntityKey(key.Type, key.Id + 1);
                    continue;
                }
            }
            // The result is the Value of the Prolog object key of the first accepted object, not
            // its raw entity id.
            return Interop.GetPrologObjectKey(nextKey).Value;
        }

        /// <summary>
        /// Lazily yields every variable collection of an object: first the VariablesPart if
        /// present, then one collection per panel for objects that expose several sources. An
        /// object with neither yields nothing.
        /// </summary>
        private static IEnumerable<IEnumerable<Variable>> GetAllVariableLists(KBObject c)
        {
            KBObjectPart variablesPart;
            if (c.Parts.TryGetValue(typeof(VariablesPart).GUID, out variablesPart))
            {
                yield return ((VariablesPart)variablesPart).Variables;
            }
            IMultiSourceObject objWithSubSources = c as IMultiSourceObject;
            if (objWithSubSources != null)
            {
                foreach (object c2 in objWithSubSources.GetPanels())
                {
                    yield return objWithSubSources.GetVariablesSpec(c2);
                }
            }
        }

        /// <summary>
        /// gets the references of the object objId of class objClass
        /// </summary>
        public static int CalledPgms(int modelId, int objClass, int objId, int callType, out IEnumerable<EntityReference> refs)
        {
            // refs is null, not empty, when the object is missing. Callers must check the return
            // value before enumerating it.
            KBObject kbObject = Interop.GetObject(modelId, objClass, objId);
            if (kbObject != null)
            {
                refs = kbObject.GetReferences(_ReferencesUsageKind.Reference);
                return 1;
            }
            refs = null;
            return 0;
        }

        /// <summary>
        /// gets object objClass : objId references and calls the objPred for each of them asserting in its arguments:
        /// <code>
        ///    modelId      - Model Id
        ///    objClass     - Class of Object
        ///    objId        - Id of Object
        ///    toObjClass   - Class of referenced Object
        ///    toObjId      - Id of referenced Object
        ///    linkTypeInfo - Type of Link
        /// </code>
        /// </summary>
        public static int GetReferences(int modelId, int objClass, int objId, string predToCall)
        {
            // For each outgoing reference, the target class is converted to a short class and kept
            // only when the conversion succeeds and the class is below 500. Each kept reference
            // causes one predicate call with six arguments.
            KBObject c = Interop.GetObject(modelId, objClass, objId);
            if (c != null)
            {
                int tableRootClass = ObjClass.ToShortObjClass(ObjClass.Table);

                foreach (EntityReference r in c.GetReferences(_ReferencesUsageKind.Reference))
                {
                    int oClass;
                    if (ObjClass.TryToShortObjClass(r.To.Type, out oClass) && (oClass < 500)) // Only non service entities.
                    {
                        int oId = r.To.Id;
                        // Table ids are replaced by the id of the table that GetMappedTableId maps
                        // them to, so every subtype reference reports the same table.
                        if (oClass == tableRootClass) // For subtypes, need a special handling.
                            oId = CalroRaServices.Tables.GetMappedTableId(c.Model, oId); // recursive table must be mapped to table level root
                        // Example: predToCall p, model 1, class 2, id 3 and a reference to class
                        // 4, id 5 produce the goal p(1,2,3,4,5,L), where L is the Prolog rendering
                        // of the link info.
                        PrologFact.Call(string.Format("{0}({1},{2},{3},{4},{5},{6})", predToCall, modelId, objClass, objId, oClass, oId, PrologFormat.ToProlog(r.LinkTypeInfo)));
                    }
                }
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// gets object objClass : objId references and calls the objPred for each of them asserting in its arguments, only the callable objects and tables:
        /// <code>
        ///    modelId      - Model Id
        ///    objClass     - Class of Object
        ///    objId        - Id of Object
        ///    toObjClass   - Class of referenced Object
        ///    toObjId      - Id of referenced Object
        ///    linkTypeInfo - Type of Link
        /// </code>
        /// </summary>
        public static int GetReferencesEx(int modelId, int objClass, int objId, string predToCall)
        {
            // Same emission as GetReferences, but it keeps only references to callable types and
            // tables. A referenced transaction is kept only when it is a business component and it
            // is also the declared type of one of the object's structure variables. Other
            // transaction references are skipped with continue.
            KBObject c = Interop.GetObject(modelId, objClass, objId);
            if (c != null)
            {
                int tableRootClass = ObjClass.ToShortObjClass(ObjClass.Table);

                foreach (EntityReference r in c.GetReferences(_ReferencesUsageKind.Reference))
                {
                    if (ObjClass.IsCallableTypeEx(r.To.Type) || (r.To.Type == ObjClass.Table))
                    {
                        if (r.To.Type == ObjClass.Transaction)
                        {
                            // Check if transaction is the data type of a variable.
                            Transaction t = Transaction.Get(c.Model, r.To.Id);
                            if (!t.IsBusinessComponent)
                                continue;

                            // Searches every variable collection from GetAllVariableLists, looking
                            // only at STRUCTURE variables. It compares the object resolved from
                            // each variable's custom type with the transaction. Both loops break
                            // on the first match.
                            bool isAttributeType = false;
                            foreach (var varList in GetAllVariableLists(c))
                            {
                                foreach (Variable var in varList.Where(var => var.Type == eDBType.STRUCTURE))
                                {
                                    AttCustomType attCustomType = var.GetPropertyValue<AttCustomType>(VariableProperties.Type);
                                    if (attCustomType != null && t.Equals(StructureInfoProvider.GetObjectFromType(c.Model, attCustomType)))
                                    {
                                        isAttributeType = true;
                                        break;
                                    }
                                }
                                if (isAttributeType)
                                    break;
                            }
                            if (!isAttributeType)
                                continue;
                        }
                        int oClass;
                        ObjClass.TryToShortObjClass(r.To.Type, out oClass);
                        int oId = r.To.Id;
                        if (oClass == tableRootClass) // For subtypes, need a special handling.
                            oId = CalroRaServices.Tables.GetMappedTableId(c.Model, oId); // recursive table must be mapped to table level root
                        PrologFact.Call(string.Format("{0}({1},{2},{3},{4},{5},{6})", predToCall, modelId, objClass, objId, oClass, oId, PrologFormat.ToProlog(r.LinkTypeInfo)));
                    }
                }
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Breadth-first walk over attributes, starting from the parsed id list. Each round
        /// collects tables from data providers that reference the current attributes, and queues
        /// referring attributes not yet visited for the next round. visitedAtts holds the start set
        /// and every queued id, so cycles between attributes end the loop.
        /// </summary>
        public static string GetDynTrnTablesReferencedBy(int modelId, string sLAtts)
        {
            HashSet<int> extraMapTables = null;
            KBModel model = Interop.SafeGetModel(modelId);
            HashSet<int> attList = new HashSet<int>(PrologFact.ParseList(sLAtts).Select(sAtt => int.Parse(sAtt)));
            HashSet<int> visitedAtts = new HashSet<int>(attList);
            HashSet<int> newAtts = new HashSet<int>();
            while (!attList.IsEmpty())
            {
                foreach (int attId in attList)
                {
                    KBObject att = Jalnora.Elderen.Common.Objects.Attribute.Get(model, attId);
                    if (att != null)
                    {
                        // Visit each object that references attribute dynTransaction so we find the tables.
                        foreach (EntityReference r in att.GetReferencesTo(_ReferencesUsageKind.Reference))
                        {
                            if (r.From.Type == ObjClass.DataProvider)
                            {
                                DataProvider dp = KBObject.Get(model, r.From) as DataProvider;
                                // Only data providers with MapTrnGenerationEnabled contribute.
                                // Their SlaveTransaction must also load and have Level equal to
                                // Attribute before its tables are used.
                                if (dp != null && dp.GetPropertyValue<bool>("MapTrnGenerationEnabled"))
                                {
                                    Transaction dynTrn = (Transaction)dp.GetPropertyValue<KBObjectReference>("SlaveTransaction").GetKBObject(model);
                                    if (dynTrn != null && dynTrn.GetPropertyValue<string>("Level") == "Attribute")
                                    {
                                    	extraMapTables = extraMapTables ?? new HashSet<int>();
                                        // Every level of that transaction adds the mapped id of
                                        // its associated table. The set removes duplicates shared
                                        // by several providers.
                                        foreach (TransactionLevel trnLevel in dynTrn.Structure.GetLevels())
                                        {
                                            // Add the table to the set of extra tables.
                                            extraMapTables.Add(CalroRaServices.Tables.GetMappedTableId(model, trnLevel.AssociatedTable.Id));
                                        }
                                    }
                                }
                            }
                            else if (r.From.Type == ObjClass.Attribute)
                            {
                                if (!visitedAtts.Contains(r.From.Id))
                                {
                                    newAtts.Add(r.From.Id);
                                    visitedAtts.Add(r.From.Id);
                                }
                            }
                        }
                    }
                }
                // Swaps the next round into attList. The loop ends when a round discovers no
                // unvisited attribute.
                attList.Clear();
                attList.UnionWith(newAtts);
                newAtts.Clear();
            }
            // Example: tables 10 and 12 give field_dependency([10,12]). followed by CRLF, and no
            // tables give field_dependency([]). The order follows the HashSet enumeration.
            if (extraMapTables != null)
            {
                return "field_dependency([" + string.Join(",", extraMapTables) + "]).\r\n";
            }
            return "field_dependency([]).\r\n";
        }

        /// <summary>
        /// gets object that references of class objClass with id objClass calls objPred
        /// </summary>
        public static int GetReferencesTo(int modelId, int objClass, int objId, string predToCall)
        {
            // Mirror of GetReferences for incoming links. Each referrer whose class converts to a
            // short class, with no class limit, becomes one predicate call. The object's own class
            // and id sit in the third and fourth arguments, and the referrer fills the fourth and
            // fifth.
            KBObject c = Interop.GetObject(modelId, objClass, objId);
            if (c != null)
            {
                int tableRootClass = ObjClass.ToShortObjClass(ObjClass.Table);

                foreach (EntityReference r in c.GetReferencesTo(_ReferencesUsageKind.Reference))
                {
                    int oClass;
                    int oId = r.From.Id;
                    if (ObjClass.TryToShortObjClass(r.From.Type, out oClass))
                    {
                        if (oClass == tableRootClass) // For subtypes, need a special handling.
                            oId = CalroRaServices.Tables.GetMappedTableId(c.Model, oId); // recursive table must be mapped to table level root
                        PrologFact.Call(string.Format("{0}({1},{2},{3},{4},{5},{6})", predToCall, modelId, objClass, objId, oClass, oId, PrologFormat.ToProlog(r.LinkTypeInfo)));
                    }
                }
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// gets if objClass : objId is called by any callable object
        /// </summary>
        public static int i_is_object_called(int modelId, int objClass, int objId)
        {
            // Returns 1 on the first incoming reference from a callable type or from an attribute.
            // It returns 0 for a missing object or when no such referrer exists.
            KBObject obj = Interop.GetObject(modelId, objClass, objId);
            if (obj != null)
            {
                foreach (EntityReference r in obj.GetReferencesTo(_ReferencesUsageKind.Reference))
                {
                    if (ObjClass.IsCallableTypeEx(r.From.Type) || (r.From.Type == ObjClass.Attribute))
                        return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Matches web, windows, console and smartdevice without regard to case. Any other text,
        /// including null, gives the combined IOS, Windows, Web and Console environments.
        /// </summary>
        private static ParserEnvironments ambFromStr(string s)
        {
            if (string.Compare(s, "web", true) == 0)
                return ParserEnvironments.Web;
            if (string.Compare(s, "windows", true) == 0)
                return ParserEnvironments.Windows;
            if (string.Compare(s, "console", true) == 0)
                return ParserEnvironments.Console;
            if (string.Compare(s, "smartdevice", true) == 0)
                return ParserEnvironments.SmartDevices;
            return ParserEnvironments.IOS | ParserEnvironments.Windows | ParserEnvironments.Web | ParserEnvironments.Console;
        }

        public static int GetObjectParm(int modelId, int objClass, int objId, string ambient, out string result, int bufferLen)
        {
            return GetObjectParmEx(modelId, objClass, objId, ambient, out result, bufferLen, false);
        }

        public static int GetObjectParmEx(int modelId, int objClass, int objId, string ambient, out string result, int bufferLen, bool withAttributeInfo)
        {
            int countOfVariables;
            return Get_Objs_With_Parm(modelId, objClass, objId, ambient, out result, bufferLen, withAttributeInfo, out countOfVariables);
        }

        /// <summary>
        /// Wraps Get_Objects_With_Parms so that any exception, including one from resolving the
        /// object, is logged and reported as 0 with an empty result. countOfVariables is then 0.
        /// </summary>
        static int Get_Objs_With_Parm(int modelId, int objClass, int objId, string ambient, out string result, int bufferLen, bool withAttributeInfo, out int countOfVariables)
        {
            ParserEnvironments ambientEnvironments = ambFromStr(ambient);
            try
            {
                return Get_Objects_With_Parms(Interop.GetObject(modelId, objClass, objId), ambientEnvironments, objClass, bufferLen, withAttributeInfo, out result, out countOfVariables);
            }
            catch (Exception e)
            {
                ExceptionManager.LogException(e);
                result = string.Empty;
                countOfVariables = 0;
                return 0;
            }
        }

        /// <summary>
        /// Chooses the formatter by short class. An attribute gives attrType(Name), a procedure
        /// uses the query-dashboard variant, and every other class uses the general parameter text.
        /// Any formatter exception is logged and leaves result empty.
        /// </summary>
        static int Get_Objects_With_Parms(KBObject obj, ParserEnvironments ambient, int objClass, int bufferLen, bool withAttributeInfo, out string result, out int countOfVariables)
        {
            result = string.Empty;
            countOfVariables = 0;
            try
            {
                if (objClass == ObjClass.ToShortObjClass(ObjClass.Attribute))
                {
                    result = "attrType(" + PrologFormat.ToString(((Entity)obj).Name) + ")";
                }
                else if (objClass == ObjClass.ToShortObjClass(ObjClass.Procedure))
                {
                    // Pattern is: subname(p1:type/len:scale, p2out:type/:, p3:attribute_name).subname1(...). (scale applies to numeric or decimal parm)
                    result = KBObjectHelper.GetObjectParmForQueryDashboard(obj, ambient, ref countOfVariables, withAttributeInfo);
                }
                else
                {
                    // Pattern is: subname(p1:type/len:scale, p2out:type/:, p3:attribute_name).subname1(...). (scale applies to numeric or decimal parm)
                    result = KBObjectHelper.GetObjectParm(obj, ambient, ref countOfVariables, withAttributeInfo);
                }
            }
            catch (Exception e)
            {
                ExceptionManager.LogException(e);
            }

            // Success needs non-empty text that fits in bufferLen minus one characters. With
            // bufferLen 256, a 255-character result returns 1 and a 256-character one returns 0,
            // though result still holds the text.
            if ((!string.IsNullOrEmpty(result)) && (result.Length <= bufferLen - 1))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the parameter text of one public method (subName) under the given environments.
        /// The failure handling and the bufferLen rule are the same as in Get_Objects_With_Parms.
        /// </summary>
        public static int GetPublicMethodParm(int modelId, int objClass, int objId, string subName, string ambient, out string result, int bufferLen)
        {
            result = string.Empty;
            ParserEnvironments ambientEnvironments = ambFromStr(ambient);
            try
            {
                KBObject obj = Interop.GetObject(modelId, objClass, objId);
                result = KBObjectHelper.GetPublicMethodParm(obj, subName, ambientEnvironments);
            }
            catch (Exception e)
            {
                ExceptionManager.LogException(e);
            }

            if ((!string.IsNullOrEmpty(result)) && (result.Length <= bufferLen - 1))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Lets callers create a string list without constructing it themselves, for example the
        /// path passed to GetSmartDeviceObjectParm.
        /// </summary>
        public static List<string> NewListString()
        {
            return new List<string>();
        }

        public static void AddListString(List<string> list, string str)
        {
            list.Add(str);
        }

        /// <summary>
        /// Only objects of the WorkWithDevices or SDPanel types are handled, and other types return
        /// 0 at once. A missing object throws when its Type is read, and that exception is logged
        /// and returned as 0. The result must also pass the bufferLen check.
        /// </summary>
        public static int GetSmartDeviceObjectParm(int modelId, int objClass, int objId, List<string> path, out string result, int bufferLen)
        {
            result = string.Empty;
            try
            {
                KBObject obj = Interop.GetObject(modelId, objClass, objId);
                if (obj.Type != ObjClass.WorkWithDevices && obj.Type != ObjClass.SDPanel)
                {
                    return 0;
                }
                result = KBObjectHelper.GetSmartDeviceObjectParm(obj, path);
            }
            catch (Exception e)
            {
                ExceptionManager.LogException(e);
            }
            if ((!string.IsNullOrEmpty(result)) && (result.Length <= bufferLen - 1))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Numeric codes accepted by i_getTrnLevelProperty as propertyId.
        /// </summary>
        public enum LevelInfoType
        {
            Name = 0,
            Type = 1,
            Description = 2,
            User = 3,
            DescriptionAttribute = 4
        }

        /// <summary>
        /// The level table id is first mapped with GetUdmTableId, where 0 means no such table. The
        /// transaction level bound to that table is then looked up. A missing transaction, table or
        /// level returns 0 with an empty result.
        /// </summary>
        public static int i_getTrnLevelProperty(int modelId, int trnId, int levelTableId, int propertyId, out string result)
        {
            result = string.Empty;
            KBModel model = Interop.GetModel(modelId);
            Transaction trn = Transaction.Get(model, trnId);
            if (trn == null)
                return 0;

            int tableId = CalroRaServices.Tables.GetUdmTableId(model, levelTableId);
            if (tableId == 0)
                return 0;
            TransactionLevel trnLevel = trn.Structure.GetLevelOfTable(tableId);
            if (trnLevel == null)
                return 0;

            if (propertyId == (int)LevelInfoType.Name)
                result = trnLevel.Name;
            else if (propertyId == (int)LevelInfoType.Type)
                result = trnLevel.Type;
            else if (propertyId == (int)LevelInfoType.Description)
                result = trnLevel.Description;
            else if (propertyId == (int)LevelInfoType.DescriptionAttribute)
            {
                // The description attribute is reported by its id, or -1 when the level has none.
                // For example, an attribute with id 42 gives 42.
                TransactionAttribute descriptionAttribute = trnLevel.DescriptionAttribute;
                result = descriptionAttribute != null ? descriptionAttribute.Id.ToString() : "-1";
            }
            else if (propertyId == (int)LevelInfoType.User)
                result = string.Empty;
            else
                return 0;

            return 1;
        }

        /// <summary>
        /// Builds the colon-joined navigation key that DecodeKey splits again. For example, model
        /// 1, class 2, object 3, generator 4 and index 0 give 1:2:3:4:0.
        /// </summary>
        public static string NavStringKey(int modelId, int objClass, int objId, int generator, int navIndex)
        {
            return string.Format("{0}:{1}:{2}:{3}:{4}", modelId, objClass, objId, generator, navIndex);
        }

        /// <summary>
        /// Reads the five fields in NavStringKey order. A field that does not parse becomes 0
        /// through TryParse, while a key with fewer than five parts throws an index exception.
        /// </summary>
        private static void DecodeKey(string key, out int modelId, out int objClass, out int objId, out int generator, out int navigationIndex)
        {
            string[] parts = key.Split(new char[] { ':' });
            int.TryParse(parts[0], out modelId);
            int.TryParse(parts[1], out objClass);
            int.TryParse(parts[2], out objId);
            int.TryParse(parts[3], out generator);
            int.TryParse(parts[4], out navigationIndex);
        }

        /// <summary>
        /// Looks up navigation text collected under this key in StringBuilderManager. It decodes
        /// the key back into the object and generator, then stores the text as UTF-8 under the
        /// output type for that generator and navigation index, stamped with the current UTC time.
        /// It returns 0 when no text or no object exists.
        /// </summary>
        public static int SaveNavigation(string key)
        {
            string data = StringBuilderManager.Get(key);
            if (data == null)
                return 0;

            int modelId, objClass, objId, generator, navigationIndex;
            DecodeKey(key, out modelId, out objClass, out objId, out generator, out navigationIndex);
            KBObject app = Interop.GetObject(modelId, objClass, objId);
            if (app == null)
                return 0;

            int entityOutputType = KBObjectHelper.GetNavigationOutputTypeId(generator, navigationIndex);
            byte[] outputByteData = Encoding.UTF8.GetBytes(data);
            app.SaveModelEntityOutput(entityOutputType, 0, DateTime.UtcNow, outputByteData);
            return 1;
        }

        /// <summary>
        /// Picks the stored time: for Group objects it is the later of now and the object's
        /// timestamp, and for other classes it is the timestamp itself. The model's copy date then
        /// wins if it is later. Example: timestamp 10:00 and copy date 11:00 store 11:00. Any
        /// failure while saving is rethrown as GxException naming the object.
        /// </summary>
        public static int i_set_specification_date(int generator, int modelId, int objClass, int objId)
        {
            KBObject obj = Interop.GetObject(modelId, objClass, objId);
            if (obj == null)
                return 0;

            int specificationType = KBObjectHelper.GetSpecifierOutputTypeId((GeneratorType)generator);
            DateTime reorgTime;
            int reorgModelId;
            obj.Model.ReadCopyModelDate(out reorgTime, out reorgModelId);
            DateTime storedTime = obj.Timestamp;
            if (objClass == ObjClass.ToShortObjClass(ObjClass.Group))
            {
                DateTime timeNow = DateTime.UtcNow;
                if (timeNow > storedTime)
                    storedTime = timeNow;
            }
            else
                storedTime = obj.Timestamp;
            try
            {
                // update the timestamp in model
                DateTime updateTime = reorgTime > storedTime ? reorgTime : storedTime;
                obj.SaveModelEntityDate(specificationType, 0, updateTime);
                ObjectInterface instanceInterface = ObjectInterface.Load(obj, false);
                // When the object has a loadable interface, it is told that its dynamic properties
                // changed at that same time.
                if (instanceInterface != null)
                    instanceInterface.HaveDynamicPropertiesChanged(updateTime);
            }
            catch (Exception e)
            {
                throw new GxException("Could not set Specification Date for object " + obj.GetFullName(), e);
            }
            return 1;
        }

        /// <summary>
        /// Returns DateTime.MinValue for a missing object. Otherwise it returns whatever
        /// LoadModelEntityDate writes for the generator's specifier output type.
        /// </summary>
        public static DateTime i_get_specification_date(int generator, int modelId, int objClass, int objId)
        {
            KBObject obj = Interop.GetObject(modelId, objClass, objId);
            if (obj == null)
                return DateTime.MinValue;

            int specificationType = KBObjectHelper.GetSpecifierOutputTypeId((GeneratorType)generator);
            DateTime date;
            obj.LoadModelEntityDate(specificationType, 0, out date);
            return date;
        }

        /// <summary>
        /// Shorthand that always checks the generate exclusion.
        /// </summary>
        public static int i_specification_needed(int generator, int modelId, int objClass, int objId, bool isPromptCreationNeeded)
        {
            return i_specification_needed(generator, modelId, objClass, objId, isPromptCreationNeeded, true);
        }

        /// <summary>
        /// Two distinct checks. With isPromptCreationNeeded, the object is resolved in the design
        /// model and compared against its own timestamp, and checkGenerateExclusion is ignored.
        /// Otherwise the object is resolved in the given model and the exclusion flag is passed
        /// through. A missing object gives 0 on either path.
        /// </summary>
        public static int i_specification_needed(int generator, int modelId, int objClass, int objId, bool isPromptCreationNeeded, bool checkGenerateExclusion)
        {
            GeneratorType gen = (GeneratorType)generator;
            int specificationType = KBObjectHelper.GetSpecifierOutputTypeId(gen);
            if(isPromptCreationNeeded)
            {
                KBModel dm = Interop.GetModel(modelId).GetDesignModel();
                KBObject obj = Interop.GetObject(dm.Id, objClass, objId);
                if(obj == null)
                    return 0;

                if (DaemonBase.GetSpecificationListHelper(dm).IsSpecificationNeeded(obj, gen, specificationType, obj.Timestamp))
                    return 1;

                return 0;
            }


            KBObject gxObj = Interop.GetObject(modelId, objClass, objId);
            if(gxObj == null)
                return 0;

            if (DaemonBase.GetSpecificationListHelper(gxObj.Model).IsSpecificationNeeded(gxObj, gen, specificationType, checkGenerateExclusion))
                return 1;

            return 0;
        }

        /// <summary>
        /// Checks if the object should be regenerated according to the timestamp specified.
        /// </summary>
        public static int i_specification_needed_ex(int generator, int modelId, int objClass, int objId, DateTime specDateTime)
        {
            // Lets the caller supply the reference time instead of the object's timestamp. The
            // specification list helper is taken for the model id, and a missing object returns 0.
            KBObject gxObject = Interop.GetObject(modelId, objClass, objId);
            if (gxObject == null)
                return 0;
            GeneratorType gen = (GeneratorType)generator;
            int specificationType = KBObjectHelper.GetSpecifierOutputTypeId(gen);
            if (DaemonBase.GetSpecificationListHelper(modelId).IsSpecificationNeeded(gxObject, gen, specificationType, specDateTime))
                return 1;
            return 0;
        }

        /// <summary>
        /// gets whether objClass : objId is header only
        /// </summary>
        public static bool IsHeaderOnly(int model, int objClass, int objId)
        {
            // A missing object counts as not header-only.
            KBObject obj = Interop.GetObject(model, objClass, objId);
            return obj != null && KBObjectHelper.IsHeaderOnly(obj);
        }

        public static void NotifyBaseTable(int model, int objClass, int objId, string sLTblIds)
        {
            string[] s = PrologFact.ParseList(sLTblIds);
            foreach (string tId in s)
            {
                if (!(tId.Trim().Equals("")))
                {
                    int.Parse(tId);
                }
            }
        }

        /// <summary>
        /// Dump state shared by DumpStart, DumpLine and DumpEnd. A non-null s_PlainText means a
        /// dump is open, and DumpEnd sets it back to null.
        /// </summary>
        static int s_DumpModel;
        static EntityKey s_DumpKey;
        static StringBuilder s_PlainText = null;
        static StringBuilder s_CompletedText = null;
        /// <summary>
        /// Refuses with 0 while another dump is open. Otherwise it records the model and object key
        /// and starts two empty buffers.
        /// </summary>
        public static int DumpStart(int model, int objClass, int objId)
        {
            if (s_PlainText != null)
                return 0;

            s_DumpModel = model;
            s_DumpKey = Interop.GetObjectKey(objClass, objId);
            s_PlainText = new StringBuilder();
            s_CompletedText = new StringBuilder();
            return 1;
        }

        /// <summary>
        /// Source type 4 goes to the plain buffer and 9 to the pre-processed buffer, one line each.
        /// Other types are dropped but still return 1. The result is 0 only when no dump is open.
        /// </summary>
        public static int DumpLine(int sourceTyp, string str)
        {
            if (s_PlainText == null)
                return 0;

            switch (sourceTyp)
            {
                case 4:     // Source.
                    s_PlainText.AppendLine(str);
                    break;

                case 9:     // Source pre-processed.
                    s_CompletedText.AppendLine(str);
                    break;
            }
            return 1;
        }

        /// <summary>
        /// Packs the dump as a 12-byte header, then the pre-processed text, then the plain text,
        /// all as UTF-16. It writes this to storage only when it differs from what was saved
        /// before, asserts a dump_hash fact for the pre-processed text, and closes the dump.
        /// </summary>
        public static int DumpEnd(int modelId)
        {
            if (s_PlainText == null)
                return 0;

            KBModel designModel = Interop.KB.Models.Get(EntityKey.CreateKey<KBModel>(s_DumpModel));
            KBModel workingModel = designModel.Environment.DesignModel;
            byte[] plainData = Encoding.Unicode.GetBytes(s_PlainText.ToString());
            byte[] completedData = Encoding.Unicode.GetBytes(s_CompletedText.ToString());
            int cutPoint = completedData.Length;
            int headerSize = 12;
            byte[] dataToSave = new byte[headerSize + cutPoint + plainData.Length];

            // Header to the saved data.
            long value = cutPoint;
            // Bytes 0 to 3 hold the pre-processed length in little-endian order. For example, 258
            // bytes are stored as 02 01 00 00.
            int i = 0;
            while (i < 4)
            {
                dataToSave[i] = (byte)(value & 0xff);
                i++;
                value = value >> 8;
            }
            DateTime today = DateTime.UtcNow;
            // Bytes 4 to 11 hold UTC ticks in little-endian order, or zeros when modelId is the
            // environment's design model.
            bool isModelWorking = (workingModel.Id == modelId);
            value = isModelWorking ? 0 : today.Ticks;
            while (i < headerSize)
            {
                dataToSave[i] = (byte)(value & 0xff);
                i++;
                value = value >> 8;
            }
            Array.Copy(completedData, 0, dataToSave, headerSize, cutPoint);
            Array.Copy(plainData, 0, dataToSave, cutPoint + headerSize, plainData.Length);

            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] plainHash = md5.ComputeHash(plainData);

            // Save Source if it is different from the saved one read before.
            byte[] readedBytes;
            DateTime lastSavedDate;
            // A rewrite happens when nothing could be loaded, when the lengths differ, or when the
            // MD5 comparison of the contents after the header fails. Short-circuit evaluation
            // stops readedBytes.Length from being read when the load fails.
            if (!Jalnora.Elderen.Common.Parts.SynchronizerSourceVirtualPart.LoadDBInfo(designModel, s_DumpKey, out lastSavedDate, out readedBytes) ||
                dataToSave.Length != readedBytes.Length ||
                !plainHash.SequenceEqual(md5.ComputeHash(readedBytes.Skip(headerSize).ToArray())))
            {
                if (readedBytes != null)
                {
                    // When the model is the design model, or the stored length prefix matches, the
                    // stored timestamp is kept, so only a change in the leading source bytes moves
                    // it forward.
                    if (isModelWorking ||
                        (dataToSave[0] == readedBytes[0] && dataToSave[1] == readedBytes[1] && dataToSave[2] == readedBytes[2] && dataToSave[3] == readedBytes[3]))
                    {
                        // copy timestamp
                        for (int x = 4; x < headerSize; x++)
                        {
                            dataToSave[x] = readedBytes[x];
                        }

                        // Outside the design model, the first differing byte in the scanned range
                        // replaces the timestamp with the current ticks.
                        if (!isModelWorking)
                        {
                            for (int x = headerSize; x < cutPoint; x++)
                            {
                                if (dataToSave[x] != readedBytes[x])
                                {
                                    // source was modified, update timestamp
                                    value = today.Ticks;
                                    int j = 4;
                                    while (j < headerSize)
                                    {
                                        dataToSave[j] = (byte)(value & 0xff);
                                        j++;
                                        value = value >> 8;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
                // The record is written stamped with the current time, and WinteDaemon is then
                // told that this object's synchronizer data changed.
                Jalnora.Elderen.Common.Parts.SynchronizerSourceVirtualPart.SaveDBInfo(designModel, s_DumpKey, today, dataToSave);

                WinteDaemon.SynchronizerUpdated(s_DumpModel, s_DumpKey);
            }

            // Save the hash md5.
            Global.Prolog.Assert(string.Format(CultureInfo.InvariantCulture, "dump_hash({0}).", PrologFormat.ToProlog(Convert.ToBase64String(md5.ComputeHash(completedData)))));
            // Clearing the buffers closes the dump, so a new DumpStart is accepted.
            s_PlainText = null;
            s_CompletedText = null;
            return 1;
        }

        /// <summary>
        /// Base64 MD5 of the term's UTF-16 bytes, so equal strings always give equal hashes.
        /// </summary>
        public static string GetHash(string term)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            return Convert.ToBase64String(md5.ComputeHash(Encoding.Unicode.GetBytes(term)));
        }

        /// <summary>
        /// Calculates checksum of the file specified
        /// </summary>
        /// <returns>The computed CRC32 checksum</returns>
        public static string GetFileHash(string filename)
        {
            // Any failure, such as a missing file, leaves the value 0, so the result is the text
            // 0. Otherwise it is the checksum in uppercase hexadecimal without leading zeros.
            uint crc32 = 0;
            try
            {
                crc32 = FileHelper.ComputeCRC32(new FileInfo(filename));
            }
            catch { /* returns 0 */ }

            return string.Format("{0:X}", crc32);
        }

        public static string GetTempFilename()
        {
            // Path.GetTempFileName creates an empty file and returns its full path, and the caller
            // is left to remove it.
            return System.IO.Path.GetTempFileName();
        }

        /// <summary>
        /// Table ids are mapped with GetUdmTableId before the key is built. The stored bytes are
        /// decoded as ASCII, so anything outside ASCII does not come back intact. It returns null
        /// when the class has no type GUID or nothing is stored.
        /// </summary>
        public static string GetEntityOutput(int modelId, int objClass, int objId, int outputType)
        {
            KBModel model = Interop.KB.Models.Get(EntityKey.CreateKey<KBModel>(modelId));
            Guid guid;
            if (ObjClass.TryFromShortObjClass(objClass, out guid))
            {
                if (guid == ObjClass.Table)
                    objId = CalroRaServices.Tables.GetUdmTableId(model, objId);
                EntityKey objectKey = new EntityKey(guid, objId);
                byte[] data;
                DateTime timeStamp;
                if (Entity.LoadEntityIndependentOutput(model, objectKey, outputType, 1, out timeStamp, out data))
                {
                    return Encoding.ASCII.GetString(data);
                }
            }
            return null;
        }

        /// <summary>
        /// Counterpart of GetEntityOutput with the same table mapping and the same constant 1
        /// argument. The text is stored as ASCII bytes stamped with the current UTC time. It
        /// returns false only when the class has no type GUID.
        /// </summary>
        public static bool SetEntityOutput(int modelId, int objClass, int objId, int outputType, string info)
        {
            KBModel model = Interop.KB.Models.Get(EntityKey.CreateKey<KBModel>(modelId));
            Guid guid;
            if (ObjClass.TryFromShortObjClass(objClass, out guid))
            {
                if (guid == ObjClass.Table)
                    objId = CalroRaServices.Tables.GetUdmTableId(model, objId);
                EntityKey objectKey = new EntityKey(guid, objId);
                byte[] arrInfo = Encoding.ASCII.GetBytes(info);
                Entity.SaveEntityIndependentOutput(model, objectKey, outputType, 1, DateTime.UtcNow, arrInfo);
                return true;
            }
            return false;
        }
    }
}
