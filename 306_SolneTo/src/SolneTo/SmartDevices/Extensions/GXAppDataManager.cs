/*
 * Wraps the application data and knowledge-base model metadata loaded for generation and answers
 * lookups on them: procedures, panels presented as procedures, attributes, structured data types
 * (SDTs), business components, layout variants, user controls and package dependencies. The
 * constructor must run first: it takes the procedure, SDT and attribute lists out of the
 * application data items and writes a GeneratorType string onto each attribute and each SDT item,
 * level and reference, which the SDT lookups later read back. SDT lookups take type names of the
 * form Root-Level-Item, split on hyphens and walked down the SDT tree one token at a time.
 * AddPackage changes the package dependency list in place.
 */
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators.Metadata.KB.Common;
using Web.Generator.Services;
using System;
using System.Collections.Generic;
using Jalnora.Generators;

namespace SolneTo.SmartDevices.Extensions
{
    public class GXAppDataManager
    {
        private MainApplicationData appData;
        /// <summary>
        /// These three lists stay null when no data item supplies them; GetAttribute and
        /// GetProcedure check for that and return null.
        /// </summary>
        private List<AppProc> appProcs;
        private List<SDTTopLevel> appSDTs;
        private List<AppAttribute> appAtts;
        private KBModelMetadata kbModelMetadata;

        /// <summary>
        /// Read-only pass-throughs to the knowledge-base model metadata given to the constructor.
        /// </summary>
        public string WebBackendDirectory { get { return kbModelMetadata.WebBackendDirectory;} }
        public string TargetProjectDirectory { get { return kbModelMetadata.TargetProjectDirectory;} }
        public string DefaultLanguage { get { return kbModelMetadata.DefaultLanguage;} }
        public string TargetHostURL { get { return kbModelMetadata.TargetHostUrl;} }
        public string WebappIcon { get { return kbModelMetadata.WebappIcon; } }

        public GXAppDataManager(MainApplicationData d, KBModelMetadata kbMd)
        {
            this.kbModelMetadata = kbMd;
            appData = d;
            // Null data items are skipped; when two items supply the same kind of list, the later
            // one replaces the earlier.
            foreach (AppData dataItem in appData.App)
            {
                if (dataItem == null)
                    continue;

                // The else-if chain means a data item contributes only its first non-empty list in
                // the order procedures, SDTs, attributes.
                if (dataItem.Procs != null && dataItem.Procs.Count > 0)
                {
                    appProcs = dataItem.Procs;
                }
                else if (dataItem.SDTs != null && dataItem.SDTs.Count > 0)
                {
                    appSDTs = dataItem.SDTs;
                    foreach (SDTTopLevel sdt in appSDTs)
                    {
                        // Top-level SDTs have no parent level, which makes their own name the root
                        // of the type names built below.
                        processSDTElement_GeneratorType(sdt, null);
                    }
                }
                else if (dataItem.Atts != null && dataItem.Atts.Count > 0)
                {
                    appAtts = dataItem.Atts;
                    processAtt_GeneratorType(appAtts);
                }
            }
        }

        private void processAtt_GeneratorType(List<AppAttribute> appAtts)
        {
            foreach (AppAttribute att in appAtts)
            {
                // The attribute's type, length and decimals are folded into one GeneratorType
                // string that later lookups parse back.
                att.GeneratorType = GeneratorType.FromType(att.Type, att.Length, att.Decimals).ToString();
            }
        }

