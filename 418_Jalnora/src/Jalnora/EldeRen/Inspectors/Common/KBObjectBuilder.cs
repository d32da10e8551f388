/*
 * Converts parsed schema types into knowledge-base objects. Simple types become domains,
 * single-field collection wrappers become collection domains, and structured types become SDTs
 * whose levels and items mirror the XML nesting. BuildGxNames is meant to run first: it assigns
 * each qualified type name a unique object name and a DOMAIN or UDT kind. LoadSchema,
 * loadStructure, SetDomainType and SetEXOType all resolve type references through that dictionary.
 * The kbObjects list acts as both output and a name registry, so objects that already exist are
 * not created again.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common;

namespace Jalnora.EldeRen.Inspectors.Common
{
	public class KBObjectBuilder
	{
		/// <summary>
		/// Every struct in structs must have an entry in gxNames, or the indexer throws. Each list
		/// entry is cast to IExternalElement as it is read. Newly built objects are appended to
		/// kbObjects, so a later struct that maps to the same name is skipped.
		/// </summary>
		public static void LoadSchema(KBModel model, IKBObjectParent parent, List<IGxXmlType> structs, Dictionary<XmlQualifiedName,GxObjectName> gxNames, List<KBObject> kbObjects)
		{
			if(structs!=null)
			{
				foreach(IExternalElement cls in structs)
				{
					string name = gxNames[new XmlQualifiedName(cls.Name, cls.Namespace)].GxName;
					//creates only if doesnt exist
					bool exist = false;
					foreach(KBObject kbo in kbObjects)
					{
						if(kbo.Name==name)
							exist = true;
					}
					
					if(!exist)
					{
						// No fields and no levels marks a simple type. The same condition makes
						// BuildGxNames classify it as DOMAIN.
						if(cls.Levels==null && cls.Fields==null)
						{
							if(cls != null && cls.GxType != null)
							{
								// building domain
								Domain dom = new Domain(model);
								dom.Name = name;
								dom.Module = ModuleForDomain(parent);
								SetDomainType(dom, cls.GxType, gxNames);
								kbObjects.Add(dom);	
								if(cls.AllowedValues!=null)
								{
									EnumValues defvalues = (EnumValues)dom.GetPropertyValue("IDEnumDefinedValues");
									if(defvalues==null)
									{
										defvalues = new EnumValues();
										dom.SetPropertyValue("IDEnumDefinedValues", defvalues);
									}
									foreach(string av in cls.AllowedValues)
									{
										EnumValue val = new EnumValue();
										string idprefix = av;
										// For example, if "1" fails the name check, it becomes the
										// enum entry Name "Value_1", and the original text is kept
										// as Value.
										if(!EnumValues.IsValidName(idprefix))
										{
											idprefix = "Value_" + av; 
											//Assuming all invalid names are going to require a specific Value-name pair
											//And that these pairs are compatible with IValValItem.
										}
										val.Name = idprefix;
										val.Value = av;
										val.Description = idprefix;
										defvalues.Values.Add(val);
									}
								}											
							}
						}
						else if(isCollectionElement(cls) && !isUsedAsCollectionItem(cls))
						{
							// building domain collection
							Domain dom = new Domain(model);
							dom.Name = name;
							dom.Module = ModuleForDomain(parent);
							SetDomainType(dom, cls.Fields[0].GxType, gxNames);
							dom.SetPropertyValue("AttCollection", true);
							kbObjects.Add(dom);										
						}
						else if(!(cls is GxElement && cls.GxType != null))
						{
							if(cls.Fields.Count>0 || cls.Levels.Count > 0)
							{
								// building SDT
								SDT sdt = new SDT(model);
								sdt.Name = name;
								sdt.Parent = parent.Object;
								SDTLevel sdtLevel = sdt.SDTStructure.Root;
								sdt.SetPropertyValue("ExternalName", cls.Name);
								sdt.SetPropertyValue("ExternalNamespace", cls.Namespace);
								loadStructure(cls, sdtLevel, gxNames, structs, ModuleForDomain(parent));
								kbObjects.Add(sdt);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// If the parent is itself a Module, it is used directly; otherwise the parent's Module is
		/// used.
		/// </summary>
		private static Module ModuleForDomain(IKBObjectParent parent)
		{
			return (parent.Type == typeof(Module).GUID) ? parent.Object as Module : parent.Module;
		}

		/// <summary>
		/// True only when there are no fields and exactly one level, and that level is a
		/// collection.
		/// </summary>
		private static bool isLevelCollection(IExternalElement cls)
		{
			if(cls.Fields == null || cls.Fields.Count == 0)
			{
				if(cls.Levels != null && cls.Levels.Count == 1 && cls.Levels[0].IsCollection)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Because &amp;&amp; binds tighter than ||, this returns true only if every field's type
		/// is anyType or schema in the XML Schema namespace. It returns false when there are no
		/// fields.
		/// </summary>
		private static bool isLevelWithUnknownContent(IExternalElement cls)
		{
			if(cls.Fields.Count > 0)
			{
				foreach(IExternalElement field in cls.Fields)
				{
					if(field.GxType.Name != "anyType" && field.GxType.Name != "schema" 
						|| field.GxType.Namespace != "http://www.w3.org/2001/XMLSchema")
						return false;
				}
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// Mirror of isLevelCollection: true only when there are no levels and exactly one field,
		/// and that field is a collection.
		/// </summary>
		private static bool isCollectionElement(IExternalElement cls)
		{
			if(cls.Levels == null || cls.Levels.Count == 0)
			{
				if(cls.Fields != null && cls.Fields.Count == 1 && cls.Fields[0].IsCollection)
					return true;
			}
			return false;
		}

        private static bool isUsedAsCollectionItem(IExternalElement cls)
        {
            if ((cls as IGxXmlType) == null)
            {
                return false;
            }
            else
            { 
                // Returns true only when IsCollectionItem converts to integer 0.
                if((int) (cls as IGxXmlType).IsCollectionItem == 0)
					return true;
                return false;
            }
        }

        /// <summary>
        /// Returns the single inner field of the first struct with the given qualified name, if
        /// that struct is a collection wrapper. It returns null when structs is null, no name
        /// matches, or the match is not a wrapper.
        /// </summary>
        public static IExternalElement GetCollectionElement(XmlQualifiedName objName, List<IGxXmlType> structs)
		{
			if(structs==null)
                return null;
			IExternalElement unwrapped = null;
			foreach(IExternalElement item in structs)
			{
				if(item.QualifiedName == objName)
				{
					if(!isCollectionElement(item))
					{
						break;
					}
					unwrapped = item.Fields[0];
					break;
				}
			}
			return unwrapped;
		}

		/// <summary>
		/// Fills one SDT level recursively. For a collection level, the single child's contents are
		/// loaded into the same sdtLevel, which is marked as a collection, instead of creating a
		/// nested level.
		/// </summary>
		private static void loadStructure(IExternalElement cls, SDTLevel sdtLevel, Dictionary <XmlQualifiedName,GxObjectName> gxNames, List<IGxXmlType> structs, Module module)
		{
			if(cls.Annotation!=null && cls.Annotation.Length>0)
			{
				sdtLevel.SetPropertyValue("Description", cls.Annotation);
			}
			if(isLevelCollection(cls))
			{
				IExternalElement item = cls.Levels[0];
				sdtLevel.IsCollection = true;
				sdtLevel.CollectionItemName = item.Name;
				// The XML name and collection-item name are written only when the item has no
				// namespace.
				if(string.IsNullOrEmpty(item.Namespace))
				{
					sdtLevel.SetPropertyValue("idXmlName", cls.Name); 
					sdtLevel.SetPropertyValue("idXmlCollectionItemName", item.Name);
					sdtLevel.SetPropertyValue("idXmlNamespace", item.Namespace);
				}
				loadStructure(item, sdtLevel, gxNames, structs, module);
			}
			else if(cls.AllElements != null)
			{
				// The structure is marked non-default as soon as any element list is present, even
				// an empty one.
				sdtLevel.SDTStructure.IsDefault = false;
				foreach(IExternalElement element in cls.AllElements)
				{
					IExternalElement item = element;
					if(element.StructureComponentType == GxStructureComponentType.Level)
					{
						SDTLevel level;
						// A level whose fields are all anyType or schema collapses into one
						// VARCHAR item instead of a sub-level.
						if(isLevelWithUnknownContent(item))
						{
							SDTItem sdtItem = new SDTItem(sdtLevel.SDTStructure);
							setSDTUnknownItem(sdtItem, item.QualifiedName);
							sdtLevel.AddItem(sdtItem);							
						}
						else
						{
							if(item.IsCollection)
							{
								// A repeated level named "Order" becomes a collection level
								// "Orders", and the XML item name keeps the original "Order".
								level = sdtLevel.AddLevel(ToValidGxName (item.Name + "s"));
								level.IsCollection = true;
								level.SetPropertyValue("idWRAPPEDCOLLECTION", "idXmlCollectionSequence");
								level.SetPropertyValue("idCollectionItemName", item.Name);
								level.SetPropertyValue("idXmlCollectionItemName", item.Name);
								level.SetPropertyValue("idXmlNamespace", item.Namespace);
							}
							else
							{
								level = sdtLevel.AddLevel(ToValidGxName (item.Name));
								level.SetPropertyValue("idXmlName", item.Name); 
								level.SetPropertyValue("idXmlNamespace", item.Namespace);
							}
							loadStructure(item, level, gxNames, structs, module);
						}
					}
					else if(element.StructureComponentType == GxStructureComponentType.Element && element.GxType.Type != "void")
					{
						//check if I should unwrap
						IExternalElement unwrapped = GetCollectionElement(new XmlQualifiedName(element.GxType.Name, element.GxType.Namespace), structs);
						if(unwrapped != null)
						{
							// With a matching namespace, the wrapper collapses into one collection
							// item named after the element, whose item name comes from the inner
							// field.
							if(element.Namespace == unwrapped.Namespace)
							{
								SDTItem sdtItem = new SDTItem(sdtLevel.SDTStructure);
								if(element.Annotation!=null && element.Annotation.Length>0)
								{
									sdtItem.Description = element.Annotation;
								}
								setSDTItem(sdtItem, unwrapped, element.QualifiedName, false, gxNames, module);

								sdtItem.IsCollection = true;
								sdtItem.SetPropertyValue("idCollectionItemName", unwrapped.QualifiedName.Name);
								sdtLevel.AddItem(sdtItem);								
							}
							else
							{
								// With a different namespace, the element becomes a plain level
								// holding one item built from the inner field. This keeps the
								// element and its child in their separate namespaces.
								SDTLevel level = sdtLevel.AddLevel(ToValidGxName(element.Name));
								if(element.Annotation != null && element.Annotation.Length > 0)
								{
									level.SetPropertyValue("Description", element.Annotation);
								}
								level.IsCollection = false;
								level.SetPropertyValue("idXmlName", element.Name); 
								level.SetPropertyValue("idXmlNamespace", element.Namespace);
								SDTItem sdtItem = new SDTItem(level.SDTStructure);
								setSDTItem(sdtItem, unwrapped, unwrapped.QualifiedName, true, gxNames, module);
								if(element.XmlType == GxXmlType.Element)
								{
									sdtItem.SetPropertyValue("SdtItemXmlType", "Value");
								}
								else if(element.XmlType == GxXmlType.Attribute)
								{
									sdtItem.SetPropertyValue("SdtItemXmlType", "Attribute");
								}
								level.AddItem(sdtItem);								
							}
						}
						else
						{
							SDTItem sdtItem = new SDTItem(sdtLevel.SDTStructure);
							if(element.Annotation!=null && element.Annotation.Length > 0)
							{
								sdtItem.Description = element.Annotation;
							}
							setSDTItem(sdtItem, element, element.QualifiedName, element.IsCollection, gxNames, module);
							if(element.XmlType == GxXmlType.Element)
							{
								sdtItem.SetPropertyValue("SdtItemXmlType", "Value");
							}
							else if(element.XmlType == GxXmlType.Attribute)
							{
								sdtItem.SetPropertyValue("SdtItemXmlType", "Attribute");
							}
							sdtLevel.AddItem(sdtItem);	
						}
					}
				}
			}
		}

		/// <summary>
		/// Basic types are mapped directly. Otherwise a name known to gxNames becomes a custom
		/// type, with AttCollection set, on the object cast to Domain. Anything else falls back to
		/// VARCHAR(9999).
		/// </summary>
		public static void SetDomainType(ITypedObject item, GxType type, Dictionary<XmlQualifiedName, GxObjectName> gxNames)
		{
			if (!setBasicType(item, type))
			{
				// The qualified name is built from the type name up to its first colon, matching
				// the keys that BuildGxNames produced.
				XmlQualifiedName qname = buildTypeName(type);
				if (gxNames.ContainsKey(qname))
				{
					(item as Domain).SetPropertyValue("ATTCUSTOMTYPE", AttCustomType.CreateFromObject(gxNames[qname].GxName, gxNames[qname].Type));
					(item as Domain).SetPropertyValue("AttCollection", true);
				}
				else
				{
					item.Type = eDBType.VARCHAR;
					item.Length = 9999;
					item.Decimals = 0;
				}
			}
		}
		/// <summary>
		/// Returns false for every type string except char, int, bool, dtime and void, leaving the
		/// caller to resolve the type by name. A dtime maps to DATE with length 10 and decimals 8,
		/// and void maps to a zero-length VARCHAR.
		/// </summary>
		private static bool setBasicType(ITypedObject item, GxType type)
		{
			if (type.Type == "char")
			{
				item.Type = eDBType.VARCHAR;
				item.Length = type.Length;
				return true;
			}
			else if (type.Type == "int")
			{
				item.Type = eDBType.NUMERIC;
				item.Length = type.Length;
				item.Decimals = type.Decimals;
				return true;
			}
			else if (type.Type == "bool")
			{
				item.Type = eDBType.BOOLEAN;
				return true;
			}
			else if (type.Type == "dtime")
			{
				item.Type = eDBType.DATE;
				item.Length = 10;
				item.Decimals = 8;
				return true;
			}
			else if (type.Type == "void")
			{
				item.Type = eDBType.VARCHAR;
				item.Length = 0;
				item.Decimals = 0;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Resolves an external-object item's type. Without gxNames, any non-basic type becomes a
		/// UDT named after the type. A DOMAIN mapping sets BasedOn only when kbObjects already
		/// holds an object with that name; otherwise the item's type is left untouched. Other
		/// mappings set InternalType, and unknown names fall back to VARCHAR(9999).
		/// </summary>
		public static void SetEXOType(ExternalObjectItem item, GxType type, Dictionary<XmlQualifiedName, GxObjectName> gxNames, List<KBObject> kbObjects)
		{
			if (!setBasicType(item, type))
			{
				XmlQualifiedName qname = buildTypeName(type);
				if (gxNames == null)
				{
					item.InternalType = ElderenType.CreateFromObject(item, qname.Name, eDBType.UDT);
				}
				else
				{
					if (gxNames.ContainsKey(qname))
					{
						if (gxNames[qname].Type == eDBType.DOMAIN)
						{
							foreach (KBObject kbo in kbObjects)
							{
								if (kbo.Name == gxNames[qname].GxName)
								{
									item.BasedOn = new BasedOnReference(BasedOnType.Domain, new QualifiedName(gxNames[qname].GxName));
									return;
								}
							}
						}
						else
						{
							item.InternalType = ElderenType.CreateFromObject(item, gxNames[qname].GxName, gxNames[qname].Type);
						}
					}
					else
					{
						item.Type = eDBType.VARCHAR;
						item.Length = 9999;
						item.Decimals = 0;
					}
				}
			}
		}

		/// <summary>
		/// Drops everything from the first colon, so the name "Foo:bar" becomes "Foo", and keeps
		/// the namespace.
		/// </summary>
		private static XmlQualifiedName buildTypeName(GxType type)
		{
			XmlQualifiedName qname;
			int colonIx = type.Name.IndexOf(":");
			if (colonIx == -1)
			{
				qname = new XmlQualifiedName(type.Name, type.Namespace);
			}
			else
			{
				qname = new XmlQualifiedName(type.Name.Substring(0, colonIx), type.Namespace);
			}
			return qname;
		}

		/// <summary>
		/// Fills an SDT item from an element. Domain and custom-type references are qualified with
		/// the module name plus "." unless the module is null or the model root. The element
		/// argument supplies the XML name and namespace, which can differ from elm's own name when
		/// a wrapper has been flattened.
		/// </summary>
		private static void setSDTItem(SDTItem item, IExternalElement elm, XmlQualifiedName element, bool isCollection, Dictionary <XmlQualifiedName,GxObjectName> gxNames, Module module)
		{
			string p = (module == null || module == Module.GetRoot(item.Model)) ? "" : module.QualifiedName.ToString() + ".";
			item.SetPropertyValue("soaptype", elm.GxType.PlatformType);
			item.SetPropertyValue("idXmlName", element.Name);
			item.SetPropertyValue("idXmlNamespace", element.Namespace);
			if(elm.GxType.Type == "char")
			{
				item.Type = eDBType.VARCHAR;
				item.Length = elm.GxType.Length;
			}
			else if(elm.GxType.Type == "int")
			{
				item.Type = eDBType.NUMERIC;
				item.Length = elm.GxType.Length;
				item.Decimals = elm.GxType.Decimals;
			}
			else if(elm.GxType.Type == "bool")
			{
				item.Type = eDBType.BOOLEAN;
			}
			else if(elm.GxType.Type == "dtime")
			{
				item.Type = eDBType.DATE;
				item.Length = 10;
				item.Decimals = 8;
			}
			else
			{
				XmlQualifiedName q = new XmlQualifiedName(elm.GxType.Name, elm.GxType.Namespace);
				if(gxNames.ContainsKey(q))
				{
					if(gxNames[q].Type==eDBType.DOMAIN)
					{
						item.BasedOn = new BasedOnReference(BasedOnType.Domain, new QualifiedName(p+gxNames[q].GxName));
					}
					else
					{
						item.SetPropertyValue("ATTCUSTOMTYPE", AttCustomType.CreateFromObject(p+gxNames[q].GxName, gxNames[q].Type));
					}
				}
				else if (elm.GxType.Type == "void")
				{
					item = null;
				}
				else
				{
					item.Type = eDBType.VARCHAR;
					item.Length = 9999;
					item.Decimals = 0;
				}

			}
			// A collection item gets an "s" suffix, so "Line" becomes "Lines", and the unsuffixed
			// name is stored as the collection item name.
			if(isCollection)
			{
				item.Name = ToValidGxName(element.Name) + "s";
				item.IsCollection = true;
				item.SetPropertyValue("idWRAPPEDCOLLECTION", "idXmlCollectionSequence");
				item.SetPropertyValue("idCollectionItemName", element.Name);
				item.SetPropertyValue("idXmlCollectionItemName", element.Name);
				item.SetPropertyValue("idXmlNamespace", element.Namespace);
			}
			else
				item.Name = ToValidGxName(element.Name);
			
			// Nillable elements are marked so they are written as nil instead of being left out.
			if(elm.IsNillable)
			{
				item.SetPropertyValue("idXmlInclude", "idXmlIncludeAsNil");
			}
		}

		/// <summary>
		/// Content of unknown shape is stored as VARCHAR(9999) and tagged with the XML Schema
		/// anyType.
		/// </summary>
		private static void setSDTUnknownItem(SDTItem item, XmlQualifiedName element)
		{
			item.Name = ToValidGxName(element.Name);
			item.Type = eDBType.VARCHAR;
			item.Length = 9999;
			item.SetPropertyValue("soaptype", "http://www.w3.org/2001/XMLSchema.anyType");
			item.SetPropertyValue("idXmlName", element.Name);
			item.SetPropertyValue("idXmlNamespace", element.Namespace);
		}

		public static string ToValidGxName(string name)
		{
			// reemplaza todo lo que normalmente no puede ser parte de un nombre gx por un guion bajo
			return name.Replace(".", "_").Replace("-", "___").Replace("http://","").Replace("file://","").Replace("/", "_").Replace("\\", "_").Replace("$", "____").Replace(":", "_");
		}

		/// <summary>
		/// Assigns each distinct qualified name a unique name made of the trimmed prefix plus the
		/// local name, run through ToValidGxName. Returns null when usedStructures is null. For
		/// example, with prefix "Ws", two types named "Item" in different namespaces become
		/// "WsItem" and "WsItem1".
		/// </summary>
		public static Dictionary<XmlQualifiedName,GxObjectName> BuildGxNames(string prefix, List<IGxXmlType> usedStructures)
		{
			prefix = prefix.Trim();
			if(usedStructures==null)
				return null;
			Dictionary<XmlQualifiedName, GxObjectName> gxNames = new Dictionary<XmlQualifiedName, GxObjectName>();
			foreach(IGxXmlType schemaType in usedStructures)
			{
				if(!gxNames.ContainsKey(schemaType.QualifiedName))
				{
					string idprefix=ToValidGxName(prefix + schemaType.QualifiedName.Name);
					int count=0;
					bool retry = false;
					// Each collision raises the counter and rescans all names given so far. This
					// repeats until no existing GxName matches, so "WsItem1" being taken leads to
					// "WsItem2".
					while(!retry)
					{
						retry=true;
						foreach(GxObjectName val in gxNames.Values)
						{
							if(val.GxName == idprefix)
							{
								count++;
								idprefix =ToValidGxName(prefix + schemaType.QualifiedName.Name + count.ToString());
								retry = false;
								break;
							}
						}
					}
					IExternalElement schemaTypeEx = schemaType as IExternalElement;
					// Uses the same simple-type test as LoadSchema's domain branch, so names
					// marked DOMAIN line up with the domains that LoadSchema creates.
					if(schemaTypeEx.Fields == null && schemaTypeEx.Levels == null && schemaTypeEx.GxType != null)
					{
						gxNames.Add(schemaType.QualifiedName, new GxObjectName(idprefix, eDBType.DOMAIN));
					}
					else
					{
						gxNames.Add(schemaType.QualifiedName, new GxObjectName(idprefix, eDBType.UDT));
					}
				}
			}
			return gxNames;
		}
	}

	/// <summary>
	/// Holds a generated object name and its kind (DOMAIN or UDT), both fixed at construction.
	/// </summary>
	public class GxObjectName
	{
		private string gxName;
		private eDBType type;
		public GxObjectName(string n, eDBType t)
		{
			gxName=n;
			type=t;
		}
		public string GxName
		{
			get
			{
				return gxName;
			}
		}
		public eDBType Type
		{
			get
			{
				return type;
			}
		}		
	}
}
