/*
 * Builds or rebuilds an SDT structure from facts answered by a Prolog engine, each structure being
 * identified by a text code (IntCode). GenerateStruct picks the SDT for a data provider: the SDT
 * its output reference names, an SDT found by name, or a newly created one. PrologStructToSDT
 * always starts from a new SDT. Both end in FillSDT, which names the root and recurses through
 * AddLevelCollectionItems, GetLevelCollection and GetLevelMember to add nested levels and plain
 * items, then validates the result. The struct_dt_* helpers format one query each and return a
 * single answer argument through Call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Datatypes;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Types;
using Jalnora.Specifier.Helper.Processing;
using Jalnora.Udm.Framework;

namespace Jalnora.Specifier.Helper
{
	/// <summary>
	/// Class Specifier Helper
	/// </summary>
    public class DataproviderStructGenerator
    {
        #region Constants

        public const Int32 INFERRED_SDT_ID = 1000000;
        
        #endregion

        /// <summary>
        /// Always creates a new default SDT, placed under parent or the model's root module when
        /// parent is null. Passing true to FillSDT enables the empty-structure dummy item and the
        /// nested-SDT type resolution in GetLevelMember.
        /// </summary>
        public static bool PrologStructToSDT(KBModel Model, string IntCode, Module parent, string StructureName, out SDT kbObject)
        {
            kbObject = SDT.Create(Model);
            kbObject.SDTStructure.IsDefault = true;
            kbObject.Parent = parent ?? Model.RootModule;
            return FillSDT(kbObject, StructureName, IntCode, true);
        }

        public static bool GenerateStruct(KBModel Model, KBObject DataProviderObject, out Int32 oldSDTId, out SDT kbObject)
        {
            // The structure's IntCode is the first parameter of the V1_Dprov_Struct_DT answer; its
            // camel name is the default name for the SDT.
            String IntCode = PrologFact.Call("V1_Dprov_Struct_DT(IntCode).").Parameters[0];

            /*Change sdt name to DataProvider GAM Guideline follow the same structure GetEmployees and GetEmployeesSDT*/
            String camelName = struct_dt_camel_name(IntCode);
            // oldSDTId stays 0 unless the data provider already has an output reference.
            oldSDTId = 0;
            kbObject = null;

            DataProviderOutputReference DataProviderOutputReference = 
                DataProviderObject.GetPropertyValue<DataProviderOutputReference>(Properties.DataProvider.DataProviderOutputReference);

            // With no output reference, the code first looks for an SDT with the camel name in the
            // data provider's module.
            if (DataProviderOutputReference == null || DataProviderOutputReference == KBObjectReference.None)
            {
                bool isNew = true;
                try
                {
                    KBObject obj = Model.Objects.Get(KBObjectDescriptor.Get<SDT>().Namespace, new QualifiedName(DataProviderObject.Module, camelName));
                    // A lookup that returns nothing, or returns an SDT whose SDTisCollection is
                    // true, keeps that result (possibly null) and skips the suffix search; any
                    // other outcome, including an exception, falls through to it.
                    if (obj == null || (obj is SDT && (bool)obj.GetPropertyValue(Properties.SDT.SDTisCollection)))
                    {
                        kbObject = obj as SDT;
                        isNew = false;
                    }
                }
                catch
                {
                    // SDT doesn't exist, create
                }

                if (isNew)
                {
                    string results = DataProviderObject.Name + "SDT";
                    int suffix = 0;

                    // Tries names until one is free or already holds a collection SDT. For
                    // example, for a data provider named GetEmployees it tries GetEmployeesSDT,
                    // then GetEmployeesSDT1, GetEmployeesSDT2 and so on. A free name ends the loop
                    // with kbObject null; a collection SDT ends it with that SDT reused.
                    do
                    {
                        kbObject = null;

                        camelName = suffix == 0 ? results : results + suffix.ToString();
                        QualifiedName qname = new QualifiedName(DataProviderObject.Module, camelName);

                        try
                        {
                            kbObject = SDT.Get(Model, qname);
                            if (kbObject != null && (Boolean)kbObject.GetPropertyValue(Properties.SDT.SDTisCollection))
                                break;
                        }
                        catch { }

                        suffix++;
                    } while (kbObject != null);
                }
            }
            else
            {
                // Transaction output references produce no SDT, and false is returned.
                if (DataProviderOutputReference.Type == ObjClass.Transaction)
                    return false;

                kbObject = DataProviderOutputReference.GetKBObject(Model) as Jalnora.Elderen.Common.Objects.SDT;

                // oldSDTId records the id of the referenced SDT, which is then refilled in place.
                oldSDTId = kbObject.Id;
                // SDT names are case insensitive
                if ((camelName != kbObject.Name) && !camelName.Equals(kbObject.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    // New name   
                    // Avoid duplicate 'SDT' sufix
                    Jalnora.Architecture.Common.Objects.KBObject auxKbObject = Model.Objects.Get(KBObjectDescriptor.Get<SDT>().Namespace, new QualifiedName(DataProviderObject.Module, camelName));
                    // If another SDT already has the new camel name, the existing SDT keeps its
                    // current name so that no two objects share it.
                    if (auxKbObject != null)
                        camelName = kbObject.Name;
                }
            }
            Trace.WriteLine("Generating SDT structure for DataProvider: " + camelName);

            // Clearing the root items and marking the structure dirty makes the refill replace the
            // old members instead of appending to them.
            if (kbObject!=null)
            {
                // Object already exists, must remove all SDT Sructure before refilling
                kbObject.SDTStructure.Root.Items.Clear();
                kbObject.SDTStructure.Dirty = true;
            }
            else 
            {
                kbObject = SDT.Create(Model);
                // The Vallevan specifier places the SDT beside the data provider; otherwise it is
                // placed under the data provider itself.
                kbObject.Parent = WinteDaemon.IsVallevanSpecifier() ? DataProviderObject.Parent : DataProviderObject;
                kbObject.SDTStructure.IsDefault = true;
            }

			return FillSDT(kbObject, camelName, IntCode, false);
        }

        /// <summary>
        /// Sets the same name on the object and its root level. Nested content comes either from
        /// the collection item's IntCode or from the structure's own IntCode, and the return value
        /// is the result of Validate.
        /// </summary>
        public static bool FillSDT(SDT kbObject, string StructureName, string IntCode, bool IsPrologStructToSDT)
        {
            SDTStructurePart rootStructure = kbObject.SDTStructure;
            SDTLevel levelItem = kbObject.SDTStructure.Root;

            kbObject.Name = StructureName;
            levelItem.Name = StructureName;

            // struct_dt_i returns "" when there is no answer, so a missing IsCollection fact gives
            // a non-collection root.
            levelItem.IsCollection = struct_dt_i(IntCode, "IsCollection").Equals("TRUE", StringComparison.OrdinalIgnoreCase);

            if (levelItem.IsCollection)
            {
                string inferrName = struct_dt_i(IntCode, "CollectionItemName");

                AddLevelCollectionItems(kbObject, levelItem, inferrName, rootStructure, IsPrologStructToSDT);
                // For a collection root, the item name is the camel name of the collection item's
                // IntCode, the same code whose facts supplied the children.
                levelItem.CollectionItemName = struct_dt_camel_name(inferrName);
            }
            else
            {
                AddLevelCollectionItems(kbObject, levelItem, IntCode, rootStructure, IsPrologStructToSDT);
            }

            //Collection
            if (kbObject.GetPropertyDescriptor(Properties.SDT.SDTisCollection).IsDefaultValue)
            {
                // SDTisCollection is forced to true only while the property still holds its
                // default value; an explicitly set value is left alone.
                kbObject.SetPropertyValue(Properties.SDT.SDTisCollection, true);
            }

            //SDT with no attributes, add a numeric dummy with value 1
            SDTItem dummyItem = null;
            // Only on the Prolog path, an SDT with no members gets a temporary numeric member
            // named "." of length 1, so that validation runs on a non-empty structure.
            if (IsPrologStructToSDT && levelItem.Items != null && levelItem.Items.Count == 0) 
            {
                dummyItem = new SDTItem(rootStructure);
                dummyItem.Name = ".";
                dummyItem.Type = eDBType.NUMERIC;
                dummyItem.Length = 1;
                levelItem.AddItem(dummyItem);
            }

            OutputMessages outputMessages = new OutputMessages();
            bool success = kbObject.Validate(outputMessages);

            // Remove dummy item so as not to pollute the Structure
            if (dummyItem != null)
            {
                // The dummy is removed after validation, so it never remains in the saved
                // structure.
                levelItem.Items.Remove(dummyItem);
            }

            // Validation messages are forwarded to the shared output whether or not validation
            // succeeded.
            CommonServices.Output.AddAll(outputMessages, false);

            return success;
        }

        /// <summary>
        /// Creates one sub-level and fills it from IntCode by calling AddLevelCollectionItems. That
        /// call in turn calls this method for deeper levels, so the recursion ends where the facts
        /// list no further levels.
        /// </summary>
        public static SDTLevel GetLevelCollection(KBObject kbObject, string IntCode, string Name, SDTStructurePart rootStructure, bool IsCollection, bool IsPrologStructToSDT)
        {
            SDTLevel levelCollectionItem = new SDTLevel(rootStructure);
            levelCollectionItem.Name = Name;
            levelCollectionItem.IsCollection = IsCollection;
            if (IsCollection)
            {
                levelCollectionItem.CollectionItemName = struct_dt_camel_name(IntCode);
            }
            AddLevelCollectionItems(kbObject, levelCollectionItem, IntCode, rootStructure, IsPrologStructToSDT);
            return levelCollectionItem;
        }

        /// <summary>
        /// All nested levels (V1_DProv_L_Struct_DT_i answers) are added before all plain members
        /// (V1_DProv_L_Struct_DT_Elem_i answers), so levels precede items in the resulting
        /// structure. The second answer parameter is the element index n used by every per-element
        /// query.
        /// </summary>
        public static void AddLevelCollectionItems(KBObject kbObject, SDTLevel item, string IntCode, SDTStructurePart rootStructure, bool IsPrologStructToSDT)
        {
            foreach (PrologFact level in PrologFact.Findall(string.Format("V1_DProv_L_Struct_DT_i('{0}', _, _, _, _, _, _).", IntCode)))
            {
                Int32 n = Int32.Parse(level.Parameters[1]);
                // The first entry of the element's "type" list is the IntCode of the nested
                // structure, which becomes this level's source.
                string inferrName = PrologFact.ParseList(struct_dt_elem_i(IntCode, n, "type"))[0];	
                // The element's IsCollection answer must be text that Boolean.Parse accepts, such
                // as "True" or "false".
                SDTLevel levelCollection = GetLevelCollection(kbObject, inferrName, struct_dt_elem_camel_name(IntCode, n), rootStructure, Boolean.Parse(struct_dt_elem_i(IntCode, n, "IsCollection")), IsPrologStructToSDT);
                item.AddLevel(levelCollection);
            }
            foreach (PrologFact elem in PrologFact.Findall(string.Format("V1_DProv_L_Struct_DT_Elem_i('{0}', _, _, _, _, _).", IntCode)))
            {
                Int32 n = Int32.Parse(elem.Parameters[1]);
                SDTItem member = GetLevelMember(kbObject, IntCode, n, rootStructure, IsPrologStructToSDT);
                item.AddItem(member);
            }
        }

        public static SDTItem GetLevelMember(KBObject kbObject, string ParentIntCode, Int32 Idx, SDTStructurePart rootStructure, bool IsPrologStructToSDT)
        {
            SDTItem member = new SDTItem(rootStructure);
            member.Name = struct_dt_elem_camel_name(ParentIntCode, Idx);
            member.IsCollection = false;

            // A plain integer type is cast directly to eDBType. Otherwise the type is itself a
            // list of three integers: a structure kind (0 for Transaction, any other value for
            // SDT), an object id, and a member id.
            string memberType =  PrologFact.ParseList(struct_dt_elem_i(ParentIntCode, Idx, "type"))[0];

            Int32 tipo;
            if (Int32.TryParse(memberType, out tipo))
                member.Type = (eDBType)tipo;
            else
            {
				Int32 nStructType = Int32.Parse(PrologFact.ParseList(memberType)[0]);
                Int32 mdStructType = Int32.Parse(PrologFact.ParseList(memberType)[1]);
				Int32 typeMemberId = Int32.Parse(PrologFact.ParseList(memberType)[2]);
 
				Guid objType = (nStructType == 0) ? ObjClass.Transaction : ObjClass.SDT ;
                EntityKey entKey = new EntityKey(objType, mdStructType);

                String structTypeName = string.Empty;
                bool memberIsSDT = false;
                String typeName = null;
                // Member id 0 refers to a whole structure. Object id 0 then means the SDT being
                // built, and any other id means the named Transaction or SDT with that id.
                if (typeMemberId == 0)
                {
                    if (mdStructType == 0)
                    {
                        // First level generic type
                        structTypeName = rootStructure.SDT.Name;
                    }
                    else
                    {
                        // Type name reference and used as ItemType SDT_NAME, structTypeName -> Data Providers/SDT or Transaction
                        structTypeName = rootStructure.Model.Objects.GetName(entKey).ObjectName;
                    }
                }
                else
                {
					// A non-zero member id is resolved only on the Prolog path and only for SDT
					// references. The member takes the referenced SDT's root name and is marked
					// complex. When the member id differs from the root's id, an inferred type
					// name is looked up under a key built as kind-object-member, for example
					// "1-42-7".
					if ((IsPrologStructToSDT) && (objType == ObjClass.SDT))
					{
						SDT structType = KBObject.Get(rootStructure.Model, entKey) as SDT;
						if (structType != null)
						{
							structTypeName = structType.SDTStructure.Root.Name;
							memberIsSDT = true;

							if (structType.SDTStructure.Root.Id != typeMemberId)
							{
								typeName = struct_dt_i(string.Format("{0}-{1}-{2}", nStructType, mdStructType, typeMemberId), "inferredTypeName");
							}
						}
					}
                }

				if (typeName != null)
				{
					// When an inferred type name exists, it is resolved through the model's type
					// resolver; if no object info is found, the member keeps the type it had.
					IDataTypeResolver kbTypeResolver = DataTypeProvider.GetProvider(rootStructure.Model);

					ITypedObjectInfo eSDTTypeInfo = kbTypeResolver.GetObjectInfoByName(rootStructure.Model, typeName, Jalnora.Elderen.Common.Types.ObjectBaseTypeValue.GenerateEnum) as ITypedObjectInfo;
					if (eSDTTypeInfo != null)
					{
						DataTypeCaps typeCaps = Jalnora.Elderen.Common.Types.DataType.ConstructDataTypeCaps(eSDTTypeInfo, true);
						Jalnora.Elderen.Common.Types.DataType.SetType(rootStructure.Model, typeCaps, member);
					}
				}
				else
				{
					bool parsed = DataType.ParseInto(rootStructure.Model, structTypeName, member);

					// A failed parse is retried only on the data provider path and only for a
					// self-reference, after saving the SDT and updating its stored type name.
					if ((!parsed) && (!IsPrologStructToSDT) && (typeMemberId == 0) && (mdStructType == 0))
					{
						kbObject.Save(); // Force save to avoid random erase of wiped out inferred types
						DaemonBase.UpdateTypeName(kbObject.Model, kbObject.Key, kbObject.Name); // Fix possible lastTypeName info problems
						DataType.ParseInto(rootStructure.Model, structTypeName, member);
					}
				}

                if (memberIsSDT)
                    member.SetPropertyValue(Properties.Variable.IsComplexType, true);
            }
            // Length and decimals use Int32.Parse, so these answers must be integers. Signed and
            // domainId use TryParse, so a missing or non-numeric answer leaves the member's
            // existing value.
            member.Length = Int32.Parse(struct_dt_elem_i(ParentIntCode, Idx, "length"));
            member.Decimals = Int32.Parse(struct_dt_elem_i(ParentIntCode, Idx, "decimals"));
            Int32 signed;
            if (Int32.TryParse(struct_dt_elem_i(ParentIntCode, Idx, "signed"), out signed))
            {
                // Any non-zero value marks the member as signed.
                member.Signed = (signed != 0);
            }
            Int32 domainId;
            if (Int32.TryParse(struct_dt_elem_i(ParentIntCode, Idx, "domainId"), out domainId))
            {
                member.DomainBasedOn = Domain.Get(rootStructure.Model, domainId);
            }
            return member;
        }

        public static string struct_dt_camel_name(string IntCode)
        {
            // Each helper formats one query around IntCode and passes Call the position of the
            // argument to return: 1 for the structure camel id, 2 for the element camel id, 2 for
            // a structure property and 3 for an element property.
            return Call(string.Format("V1_DProv_L_Struct_DT_CamelId('{0}', _).", IntCode), 1);
        }

		public static string struct_dt_elem_camel_name(string IntCode, int N)
        {
            return Call(string.Format("V1_DProv_L_Struct_DT_Elem_CamelId('{0}', {1}, _).", IntCode, N), 2); 
        }

        public static string struct_dt_i(string IntCode, string Property)
        {
            return Call(string.Format("V1_DProv_L_Struct_DT_I('{0}', '{1}', _DSDTId, _Val).", IntCode, Property), 2);
        }
      
        public static string struct_dt_elem_i(string IntCode, int N, string Property)
        {
            return Call(string.Format("V1_DProv_L_Struct_DT_Elem_I('{0}', {1}, '{2}', _DSDTId, _Val).", IntCode, N, Property), 3);
        }

        /// <summary>
        /// Returns the answer argument at argId with one pair of surrounding double quotes removed;
        /// for example, a parameter "Name" in quotes comes back as Name. A null answer or any
        /// exception gives "", which callers treat as "no value".
        /// </summary>
        public static string Call(string fact, int argId)
        {
			try
            {
				PrologFact response = PrologFact.Call(fact);

				if (response == null)
				{
					return "";
				}
				else
				{
					string txt = response.Parameters[argId];
					if (txt.StartsWith("\"") && txt.EndsWith("\""))
						txt = txt.Substring(1, txt.Length - 2);
					return txt;
                } 
            }
            catch
            {
                return "";
            }
        }
    }
}
