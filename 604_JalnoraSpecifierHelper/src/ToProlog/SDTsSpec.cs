/*
 * Turns structured data types and transaction structures into Prolog facts. AssertSDT resolves the
 * object behind a type descriptor and asserts r facts keyed on that object, in the form
 * asserta(r(Key, Property, Value)). AssertStructureItems and AssertStructureItem then recurse
 * through the levels, asserting p facts for each item, numbered per level, and passing a dotted
 * XML namespace down the tree. AssertStructure and AssertWebService are entry points that hand
 * structure types to StructureSpec.AssertType, including types reached through an external
 * object's members and parameters. AssertStructureControlProps walks the same tree separately and
 * calls structureControlA2p for items that carry a JSON priority or a value range.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Architecture.Datatypes;

using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;

using Jalnora.Common.Localization;


using Jalnora.Udm.Framework;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Interop;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;

using Jalnora.Specifier.Helper.Processing;
using Jalnora.Specifier.Helper.Helpers;
using Jalnora.Specifier.Helper.Requests;

namespace Jalnora.Specifier.Helper.ToProlog
{
    /// <summary>
    /// Builds the knoledge base to the Structured Data Types.
    /// </summary>
    public class SDTsSpec
    {
        /// <summary>
        /// True only for a Transaction that is either a business component or paired with a
        /// non-null context whose generator is REST. With a null context, only the
        /// business-component case remains.
        /// </summary>
        private static bool IsStructureGeneratorInContext(SpecifierContext c, KBObject m)
        {
            return m != null && (m is Transaction && (((Transaction)m).IsBusinessComponent || ((c != null) && (c.Generator == GeneratorType.REST))));
        }

        /// <summary>
        /// Accepts SDTs and the transactions selected by IsStructureGeneratorInContext; any other
        /// object, or null, is ignored. The object is wrapped in a type descriptor and handed to
        /// StructureSpec.AssertType along with the defined collection.
        /// </summary>
        public static void AssertStructure(SpecifierContext context, ICollection<EntityKey> defined, KBObject kbObj)
        {
            if (IsStructureGeneratorInContext(context, kbObj) || (kbObj is SDT))
            {
                // SDTs are described as STRUCTURE and qualifying transactions as BC.
                eDBType dbTypeOfStructure = kbObj is SDT ? eDBType.STRUCTURE : eDBType.BC;
                StructureSpec.AssertType(kbObj.Model, defined, ElderenType.CreateFromObject(null, kbObj, dbTypeOfStructure), context);
            }
        }
        /// <summary>
        /// Convenience overload that supplies a null context.
        /// </summary>
        internal static void AssertSDT(KBModel model, ICollection<EntityKey> defined, ElderenType gxType)
        {
            AssertSDT(model, defined, gxType, null);
        }
        internal static void AssertSDT(KBModel model, ICollection<EntityKey> defined, ElderenType gxType, SpecifierContext context)
        {
            KBObject sdt;
            // Resolves the object behind the type descriptor through the out parameter; when none
            // is found, no facts are asserted.
            StructureInfoProvider.GetKeyToProlog(model, gxType, out sdt);
            if (sdt != null)
            {
                bool isTransaction = sdt is Transaction;
                if (isTransaction)
                {
                    // For a transaction, the model's messages SDT is passed to AssertStructure
                    // first, with no context, so it takes the SDT branch there.
                    SDT sdtMessages = BasicObject.SDTMessages(model);
                    if (sdtMessages != null)
                        AssertStructure(null, defined, sdtMessages);
                }

                // The doubled braces survive the first Format as {0} and {1}. This yields a
                // template such as asserta(r(K, {0}, {1})). that every later Assert fills with a
                // property atom and its value.
                string fmtDecl = String.Format("asserta(r({0}, {{0}}, {{1}})).",
                    StructureInfoProvider.GetKeyToProlog(sdt.Model, new StructureTypeReference(sdt.Type, sdt.Id)));

                string xmlns = sdt.GetPropertyValue<string>(PropertyNames.XMLNS);

                Global.Prolog.Assert(String.Format(fmtDecl, ":namespace", PrologFormat.ToProlog(KBObjectHelper.QualifiedNameForProlog(sdt))));
                Global.Prolog.Assert(String.Format(fmtDecl, ":XMLNS", PrologFormat.ToProlog(xmlns)));
                if (isTransaction)
                    Global.Prolog.Assert(String.Format(fmtDecl, ":Specification", PrologFormat.ToProlog(KBObjectHelper.SignificantQualifiedName(sdt))));

                // Stays null for transactions and for SDTs whose root is not a global definition.
                // AssertStructureItems writes level facts for the root only when this is set.
                object sdtDefStructureId = null;
                // Asserts the object's own properties flagged KBProperty under the same r key.
                PropertiesSpec.AssertProperties(sdt, new System.Attribute[] { AttributeFactory.CreateFlaggedAttribute("KBProperty")}, fmtDecl, false, true);

                IInternalStructureItem rootLevel;
                if (isTransaction)
                {
                    rootLevel = ((Transaction)sdt).Structure.Root;
                    TransactionLevel level = rootLevel as TransactionLevel;
                    // The primary key of the root transaction level is asserted as returned,
                    // without passing through PrologFormat.
                    Global.Prolog.Assert(String.Format(fmtDecl, ":primaryKey", StructureInfoProvider.GetLevelPrimaryKey(level, false)));

                    // The mappedTo fact is added only when the root level has an associated table.
                    Table table = CalroRaServices.Tables.GetAssociatedTable(sdt.Model, sdt.Key, level.Id);
                    if (table != null)
                        Global.Prolog.Assert(String.Format(fmtDecl, ":mappedTo", CalroRaServices.Tables.GetMappedTableId(table.Model, table.Id)));

                    if (((Transaction)sdt).IsInterface)
                        Global.Prolog.Assert(String.Format(fmtDecl, ":Abstract", PrologFormat.ToString("true")));

                }
                else
                {
                    rootLevel = ((SDT)sdt).SDTStructure.Root;

                    PropertiesObject sdtDefinition = PropertiesObject.GetFrom(rootLevel);
                    if (sdtDefinition != null)
                    {
                        // A global-definition root gets its own level id, the structure and
                        // definesStructure facts, and its KBProperty properties. The filter skips
                        // properties the object already defines, because both sets are asserted
                        // under the same fmtDecl key.
                        if (sdtDefinition.GetPropertyValue<bool>("UseAsGlobalDefinition"))
                        {
                            sdtDefStructureId = ((SDT)sdt).SDTStructure.Root.Id;
                            Global.Prolog.Assert(String.Format(fmtDecl, ":structure", PrologFormat.ToString("true")));
                            Global.Prolog.Assert(String.Format(fmtDecl, ":definesStructure", StructureInfoProvider.GetKeyToProlog((sdt).Key, sdtDefStructureId)));
                            PropertiesSpec.AssertProperties(sdtDefinition, new System.Attribute[] { AttributeFactory.CreateFlaggedAttribute("KBProperty")},
                                new PropertiesSpec.Filter(prop => !sdt.ContainsPropertyDefinition(prop.Name)), fmtDecl, false, true);
                        }
                        else
                        {
                            // Otherwise, only a root property named PROPERTY_NAME is asserted, and
                            // only when the object does not define it itself.
                            PropertiesSpec.AssertProperties(sdtDefinition, new System.Attribute[] { AttributeFactory.CreateFlaggedAttribute("KBProperty")},
                                new PropertiesSpec.Filter(prop => !sdt.ContainsPropertyDefinition(prop.Name) && prop.Name == "PROPERTY_NAME"), fmtDecl, false, true);
                        }
                    }
                    if (((SDT)sdt).IsInterface)
                        Global.Prolog.Assert(String.Format(fmtDecl, ":Abstract", PrologFormat.ToString("true")));
                }

                // Builds the namespace passed to the items. With XMLNS "urn:a" and name "Order" it
                // becomes "urn:a.Order"; when XMLNS is null, concatenating with null leaves just
                // "Order".
                if (xmlns != null)
                {
                    xmlns += ".";
                }
                xmlns += sdt.Name;
                AssertStructureItems(model, defined, sdt.Key, sdtDefStructureId, rootLevel, xmlns);
            }
        }

        /// <summary>
        /// Asserts one level and then its items. When levelId is null, no r facts are written for
        /// the level and the namespace is passed on unchanged, while item facts still use the key
        /// built from the null id.
        /// </summary>
        private static void AssertStructureItems(KBModel model, ICollection<EntityKey> defined, EntityKey sdtKey,
            object levelId, IInternalStructureItem level, string levelNamespace)
        {
            string levelKey = StructureInfoProvider.GetKeyToProlog(sdtKey, levelId);
            PropertiesObject levelDef = PropertiesObject.GetFrom(level.Content);

            if (levelId != null)
            {
                string fmtDecl = String.Format("asserta(r({0}, {{0}}, {{1}})).", levelKey);
                string levelName = CalculateLevelNamespace(level, levelDef);

                Global.Prolog.Assert(String.Format(fmtDecl, ":namespace", PrologFormat.ToProlog(levelName)));
                Global.Prolog.Assert(String.Format(fmtDecl, ":XMLNS", PrologFormat.ToProlog(levelNamespace)));

                if (level is TransactionLevel)
                {
                    TransactionLevel trnLevel = level as TransactionLevel;
                    Table table = CalroRaServices.Tables.GetAssociatedTable(trnLevel.Transaction.Model, trnLevel.Transaction.Key, trnLevel.Id);
                    Global.Prolog.Assert(String.Format(fmtDecl, ":mappedTo", CalroRaServices.Tables.GetMappedTableId(model, table.Id)));
                }

                // Children see the namespace extended by this level's name; for example,
                // "urn:a.Order" becomes "urn:a.Order.Lines".
                levelNamespace += String.Format(".{0}", levelName);
            }

            // Item indexes restart at 1 for every level, because each level's items are keyed on
            // its own levelKey. AssertStructureItem advances the counter through ref.
            int idx = 1;
            foreach (IStructureItem item in level.Items)
            {
                AssertStructureItem(model, defined, sdtKey, levelNamespace, item, levelKey, ref idx);
            }
        }

        /// <summary>
        /// Transaction levels use their Type. SDT levels use PublicNamespace when marked as a
        /// global definition, and their Name otherwise.
        /// </summary>
        private static string CalculateLevelNamespace(IInternalStructureItem structure, PropertiesObject structureDef)
        {
            if (!(structure is TransactionLevel))
            {
                if (structureDef != null && structureDef.GetPropertyValue<bool>("UseAsGlobalDefinition"))
                {
                    return structureDef.GetPropertyValue<string>("PublicNamespace");
                }
                return structure.Name;
            }
            return ((TransactionLevel)structure).Type;
        }

        /// <summary>
        /// Asserts the p facts for one item at position idx under levelKey, then advances idx by
        /// one, or by two when a companion unformatted entry is added. Example: items Name
        /// (VARCHAR) and Age (INT) get indexes 1 and 3, with Name_unformattedValue at 2.
        /// </summary>
        internal static void AssertStructureItem(KBModel model, ICollection<EntityKey> defined, EntityKey sdtKey,
            string levelNamespace, IStructureItem item, string levelKey, ref int idx)
        {
            string fmtDecl = String.Format("asserta(p({0}, {1}, {{0}}, {{1}})).", levelKey, idx);

            // The namespace fact uses the normalized item name, while XMLNS keeps the raw name.
            Global.Prolog.Assert(String.Format(fmtDecl, ":namespace", PrologFormat.ToProlog(Normalize.PropertyName(item.Name))));
            Global.Prolog.Assert(String.Format(fmtDecl, ":XMLNS", PrologFormat.ToProlog(item.Name)));

            PropertiesObject itemProp = PropertiesObject.GetFrom(item);

            object targetLevelKey = null;
            ITypedObject typedObj = null;

            // A nested level gets a Type of p(Key) built from its own level key, the same key
            // AssertStructureItems later uses for that child's facts.
            if (item is IInternalStructureItem)
            {
                // Subtype or Level of collection item
                if (item is TransactionLevel)
                {
                    // Transaction levels are keyed by their primary key, SDT levels by their Id.
                    targetLevelKey = StructureInfoProvider.GetLevelPrimaryKey(item as TransactionLevel, true);
                }
                else
                {
                    targetLevelKey = ((SDTLevel)item).Id;
                }

                string subtypeKey = String.Format("p({0})", StructureInfoProvider.GetKeyToProlog(sdtKey, targetLevelKey));
                Global.Prolog.Assert(String.Format(fmtDecl, ":Type", subtypeKey));
            }
            else if (item.Content is ITypedObject)
            {
                typedObj = (ITypedObject)item.Content;
                // An explicit BasedOn property wins; otherwise the typed object's DomainBasedOn is
                // used when present.
                EntityKey domainBasedOn = itemProp.GetPropertyValue<EntityKey>(PropertyNames.BasedOn);
                if (domainBasedOn == null && typedObj is IDomainTypedObject && ((IDomainTypedObject)typedObj).DomainBasedOn != null)
                    domainBasedOn = ((IDomainTypedObject)typedObj).DomainBasedOn.Key;

                if (domainBasedOn != null)
                {
                    Global.Prolog.Assert(String.Format(fmtDecl, ":BasedOn", domainBasedOn.Id));
                }

                // The item's type is rebuilt from its properties and DBType custom type before
                // StructureSpec asserts the type facts.
                AttCustomType attCustomType = itemProp.GetPropertyValue<AttCustomType>(PropertyNames.DBType);
                ElderenType realGxType = ElderenType.Create(itemProp, attCustomType);
                StructureSpec.AssertTypeProperty(model, fmtDecl, defined, typedObj, realGxType);
            }

            if (itemProp != null)
            {
                Global.Prolog.Assert(String.Format(fmtDecl, ":CSharpName", PrologFormat.ToProlog(itemProp.GetPropertyValue<string>(PropertyNames.CSharpName))));
            }

            // structure is true for transaction levels and for items marked as global definitions,
            // and false otherwise.
            Global.Prolog.Assert(String.Format(fmtDecl, ":structure", PrologFormat.ToProlog(item is TransactionLevel
                || (itemProp != null && itemProp.GetPropertyValue<bool>("UseAsGlobalDefinition")) ? "true" : "false")));

            if (item is TransactionAttribute)
            {
                Global.Prolog.Assert(String.Format(fmtDecl, ":attributeId",
                    PrologFormat.ToString(((TransactionAttribute)item).Attribute.Id.ToString())));
            }

            PropertiesSpec.AssertProperties(itemProp, new System.Attribute[] { AttributeFactory.CreateFlaggedAttribute("KBProperty")}, fmtDecl, false, true);

            if (item is IInternalStructureItem)
            {
                // Recursion happens before idx is incremented, but the child level keeps its own
                // counter, so the parent's numbering is unaffected.
                AssertStructureItems(model, defined, sdtKey, targetLevelKey, item as IInternalStructureItem, levelNamespace);
            }

            idx++;

            if (typedObj != null)
            {
                // Typed items of VARCHAR, DATETIME, DATE or DECIMAL get an extra entry named after
                // the item plus _unformattedValue at the next index. That entry is flagged
                // isUnformattedVariable and typed as LONGVARCHAR.
                if ((typedObj.Type == eDBType.VARCHAR)
                    || (typedObj.Type == eDBType.DATETIME)
                    || (typedObj.Type == eDBType.DATE)
                    || (typedObj.Type == eDBType.DECIMAL))
                {
                    // The template is rebuilt because idx has already moved past the item itself.
                    fmtDecl = String.Format("asserta(p({0}, {1}, {{0}}, {{1}})).", levelKey, idx);

                    Global.Prolog.Assert(String.Format(fmtDecl, ":namespace", PrologFormat.ToProlog(Normalize.PropertyName(item.Name + "_unformattedValue"))));
                    Global.Prolog.Assert(String.Format(fmtDecl, ":XMLNS", PrologFormat.ToProlog(item.Name + "_unformattedValue")));
                    Global.Prolog.Assert(String.Format(fmtDecl, ":structure", PrologFormat.ToProlog(item is TransactionLevel
                        || (itemProp != null && itemProp.GetPropertyValue<bool>("UseAsGlobalDefinition")) ? "true" : "false")));
                    Global.Prolog.Assert(String.Format(fmtDecl, ":isUnformattedVariable", PrologFormat.ToProlog("true")));
                    StructureSpec.AssertTypeProperty(fmtDecl, StructureSpec.AssertType(model, defined, 
                        ElderenType.Create(null, eDBType.LONGVARCHAR)), eDBType.LONGVARCHAR, 2048, 0, false);

                    idx++;
                }
            }
        }

        /// <summary>
        /// Only external-object types are inspected. The type of every member, and of every
        /// parameter of each method, goes through AssertStructureItemType, so structure types
        /// reachable from the object's interface get asserted.
        /// </summary>
        internal static void AssertWebService(KBModel model, ICollection<EntityKey> defined, ElderenType gxType)
        {
            if (gxType.DataType == eDBType.GX_EXTERNAL_OBJECT)
            {
                ITypedObjectInfo objectInfo = DataTypeProvider.GetProvider(model).GetObjectInfo(model, gxType);
                if (objectInfo != null)
                {
                    foreach (IMemberInfo pem in objectInfo.GetPEMs())
                    {
                        AssertStructureItemType(model, defined, pem.Type);
                        if (pem is IMethodInfo)
                        {
                            foreach (IParameterInfo param in ((IMethodInfo)pem).Parameters)
                            {
                                AssertStructureItemType(model, defined, param.Type);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Just SDT
        /// </summary>
        private static void AssertStructureItemType(KBModel model, ICollection<EntityKey> defined, ITypedObjectInfo rtObj)
        {
            // A null type info asserts nothing.
            if (rtObj == null)
                return;
            ITypedObject typeDef = rtObj.TypedObject as ITypedObject;
            if (typeDef != null)
            {
                PropertiesObject def = PropertiesObject.GetFrom(typeDef);
                ElderenType gxType = null;
                // A domain's type comes from its DBType property and is asserted only if it
                // resolves to STRUCTURE. A non-domain typed object of type STRUCTURE is rebuilt
                // with the runtime type id; any other type leaves gxType null and nothing is
                // asserted.
                if (typeDef is Domain)
                {
                    AttCustomType attCustomType = def.GetPropertyValue<AttCustomType>(PropertyNames.DBType);
                    gxType = ElderenType.Create(def, attCustomType);
                }
                else if (typeDef.Type == eDBType.STRUCTURE)
                {
                    gxType = ElderenType.Create(def, eDBType.STRUCTURE, rtObj.TypeId);
                }

                if (gxType != null && gxType.DataType == eDBType.STRUCTURE)
                {
                    StructureSpec.AssertType(model, defined, gxType);
                }
            }
        }

        /// <summary>
        /// Looks up the object by model, class and id, then walks its structure from the root
        /// level. Returns true for a Transaction or SDT; any other result, including null, returns
        /// false without asserting.
        /// </summary>
        public static bool AssertStructureControlProps(int modelId, int objClass, int objId)
        {
            KBObject sdtObj = Interop.GetObjectEx(modelId, objClass, objId);

            if (sdtObj is Transaction)
            {
                AssertStructureLevelControls(sdtObj, ((Transaction)sdtObj).Structure.Root, null);
                return true;
            }

            if (sdtObj is SDT)
            {
                SDTLevel sdtObjSDTStructureRootLevel = ((SDT)sdtObj).SDTStructure.Root;

                AssertStructureLevelControls(sdtObj, sdtObjSDTStructureRootLevel, null);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns false when any item in this level or below failed to parse its value range. The
        /// loop keeps going after a failure, so every item is still visited.
        /// </summary>
        private static bool AssertStructureLevelControls(KBObject obj, IInternalStructureItem structure, string levelStartNamespace)
        {
            PropertiesObject structureDef = PropertiesObject.GetFrom(structure.Content);

            bool usePublicNS = true;

            // Only the root call starts from the object's qualified name, and it appends the root
            // level's name only when that level is a global definition; nested calls always
            // append. Example: object Mod.Order with a plain root and a nested level Lines gives
            // Mod.Order for root items and Mod.Order.Lines for nested ones.
            if (levelStartNamespace == null)
            {
                levelStartNamespace = KBObjectHelper.QualifiedNameForProlog(obj);
                usePublicNS = (structureDef != null && structureDef.GetPropertyValue<bool>("UseAsGlobalDefinition"));
            }

            if (usePublicNS)
                levelStartNamespace = levelStartNamespace + "." + CalculateLevelNamespace(structure, structureDef);

            bool hasPropId = true;

            foreach (IStructureItem item in structure.Items)
            {
                hasPropId &= AssertStructureItemControl(obj, item, levelStartNamespace);
            }

            return hasPropId;
        }

        private static bool AssertStructureItemControl(KBObject obj, IStructureItem item, string levelNamespace)
        {
            PropertiesObject propObject = PropertiesObject.GetFrom(item);

            bool hasPropId = true;

            // Nested levels recurse and return that level's combined result.
            if (item is IInternalStructureItem)
            {
                return AssertStructureLevelControls(obj, item as IInternalStructureItem, levelNamespace);
            }

            ITypedObject typedItem = item.Content as ITypedObject;

            if (typedItem != null)
            {
                string itemCtrl = null;
                string priorityName = propObject.GetPropertyValue<string>("JSONPriority");
                string propValue = null;
                // A non-blank JSONPriority takes precedence: the item is recorded as json with the
                // priority name, and any ValueRange is ignored.
                if (!String.IsNullOrWhiteSpace(priorityName))
                {
                    itemCtrl = "json";
                    propValue = PrologFormat.ToProlog(priorityName);
                }
                else
                {
                    string valueRange = propObject.GetPropertyValue<string>("ValueRange");
                    if (!String.IsNullOrWhiteSpace(valueRange))
                    {
                        itemCtrl = "values";
                        eDBType typedItemType = typedItem.Type;
                        string structureItemName = "Structure";
                        IReftypeStructureWrapper valuesWrapper = CalroRaServices.Prolog.CreateInstance();
                        // The value range is parsed into the wrapper. If parsing reports failure,
                        // no fact is emitted and false propagates to the caller.
                        hasPropId = ParserHelper.ParseValueRange(obj, typedItemType, structureItemName, valueRange, valuesWrapper);
                        propValue = valuesWrapper.ToPrologString();
                    }
                }
                if ((itemCtrl != null) && hasPropId)
                {
                    string structureName = propObject.GetPropertyValue<string>("JSONName");
                    string recId = Normalize.PropertyName(item.Name);
                    // recName falls back to the item name when the XMLNS property has no value.
                    string recName = propObject.GetPropertyValue<string>("XMLNS") ?? item.Name;
                    // Emits structureControlA2p(Namespace, Id, Name, json or values, Value,
                    // JSONName) through PrologFact.Call rather than Global.Prolog.Assert.
                    PrologFact.Call("structureControlA2p("
                        + PrologFormat.ToProlog(levelNamespace)
                        + ", "
                        + PrologFormat.ToProlog(recId)
                        + ", "
                        + PrologFormat.ToProlog(recName)
                        + ", "
                        + itemCtrl
                        + ", "
                        + propValue
                        + ", "
                        + PrologFormat.ToProlog(structureName)
                        + ")."
                    );
                }
            }
            return hasPropId;
        }
    }
}