        /// <summary>
        /// Parents are processed before their children, which is required because getLevelTypeName
        /// reads the GeneratorType or ItemGeneratorType already stored on the parent.
        /// </summary>
        private void processSDTElement_GeneratorType(SDTElement element, SDTLevel parentLevel)
        {
            if (element is SDTItem)
            {
                SDTItem item = element as SDTItem;
                item.GeneratorType = GeneratorType.FromType(item.Type, item.TypeName, item.Length, item.Decimals, item.IsCollection).ToString();
            }
            else if (element is SDTLevel)
            {
                SDTLevel lvl = element as SDTLevel;
                if (lvl.IsCollection)
                {
                    string itemType;
                    // E.g. a top-level collection Customers with item name Customer gets item type
                    // Customers-Customer; a collection Phones with item Phone nested in that level
                    // gets Customers-Customer-Phone, built from the parent's item type.
                    if (parentLevel == null)
                        itemType = string.Format("{0}-{1}", lvl.Name, lvl.CollectionItemName);
                    else
                        itemType = string.Format("{0}-{1}", getLevelTypeName(parentLevel), lvl.CollectionItemName);
                    // A collection level keeps two types: the collection itself and its single
                    // element, the latter used for nested names and item lookups.
                    lvl.GeneratorType = GeneratorType.FromType("gx_sdt", itemType, 0, 0, lvl.IsCollection).ToString();
                    lvl.ItemGeneratorType = GeneratorType.FromType("gx_sdt", itemType, 0, 0, false).ToString();
                }
                else
                {
                    // Non-collection levels join only the parent's own name and their name, and
                    // have no element type.
                    string itemType = parentLevel == null ? lvl.Name : string.Format("{0}-{1}", parentLevel.Name, lvl.Name);
                    lvl.GeneratorType = GeneratorType.FromType("gx_sdt", itemType, 0, 0, false).ToString();
                    lvl.ItemGeneratorType = null;
                }

                for (int i = 0; i < lvl.Items.Count; i++)
                {
                    SDTElement item = lvl.Items[i];
                    processSDTElement_GeneratorType(item, lvl);
                }
            }
            else if (element is SDTReference)
            {
                SDTReference item = element as SDTReference;
                item.GeneratorType = GeneratorType.FromType(item.Type, item.TypeName, 0, 0, item.IsCollection).ToString();
            }
        }

        /// <summary>
        /// Returns the parent's type name without the four-character SDT/ prefix, using the element
        /// type for collections, or null if the parent has no type yet.
        /// </summary>
        private string getLevelTypeName(SDTLevel lvl)
        {
            if (lvl.IsCollection)
            {
                if (lvl.ItemGeneratorType != null)
                    return GeneratorType.FromType(lvl.ItemGeneratorType).Type.Substring("SDT/".Length);
                else
                    return null;
            }
            else
            {
                if (lvl.GeneratorType != null)
                    return GeneratorType.FromType(lvl.GeneratorType).Type.Substring("SDT/".Length);
                else
                    return null;
            }
        }

        /// <summary>
        /// Attribute names are matched case-sensitively, unlike procedure names.
        /// </summary>
        public AppAttribute GetAttribute(string name)
        {
            if (appAtts != null)
                return appAtts.Find(att => att.Name == name);
            else return null;
        }

        /// <summary>
        /// Procedure names are compared after lowering both sides, so lookups ignore case.
        /// </summary>
        public AppProc GetProcedure(string name)
        {
            if (appProcs != null)
                return appProcs.Find(p => p.N.ToLower() == name.ToLower());
            else
                return null;
        }

        public string GetBasePath()
        {
            return "/" + kbModelMetadata.HostRelativeUrl;
        }

        /// <summary>
        /// A procedure by full name wins; otherwise a panel is looked up by full name with the
        /// instance name, defaulting to Level.Detail, and converted into an AppProc whose
        /// parameters copy the panel's.
        /// </summary>
        public AppProc GetKBObject(string objName, string instanceName)
        {
            string fullObjName = Helper.FullName(objName, null);
            AppProc res = GetProcedure(fullObjName);
            if (res == null)
            {//If it is not a procedure, maybe it is a panel
                string panelName = Helper.FullName(objName, instanceName == null ? "Level.Detail" : instanceName);
                var panel = kbModelMetadata.Panels.Find(x => x.Id == panelName);
                if (panel != null)
                {
                    // The synthesized AppProc is built per call and is not added to the procedure
                    // list.
                    res = new AppProc() { N = panelName };
                    foreach (var parm in panel.Parameter)
                    {
                        AppPRocParameter p = new AppPRocParameter()
                        {
                            Name = parm.Name,
                            M = normalizeParmAccess(parm.Accessor),
                            Type = (!string.IsNullOrEmpty(parm.Type)) ? parm.Type : "Unknown",
                            Length = parm.Length,
                            Decimals = parm.Decimals,
                            IsCollection = parm.IsCollection
                        };
                        res.P.Add(p);
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Maps PARM_OUT to out and PARM_IN to in; any other accessor is returned unchanged.
        /// </summary>
        private string normalizeParmAccess(string accessor)
        {
            if (accessor == "PARM_OUT")
                return "out";

            else if (accessor == "PARM_IN")
                return "in";

            return accessor;
        }

        /// <summary>
        /// Matches an exact SDT name or a dotted path under it, e.g. "Customer.Name" matches
        /// Customer but "CustomerX.Name" does not; the first match in list order is returned.
        /// </summary>
        public SDTTopLevel GetContainingSDT(string name)
        {
            if (appSDTs != null)
                return appSDTs.Find(delegate (SDTTopLevel sdt) { return name.Length > sdt.Name.Length ? name.StartsWith(sdt.Name + ".") : name == sdt.Name; });
            else
                return null;
        }

        public SDTElement FindSDTProperty(GeneratorType sdtType, string propName)
        {
            return FindSDTProperty(sdtType, propName, false);
        }
        /// <summary>
        /// E.g. SDT/Customers-Customer splits into Customers and Customer: the top-level Customers
        /// is found by exact name, the level for Customer is searched, and propName is matched
        /// among that level's direct items.
        /// </summary>
        public SDTElement FindSDTProperty(GeneratorType sdtType, string propName, bool ignoraCase)
        {
            string[] tokens = sdtType.Type.Substring("SDT/".Length).Split('-');

            string rootSDTName = tokens[0];
            SDTTopLevel topLevelSDT = appSDTs.Find(delegate (SDTTopLevel sdt) { return sdt.Name == rootSDTName; });

            SDTLevel sdtLevel = findSDTLevel(topLevelSDT, getArrayTail(tokens), ignoraCase);
            return findPropertyInSDTLevel(sdtLevel, propName, ignoraCase);
        }

        /// <summary>
        /// With no tokens left the given level is the answer, so a type naming only the root looks
        /// the property up on the root level.
        /// </summary>
        private SDTLevel findSDTLevel(SDTLevel sdtLevel, string[] tokens, bool ignoreCase)
        {
            if (tokens.Length == 0 || sdtLevel == null)
                return sdtLevel;

            return scanLevels(sdtLevel, tokens, ignoreCase);
        }

        /// <summary>
        /// A collection level matches on its item name and a plain level on its own name; on a
        /// match the remaining tokens are searched among its child levels.
        /// </summary>
        private SDTLevel scanLevels(SDTLevel sdtLevel, string[] tokens, bool ignoreCase)
        {
            if (sdtLevel.IsCollection)
            {
                if (ignoreCase ? sdtLevel.CollectionItemName.ToLower() == tokens[0].ToLower() : sdtLevel.CollectionItemName == tokens[0])
                {
                    if (tokens.Length == 1)
                        return sdtLevel;

                    var tail = getArrayTail(tokens);

                    return scanLevels1(sdtLevel, tail, ignoreCase);
                }
            }
            else if (ignoreCase ? sdtLevel.Name.ToLower() == tokens[0].ToLower() : sdtLevel.Name == tokens[0])
            {
                if (tokens.Length == 1)
                    return sdtLevel;

                var tail = getArrayTail(tokens);

                SDTLevel xxx = scanLevels1(sdtLevel, tail, ignoreCase);
                return xxx;
            }
            else
            {
                // A plain level that does not match is looked through: the same tokens are tried
                // on its child levels, so intermediate levels need not appear in the type name.
                return scanLevels1(sdtLevel, tokens, ignoreCase);
            }

            // A collection level whose item name does not match ends that branch of the search.
            return null;
        }

        /// <summary>
        /// Depth-first over child levels only, returning the first level any branch finds; items
        /// and references are skipped.
        /// </summary>
        private SDTLevel scanLevels1(SDTLevel sdtLevel, string[] tokens, bool ignoreCase)
        {
            foreach (var _sdtElement in sdtLevel.Items)
            {
                if (_sdtElement is SDTLevel)
                {
                    var _sdtLevel = _sdtElement as SDTLevel;

                    var _x = scanLevels(_sdtLevel, tokens, ignoreCase);
                    if (_x != null)
                        return _x;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first direct item of the level with the given name; nested levels are not
        /// searched.
        /// </summary>
        private SDTElement findPropertyInSDTLevel(SDTLevel sdtLevel, string propName, bool ignoreCase)
        {
            if (sdtLevel == null)
                return null;

            foreach (var element in sdtLevel.Items)
            {
                if (ignoreCase ? element.Name.ToLower() == propName.ToLower() : element.Name == propName)
                    return element;
            }

            return null;
        }

        /// <summary>
        /// Only top-level SDTs are checked; the element type comes from the ItemGeneratorType
        /// written by the constructor.
        /// </summary>
        public GeneratorType FindSDTCollectionType(string sdtName)
        {
            SDTLevel topLevelSDT = appSDTs.Find(delegate (SDTTopLevel sdt) { return sdt.Name == sdtName; });
            if (topLevelSDT != null && topLevelSDT.IsCollection)
            {
                return GeneratorType.FromType(topLevelSDT.ItemGeneratorType);
            }

            return null;
        }

        /// <summary>
        /// Resolves hyphenated names that end in a collection of simple items to that item's
        /// non-collection type, starting from the top-level SDT named by the first token.
        /// </summary>
        public string FindSDTCollectionLevelType(string fullName)
        {
            string[] tokens = fullName.Split('-');

            string rootSDTName = tokens[0];
            SDTTopLevel topLevelSDT = appSDTs.Find(delegate (SDTTopLevel sdt) { return sdt.Name == rootSDTName; });

            return findSimpleSDTCollectionElementType(topLevelSDT, getArrayTail(tokens));
        }

        /// <summary>
        /// Each match consumes one name token; a type string is returned only when the last token
        /// is consumed by a simple item, and a name that stops at a collection level gives null.
        /// </summary>
        private string findSimpleSDTCollectionElementType(SDTElement sdtElement, string[] nameTokens)
        {
            if (nameTokens.Length == 0)
                return null;

            if (sdtElement is SDTItem)
            {
                SDTItem sdtItem = sdtElement as SDTItem;
                // Items whose collection item name is Item also accept Name followed by Item or
                // plain Item, e.g. an item Phones matches PhonesItem or Item.
                if (sdtItem.CollectionItemName == nameTokens[0] || (sdtItem.CollectionItemName == "Item" && (string.Format("{0}Item", sdtItem.Name) == nameTokens[0] || "Item" == nameTokens[0])))
                {
                    var tail = getArrayTail(nameTokens);
                    if (tail.Length == 0)
                    {
                        return GeneratorType.FromType(sdtItem.Type, sdtItem.TypeName, sdtItem.Length, sdtItem.Decimals, false).ToString();
                    }
                    else
                    {
                        return findSimpleSDTCollectionElementType(sdtItem, tail);
                    }
                }
            }
            else if (sdtElement is SDTLevel)
            {
                SDTLevel sdtLevel = sdtElement as SDTLevel;
                if (sdtLevel.IsCollection)
                {
                    // A collection level consumes its item name and is searched again with the
                    // rest, so nested collections sharing an item name are handled.
                    if (sdtLevel.CollectionItemName == nameTokens[0])
                    {
                        var tail = getArrayTail(nameTokens);
                        if (tail.Length == 0)
                        {
                            return null;
                        }
                        else
                        {
                            // Lo tengo que volver a llamar con el tail! porque puede ser una collection anidada con mismo CollectionItemName
                            return findSimpleSDTCollectionElementType(sdtLevel, tail);
                        }
                    }
                }
                else
                {
                    // A plain level passes the same tokens to its direct items only; nested levels
                    // are not entered.
                    string resType = null;
                    foreach (SDTElement element in sdtLevel.Items)
                    {
                        if (element is SDTItem)
                        {
                            SDTItem sdtItem = element as SDTItem;
                            resType = findSimpleSDTCollectionElementType(sdtItem, nameTokens);
                            if (resType != null)
                                return resType;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Copies every element but the first into a new array; arrays of length 0 or 1 give an
        /// empty array.
        /// </summary>
        private string[] getArrayTail(string[] arr)
        {
            if (arr.Length <= 1)
                return new string[] { };

            string[] tail = new string[arr.Length - 1];
            Array.Copy(arr, 1, tail, 0, arr.Length - 1);
            return tail;
        }

        /// <summary>
        /// Produces the same Name-ItemName form the constructor builds for top-level collection
        /// levels, or null for a missing or non-collection SDT.
        /// </summary>
        public string GetSDTCollectionItemType(string topLevelSdtType)
        {
            SDTTopLevel topLevel = appSDTs.Find(delegate (SDTTopLevel sdt) { return sdt.Name == topLevelSdtType; });
            if (topLevel != null && topLevel.IsCollection)
            {
                return string.Format("{0}-{1}", topLevel.Name, topLevel.CollectionItemName);
            }

            return null;
        }

        /// <summary>
        /// Same exact-or-dotted-prefix rule as GetContainingSDT, applied to business component ids.
        /// </summary>
        public KBModelObject GetContainingBC(string name)
        {
            if (kbModelMetadata.BusinessComponents != null)
                return kbModelMetadata.BusinessComponents.Find(delegate (KBModelObject bc) { return name.Length > bc.Id.Length ? name.StartsWith(bc.Id + ".") : name == bc.Id; });
            else
                return null;
        }

        public KBModelObject FindBC(string id)
        {
            return kbModelMetadata.BusinessComponents.Find(delegate (KBModelObject bc) { return bc.Id == id; });
        }

        public LayoutVariantDefinition GetLayoutVariantDefinition(string name)
        {
            return kbModelMetadata.LayoutVariants.Find(x=>x.Name == name);
        }

        /// <summary>
        /// Adds a dependency or, when the name already exists, overwrites its version; names are
        /// compared exactly.
        /// </summary>
        public void AddPackage(string name, string version)
        {
            var dep = kbModelMetadata.PackageDependencies.Find(p => p.Name == name);
            if (dep == null)
            {
                kbModelMetadata.PackageDependencies.Add(new KBModelPackageDependency() {Name = name, Version = version});
            }
            else
            {
                dep.Version = version;
            }
            
            
        }

        /// <summary>
        /// The control name is what follows the USERCONTROL/ prefix and must match exactly, while
        /// property names ignore case; the first match is returned.
        /// </summary>
        public KBUserControlProperty FindUCProperty(GeneratorType ucType, string ptyName)
        {
            string ctrlName = ucType.Type.Substring("USERCONTROL/".Length);
            foreach (var userControl in kbModelMetadata.UserControls)
            {
                if (ctrlName == userControl.Name)
                {
                    foreach (KBUserControlProperty prop in userControl.Properties)
                    {
                        if (string.Compare(prop.Name, ptyName, true) == 0)
                        {
                            return prop;
                        }
                    }
                }
            }

            return null;
        }
        /// <summary>
        /// Same lookup as FindUCProperty, applied to the control's methods.
        /// </summary>
        public KBUserControlMethod FindUCMethod(GeneratorType ucType, string mthName)
        {
            string ctrlName = ucType.Type.Substring("USERCONTROL/".Length);
            foreach (var userControl in kbModelMetadata.UserControls)
            {
                if (ctrlName == userControl.Name)
                {
                    foreach (KBUserControlMethod mth in userControl.Methods)
                    {
                        if (string.Compare(mth.Name , mthName, true) == 0)
                        {
                            return mth;
                        }
                    }
                }
            }

            return null;
        }
    }
}
