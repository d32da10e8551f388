/*
 * Builds the program's IGxXmlType model (simple types, complex types with their elements and
 * attributes, and elements) from the definitions in an XmlSchemas set. The public Get methods
 * resolve names with XmlSchemas.Find. They then recurse through particles, content models, and
 * group, element and attribute references. Two stacks hold the element and complex-type names that
 * are currently being expanded, which stops recursive definitions. A cache keyed by qualified name
 * lets named complex types be shared between lookups. The constructor also gathers every schema's
 * prefix declarations for prefix and namespace lookups.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Jalnora.EldeRen.Inspectors.Common
{
	public class SchemaParser
	{
		private XmlSchemas schemas;
		/// <summary>
		/// Each entry stores a prefix as Name and its URI as Namespace, as returned by the schemas'
		/// namespace declarations.
		/// </summary>
		private List<XmlQualifiedName> namespaces;
		/// <summary>
		/// Filled only under non-empty names. GetComplexType(XmlQualifiedName) can also store a
		/// simple type here, because CreateCustomType may return one.
		/// </summary>
		private Dictionary<XmlQualifiedName, IGxXmlType> typesCache;
		/// <summary>
		/// The SOAP-encoding array base type and the arrayType attribute reference. They are used
		/// to recognise SOAP-encoded arrays and to build them for "[]" type names.
		/// </summary>
		protected static readonly XmlQualifiedName arrayType = new XmlQualifiedName("Array", "http://schemas.xmlsoap.org/soap/encoding/");
		protected static readonly XmlQualifiedName arrayTypeRefName = new XmlQualifiedName("arrayType", "http://schemas.xmlsoap.org/soap/encoding/");
		protected const string WsdlNamespace = "http://schemas.xmlsoap.org/wsdl/";
		protected const string SoapEncodingNamespace = "http://schemas.xmlsoap.org/soap/encoding/";

		/// <summary>
		/// Global element names whose expansion in GetElement(XmlQualifiedName) is in progress. If
		/// a name is met again, the recursion stops.
		/// </summary>
		Stack alreadySeenElement = new Stack();
		/// <summary>
		/// Complex-type names whose ParseComplexType call is in progress. A repeat gets back the
		/// type as it is so far.
		/// </summary>
		Stack alreadySeenCT = new Stack();

		/// <summary>
		/// Prefix declarations from all schemas are kept in order, duplicates included, so the
		/// first match wins in the lookups below.
		/// </summary>
		public SchemaParser(XmlSchemas sch)
		{
			typesCache = new Dictionary<XmlQualifiedName, IGxXmlType>();
			namespaces = new List<XmlQualifiedName>();
			schemas = sch;
			foreach (XmlSchema schema in sch)
			{
				namespaces.AddRange(schema.Namespaces.ToArray());
			}
		}

		public IGxXmlType GetSimpleType(XmlSchemaSimpleType stype)
		{
			return ParseSimpleType(stype, new GxSimpleType());
		}

		/// <summary>
		/// When no simple type in the set has this name, the result is a bare GxSimpleType with
		/// that name and no facets.
		/// </summary>
		public IGxXmlType GetSimpleType(XmlQualifiedName t)
		{
			XmlSchemaSimpleType itype = (XmlSchemaSimpleType)schemas.Find(t, typeof(XmlSchemaSimpleType));
			if (itype != null)
			{
				return ParseSimpleType(itype, new GxSimpleType(t));
			}
			return new GxSimpleType(t);
		}

		/// <summary>
		/// An empty name never counts as a loop.
		/// </summary>
		bool InRecursiveLoopElement(XmlQualifiedName qname)
		{
			if (qname.IsEmpty)
				return false;
			
			if(alreadySeenElement.Contains(qname))
			{
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Returns null when no global element has this name. The name is pushed only around the
		/// nested call, so a reference back to the same element inside it goes to CreateCustomType
		/// instead of expanding again.
		/// </summary>
		public IGxXmlType GetElement(XmlQualifiedName qname)
		{
			if(InRecursiveLoopElement(qname))
			{
				return CreateCustomType(qname);
			}

			XmlSchemaElement elem = (XmlSchemaElement)schemas.Find(qname, typeof(XmlSchemaElement));

			if (elem != null)
			{
				alreadySeenElement.Push(qname);
				IGxXmlType gxt = GetElement(elem);
				alreadySeenElement.Pop();
				return gxt;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// For a reference, the referenced global element supplies the name, the type and the
		/// annotation. This works because element is reassigned before the annotation is read.
		/// Nillable is passed only for local elements. Both branches build a GxElement, which
		/// AddItem relies on when it casts.
		/// </summary>
		public IGxXmlType GetElement(XmlSchemaElement element)
		{
			IGxXmlType gxt;

			XmlQualifiedName qname = XmlQualifiedName.Empty;

			if (!element.RefName.IsEmpty)
			{
				XmlSchemaElement refElement = GetRefElement(element);
				if (refElement == null)
					throw new Exception("Global element not found: " + element.RefName);
				qname = element.RefName;
				element = refElement;
				// A global element without a named type is wrapped in a GxRefElement that keeps
				// this parser.
				if (element.SchemaTypeName == XmlQualifiedName.Empty)
					gxt =  new GxElement(qname, new GxRefElement(qname, this));
				else
					gxt =  new GxElement(qname, GetElementType(element));
			}
			else 
			{
				// QualifiedName can be empty on an uncompiled schema, so the plain Name without a
				// namespace is used then.
				if (element.QualifiedName != XmlQualifiedName.Empty)
					qname = element.QualifiedName;
				else
					qname = new XmlQualifiedName(element.Name);
				gxt = new GxElement(qname, GetElementType(element), element.IsNillable);
			}


			gxt.Annotation = GetAnnotation(element.Annotation);

			return gxt;
		}

		/// <summary>
		/// A cached entry is reused only when it is a GxComplexType. Anonymous types have empty
		/// names and are never cached, so they are parsed again on every call.
		/// </summary>
		public GxComplexType GetComplexType(XmlSchemaComplexType ctype)
		{
			GxComplexType gxt;
			if(typesCache.ContainsKey(ctype.QualifiedName))
			{
				IGxXmlType ct = typesCache[ctype.QualifiedName];

				if(ct is GxComplexType)
				{
					return ct as GxComplexType;
				}
			}
			
			gxt = ParseComplexType(ctype, new GxComplexType(ctype.QualifiedName));
			if (gxt != null && ctype.QualifiedName != XmlQualifiedName.Empty)
			{
				typesCache[ctype.QualifiedName] = gxt;
			}
			
			return gxt;
		}

		/// <summary>
		/// Any cached entry is returned as it is. The nested parse can cache this same name itself.
		/// An example is type A with a child of type A: the inner ParseComplexType sees A on
		/// alreadySeenCT and returns an empty shell, which the inner call caches. Back here that
		/// entry counts as loading, so it is replaced by the fully parsed outer result. A finished
		/// entry from the nested parse would be kept instead.
		/// </summary>
		public IGxXmlType GetComplexType(XmlQualifiedName qname)
		{
			if(typesCache.ContainsKey(qname))
			{
				return typesCache[qname];
			}
			
			IGxXmlType gxt = CreateCustomType(qname);
			if(typesCache.ContainsKey(qname) && !isLoading(typesCache[qname]) && !typesCache[qname].QualifiedName.IsEmpty)
			{
				return typesCache[qname];
			}
			
			if (qname != XmlQualifiedName.Empty)
			{
				typesCache[qname] = gxt;
			}
			
			return gxt;
		}

		/// <summary>
		/// A cached complex type with no fields and no levels is treated as a placeholder still
		/// being filled. A type that is really empty also matches.
		/// </summary>
		bool isLoading(IGxXmlType gxt)
		{
			GxComplexType complex = gxt as GxComplexType;
			if(complex != null && loadedType(complex))
			{
				if(complex.Fields.Count == 0 && complex.Levels.Count == 0)
				{
					return true;
				}
			}
			
			return false;
		}

		/// <summary>
		/// This checks only that the name is a cache key, not that this instance is the one stored
		/// there.
		/// </summary>
		bool loadedType(IGxXmlType gxt)
		{
			if(gxt != null && gxt is GxComplexType && typesCache.ContainsKey(gxt.QualifiedName))
				return true;
				
			return false;
		}

		/// <summary>
		/// Facets are collected first by walking the whole content. For a restriction: an anonymous
		/// type (Type still null) takes the base type's name. A base in the XSD namespace is
		/// recorded as BaseType. Any other base makes the result the parsed base type itself, and
		/// the annotation is then set on that object.
		/// </summary>
		protected GxSimpleType ParseSimpleType(XmlSchemaSimpleType stype, GxSimpleType gxst)
		{
			if (stype.Content != null)
				ParseAnyObject(stype.Content, gxst);

			XmlSchemaSimpleTypeRestriction restr = stype.Content as XmlSchemaSimpleTypeRestriction;
			XmlSchemaSimpleTypeList list = stype.Content as XmlSchemaSimpleTypeList;
			XmlSchemaSimpleTypeUnion union = stype.Content as XmlSchemaSimpleTypeUnion;

			if (restr != null)
			{
				if(gxst.Type == null)
					gxst.Type = GetSimpleType(restr.BaseTypeName).QualifiedName;
				else if(restr.BaseTypeName.Namespace == "http://www.w3.org/2001/XMLSchema")
					gxst.BaseType = restr.BaseTypeName;
				else
					gxst = GetSimpleType(restr.BaseTypeName) as GxSimpleType;
			}
			else if (list != null)
			{
				// An inline item type has an empty ItemTypeName, so it is parsed into this same
				// object.
				gxst.Type = list.ItemTypeName;
				if (list.ItemTypeName.IsEmpty)
					gxst = ParseSimpleType(list.ItemType, gxst);
			}
			else if (union != null)
			{
				// A union cannot be narrowed to one member type, so it is typed as xs:string.
				gxst.Type = XmlSchemaType.GetBuiltInSimpleType (XmlTypeCode.String).QualifiedName;
			}

			gxst.Annotation = GetAnnotation(stype.Annotation);
			return gxst;
		}

		/// <summary>
		/// Uses reflection to recurse into every public property whose declared type is exactly
		/// XmlSchemaObjectCollection, so facets nested at any depth are found. Single-object
		/// properties are not followed.
		/// </summary>
		private void ParseAnyObject(XmlSchemaObject obj, GxSimpleType gxst)
		{
			XmlSchemaFacet facet = obj as XmlSchemaFacet;
			if (facet != null)
				AddFacet(facet, gxst);

			foreach (PropertyInfo property in obj.GetType().GetProperties())
			{
				if (property.PropertyType.FullName.Equals(typeof(XmlSchemaObjectCollection).ToString()))
				{
					XmlSchemaObjectCollection coll =
						property.GetValue(obj, null) as XmlSchemaObjectCollection;

					if (coll != null)
					{
						foreach (XmlSchemaObject o in coll)
						{
							ParseAnyObject(o, gxst);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Enumeration values add up. Every other facet overwrites Other, so only the last one
		/// remains. For example, minLength 1 followed by maxLength 10 leaves Other as "10".
		/// </summary>
		private void AddFacet(XmlSchemaFacet facet, GxSimpleType gxst)
		{
			XmlSchemaEnumerationFacet enumFacet = facet as XmlSchemaEnumerationFacet;
			if(enumFacet != null)
			{
				gxst.AddEnumeration(enumFacet.Value);
			}
			else
			{
				gxst.Other = facet.Value;
			}
		}

		protected IGxXmlType GetElementType(XmlSchemaElement elem)
		{
			IGxXmlType xt = null;
			if (!elem.SchemaTypeName.IsEmpty)
			{ //Element of complex type (if simple type, it should have schemaType initialized)
				XmlSchemaComplexType ctype = GetComplexTypeByName(elem.SchemaTypeName);
				if (ctype != null)
				{
					xt = GetComplexType(ctype.QualifiedName);
					// When the cached lookup gives an empty complex type that is not stored under
					// its name, the schema type is parsed directly.
					if (!loadedType(xt) && xt != null && xt is GxComplexType)
					{
						GxComplexType gxt = xt as GxComplexType;
						if (gxt.Levels.Count == 0 && gxt.Fields.Count == 0)
						{
							gxt = GetComplexType(ctype);
							//Changing the qualified name so that this type is not considered a reference even though it has a name
							gxt.Type = XmlQualifiedName.Empty;
							xt = gxt;	
						}
					}
				}
				else if (!elem.SchemaTypeName.IsEmpty)
					xt = GetSimpleType(elem.SchemaTypeName);
			}
			else if (elem.SchemaType == null)
			{
				// An element with no named and no inline type is typed as xs:anyType.
				xt = GetSimpleType(getAnyType());
			}
			else if (elem.SchemaType is XmlSchemaComplexType)
			{
				xt = GetComplexType(elem.SchemaType as XmlSchemaComplexType);
			}
			else if (elem.SchemaType is XmlSchemaSimpleType)
			{
				XmlSchemaSimpleType schemaType = elem.SchemaType as XmlSchemaSimpleType;
				xt = GetSimpleType(elem.SchemaType as XmlSchemaSimpleType);
			}
			return xt;
		}

		bool InRecursiveLoopCT(XmlQualifiedName qname)
		{
			if (qname.IsEmpty)
				return false;
			
			if(alreadySeenCT.Contains(qname))
			{
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// A name already on the stack returns the shell unchanged, which ends the recursion.
		/// Otherwise attributes are added before elements, while the name is on the stack.
		/// </summary>
		private GxComplexType ParseComplexType(XmlSchemaComplexType stype, GxComplexType gxtype)
		{
			XmlQualifiedName cname = new XmlQualifiedName();
			string ns = cname.Namespace;
			
			if(InRecursiveLoopCT(gxtype.QualifiedName))
			{
				return gxtype;
			}
			
			gxtype.Annotation = GetAnnotation(stype.Annotation);

			alreadySeenCT.Push(gxtype.QualifiedName);
			
			if (cname.Name.IndexOf("[]") != -1)
				cname = arrayType;

			AddComplexAttributes(stype, gxtype);
			AddComplexElements(ns, stype, gxtype);

			alreadySeenCT.Pop();
			
			return gxtype;
		}

		private void AddComplexAttributes(XmlSchemaComplexType stype, IGxAttributeContainer gxtype)
		{
			AddAttributes(stype.Attributes, stype.AnyAttribute, gxtype);
		}

		/// <summary>
		/// A particle takes precedence over a content model. A type with neither gains no elements.
		/// </summary>
		private void AddComplexElements(string ns, XmlSchemaComplexType stype, GxComplexType gxtype)
		{
			if (stype.Particle != null)
				ParseParticleComplexContent(ns, stype.Particle, gxtype);
			else if (stype.ContentModel is XmlSchemaSimpleContent)
			{
				ParseSimpleContent((XmlSchemaSimpleContent)stype.ContentModel, gxtype);
			}
			else if (stype.ContentModel is XmlSchemaComplexContent)
			{
				ParseComplexContent(ns, (XmlSchemaComplexContent)stype.ContentModel, gxtype);
			}
		}

		private void ParseParticleComplexContent(string ns, XmlSchemaParticle particle, GxComplexType gxtype)
		{
			ParseParticleContent(ns, particle, false, gxtype);
		}

		/// <summary>
		/// Once multiValue is true, it stays true for everything nested. For example, an unbounded
		/// sequence holding an element with maxOccurs 1 still marks that element as a collection.
		/// </summary>
		private void ParseParticleContent(string ns, XmlSchemaParticle particle, bool multiValue, GxComplexType gxtype)
		{
			if (particle is XmlSchemaGroupRef)
				particle = GetRefGroupParticle((XmlSchemaGroupRef)particle);

			if (particle.MaxOccurs > 1)
				multiValue = true;

			if (particle is XmlSchemaSequence)
			{
				ParseSequenceContent(ns, ((XmlSchemaSequence)particle).Items, multiValue, gxtype);
			}
			else if (particle is XmlSchemaChoice)
			{
				if (((XmlSchemaChoice)particle).Items.Count == 1)
				{ //Only one option; Considered as a sequence
					ParseSequenceContent(ns, ((XmlSchemaChoice)particle).Items, multiValue, gxtype);
				}
				else
				{
					// ParseChoiceContent adds every option as an element of the type, just as a
					// sequence does.
					ParseChoiceContent(ns, (XmlSchemaChoice)particle, multiValue, gxtype);
				}
			}
			else if (particle is XmlSchemaAll)
			{
				ParseSequenceContent(ns, ((XmlSchemaAll)particle).Items, multiValue, gxtype);
			}
		}

		private void ParseSequenceContent(string ns, XmlSchemaObjectCollection items, bool multiValue, GxComplexType gxtype)
		{
			foreach (XmlSchemaObject item in items)
			{
				AddItem(ns, item, multiValue, gxtype);
			}
		}

		private void ParseChoiceContent(string ns, XmlSchemaChoice choice, bool multiValue, GxComplexType gxtype)
		{
			foreach (XmlSchemaObject item in choice.Items)
			{
				AddItem(ns, item, multiValue, gxtype);
			}
		}

		private void AddItem(string ns, XmlSchemaObject item, bool multiValue, GxComplexType gxtype)
		{
			if (item is XmlSchemaGroupRef)
				item = GetRefGroupParticle((XmlSchemaGroupRef)item);

			if (item is XmlSchemaElement)
			{
				XmlSchemaElement schemaElement = (XmlSchemaElement)item;
				XmlSchemaElement refElement = schemaElement;
				// Both the element and the reference cases go through GetElement. A maxOccurs
				// other than 1, or a repeating enclosing particle, makes the element a collection.
				GxElement gxelem = (GxElement)GetElement(refElement);
				if (gxelem != null)
				{
					if (schemaElement.MaxOccurs == 1 && !multiValue)
					{
						gxtype.AddElement(gxelem);
					}
					else
					{
						gxelem.IsCollection = true;
						gxtype.AddElement(gxelem);
					}
				}
			}
			else if (item is XmlSchemaAny)
			{
				// An xs:any wildcard becomes an element named anyType with an anyType simple type.
				GxElement gxelem = new GxElement(getAnyType(), new GxSimpleType(getAnyType()));
				gxtype.AddElement(gxelem);
			}
			else if (item is XmlSchemaParticle)
			{
				ParseParticleContent(ns, (XmlSchemaParticle)item, multiValue, gxtype);
			}
		}

		/// <summary>
		/// For an extension, the base type's attributes and elements are added first, then the
		/// extension's own, so inherited members come first. A restriction does not merge its base
		/// type.
		/// </summary>
		private void ParseComplexContent(string ns, XmlSchemaComplexContent content, GxComplexType gxtype)
		{
			XmlQualifiedName qname;
			
			XmlSchemaComplexContentExtension extension = content.Content as XmlSchemaComplexContentExtension;
			if (extension != null)
			{
				qname = extension.BaseTypeName;
			}
			else
			{
				XmlSchemaComplexContentRestriction rest = (XmlSchemaComplexContentRestriction)content.Content;
				qname = rest.BaseTypeName;

				if (qname == arrayType)
				{ //This is an array						
					// Any failure is swallowed. qname then still holds the soapenc:Array name,
					// because ParseArrayType assigns its out parameter only at the end.
					try
					{
						ParseArrayType(rest, out qname);
					}
					catch {}
					// The array becomes a single element named "item" of the item type. multiValue
					// is true, so it is marked as a collection.
					XmlSchemaElement elem = new XmlSchemaElement();
					elem.Name = "item";
					elem.SchemaTypeName = qname;
					AddItem(ns, elem, true, gxtype);
				}
				else if (rest.Particle != null)
				{
					AddAttributes(rest.Attributes, rest.AnyAttribute, gxtype);
					ParseParticleComplexContent(ns, rest.Particle, gxtype);
				}
				return;
			}
			// When the base is not found, only the extension's own attributes and particle are
			// added.
			XmlSchemaComplexType baset = GetComplexTypeByName(qname);
			if (baset != null)
			{
				AddComplexAttributes(baset, gxtype);
				AddComplexElements(ns, baset, gxtype);
			}

			if (extension != null)
			{
				AddAttributes(extension.Attributes, extension.AnyAttribute, gxtype);
				if (extension.Particle != null)
				{
					ParseParticleComplexContent(ns, extension.Particle, gxtype);
				}
			}
		}

		private void ParseSimpleContent(XmlSchemaSimpleContent content, GxComplexType gxtype)
		{
			XmlSchemaSimpleContentExtension extension = content.Content as XmlSchemaSimpleContentExtension;
			XmlSchemaSimpleContentRestriction restriction = content.Content as XmlSchemaSimpleContentRestriction;
			if (extension != null)
			{
				AddAttributes(extension.Attributes, extension.AnyAttribute, gxtype);
			}
			else if (restriction != null)
			{
				AddAttributes(restriction.Attributes, restriction.AnyAttribute, gxtype);
			}

			// The text content is added as a GxSchemaValue carrying the base type name.
			// GetContentBaseType gives null for content it does not recognise.
			gxtype.AddAttribute(new GxSchemaValue(GetContentBaseType(content.Content)));
		}

		/// <summary>
		/// Tries a complex type first, bypassing the cache, then a simple type. Otherwise it
		/// returns a bare GxSimpleType with the name.
		/// </summary>
		private IGxXmlType CreateCustomType(XmlQualifiedName qname)
		{
			IGxXmlType gxt;
			XmlSchemaComplexType ctype = GetComplexTypeByName(qname);
			if (ctype != null)
			{
				return ParseComplexType(ctype, new GxComplexType(qname));
			}
			XmlSchemaSimpleType stype = (XmlSchemaSimpleType)schemas.Find(qname, typeof(XmlSchemaSimpleType));
			if (stype != null)
			{
				gxt = new GxSimpleType(stype.QualifiedName);
				return ParseSimpleType(stype, gxt as GxSimpleType);
			}

			return new GxSimpleType(qname);
		}

		/// <summary>
		/// Reads the wsdl:arrayType attribute from the unhandled attributes of the
		/// soapenc:arrayType reference. For example, "tns:MyItem[]" has its last colon at 3, giving
		/// ns "tns". The remainder "MyItem[]" loses its last two characters, giving "MyItem".
		/// "int[]" has no colon, so ns is empty and the type is "int". The namespace is the text
		/// before the colon and is not resolved here. A "[" must follow the colon or an exception
		/// is thrown.
		/// </summary>
		private void ParseArrayType(XmlSchemaComplexContentRestriction rest, out XmlQualifiedName qtype)
		{
			XmlAttribute[] atts = GetArrayAttribute(rest.Attributes).UnhandledAttributes;

			if (atts == null || atts.Length == 0)
				throw new Exception("arrayType attribute not specified in array declaration");

			XmlAttribute att = null;
			foreach (XmlAttribute a in atts)
			{
				if (a.LocalName == "arrayType" && a.NamespaceURI == WsdlNamespace)
				{
					att = a;
					break;
				}
			}
			if (att == null)
				throw new Exception("arrayType attribute not specified in array declaration");

			string typeName = att.Value;
			string ns;
			int i = typeName.LastIndexOf(":");
			if (i == -1)
				ns = string.Empty;
			else
				ns = typeName.Substring(0, i);

			if (typeName.IndexOf("[", i + 1) == -1)
				throw new Exception("Cannot parse WSDL array type: " + typeName);
			
			string localTypeName = typeName.Substring(i+1);
            localTypeName = localTypeName.Substring(0, localTypeName.Length - 2);
            qtype = new XmlQualifiedName(localTypeName, ns);
		}

		/// <summary>
		/// Attribute references are resolved to their global declaration and throw when it is
		/// missing. The type is the named type, else the inline simple type's name, else xs:string.
		/// Attribute group references recurse into the group's attributes.
		/// </summary>
		private void AddAttributes(XmlSchemaObjectCollection atts, XmlSchemaAnyAttribute anyat, IGxAttributeContainer gxtype)
		{
			foreach (XmlSchemaObject att in atts)
			{
				if (att is XmlSchemaAttribute)
				{
					XmlSchemaAttribute catt = (XmlSchemaAttribute)att;
					XmlSchemaAttribute refatt = catt;
					if (!catt.RefName.IsEmpty)
					{
						refatt = GetRefAttribute(catt.RefName);
						if (refatt == null)
							throw new Exception("Global attribute not found: " + catt.RefName);
					}
					XmlQualifiedName gxtVal;
					if (!refatt.SchemaTypeName.IsEmpty)
					{
						gxtVal = refatt.SchemaTypeName;
					}
					else if (refatt.SchemaType != null)
					{
						gxtVal = GetSimpleType(refatt.SchemaType).QualifiedName;
					}
					else
					{
						gxtVal = new XmlQualifiedName("string", "http://www.w3.org/2001/XMLSchema");
					}					

					gxtype.AddAttribute(new GxSchemaAttribute(refatt.QualifiedName, gxtVal));
				}
				else if (att is XmlSchemaAttributeGroupRef)
				{ //Group ref
					XmlSchemaAttributeGroupRef catt = (XmlSchemaAttributeGroupRef)att;
					XmlSchemaAttributeGroup attgr = (XmlSchemaAttributeGroup)schemas.Find(catt.RefName, typeof(XmlSchemaAttributeGroup));
					AddAttributes(attgr.Attributes, attgr.AnyAttribute, gxtype);
				}
			}
		}

		/// <summary>
		/// Searches the list, descending into attribute groups, for the attribute that references
		/// soapenc:arrayType. Returns null when there is none.
		/// </summary>
		protected XmlSchemaAttribute GetArrayAttribute(XmlSchemaObjectCollection atts)
		{
			foreach (object att in atts)
			{
				XmlSchemaAttribute a = att as XmlSchemaAttribute;
				if (a != null && a.RefName == arrayTypeRefName)
				{
					return a;
				}								
				XmlSchemaAttributeGroupRef aref = att as XmlSchemaAttributeGroupRef;
				if (aref != null)
				{//group
					XmlSchemaAttributeGroup attgr = (XmlSchemaAttributeGroup)schemas.Find(aref.RefName, typeof(XmlSchemaAttributeGroup));
					a = GetArrayAttribute(attgr.Attributes);
					if (a != null)
					{
						return a;
					}
				}
			}
			return null;			
		}

		protected XmlSchemaParticle GetRefGroupParticle(XmlSchemaGroupRef refGroup)
		{
			XmlSchemaGroup group = (XmlSchemaGroup)schemas.Find(refGroup.RefName, typeof(XmlSchemaGroup));
			return group.Particle;
		}

		protected XmlQualifiedName getAnyType()
		{
			return new XmlQualifiedName("anyType", "http://www.w3.org/2001/XMLSchema");
		}

		/// <summary>
		/// A reference into the XSD namespace is not looked up. It yields an element named "any" of
		/// type xs:anyType.
		/// </summary>
		protected XmlSchemaElement GetRefElement(XmlSchemaElement elem)
		{
			if (elem.RefName.Namespace == "http://www.w3.org/2001/XMLSchema")
			{
				return new XmlSchemaElement() { Name = "any", SchemaTypeName = getAnyType() };
			}
			else
			{
				return (XmlSchemaElement)schemas.Find(elem.RefName, typeof(XmlSchemaElement));
			}
		}

		/// <summary>
		/// A name containing "[]" gets a synthetic soapenc:Array restriction with an arrayType
		/// attribute reference, so ParseComplexContent takes its array branch.
		/// </summary>
		protected XmlSchemaComplexType GetComplexTypeByName(XmlQualifiedName qname)
		{
			if (qname.Name.IndexOf("[]") != -1)
			{ //Array trick
				XmlSchemaComplexType stype = new XmlSchemaComplexType();
				stype.ContentModel = new XmlSchemaComplexContent();
				XmlSchemaComplexContentRestriction rest = new XmlSchemaComplexContentRestriction();
				stype.ContentModel.Content = rest;
				rest.BaseTypeName = arrayType;
				XmlSchemaAttribute att = new XmlSchemaAttribute();
				att.RefName = arrayTypeRefName;
				rest.Attributes.Add(att);
				return stype;
			}
			else
			{
				return (XmlSchemaComplexType)schemas.Find(qname, typeof(XmlSchemaComplexType));
			}
		}

		/// <summary>
		/// Returns null for any other content kind.
		/// </summary>
		protected XmlQualifiedName GetContentBaseType(XmlSchemaObject obj)
		{
			if (obj is XmlSchemaSimpleContentExtension)
			{
				return ((XmlSchemaSimpleContentExtension)obj).BaseTypeName;
			}
			else if (obj is XmlSchemaSimpleContentRestriction)
			{
				return ((XmlSchemaSimpleContentRestriction)obj).BaseTypeName;
			}
			else if (obj is XmlSchemaSimpleTypeRestriction)
			{
				return ((XmlSchemaSimpleTypeRestriction)obj).BaseTypeName;
			}
			else if (obj is XmlSchemaSimpleTypeList)
			{
				return ((XmlSchemaSimpleTypeList)obj).ItemTypeName;
			}
			return null;
		}

		/// <summary>
		/// A reference into the XSD namespace becomes a string attribute with that local name
		/// instead of being looked up.
		/// </summary>
		protected XmlSchemaAttribute GetRefAttribute(XmlQualifiedName refName)
		{
			if (refName.Namespace == "http://www.w3.org/2001/XMLSchema")
			{ //Default attributes
				return new XmlSchemaAttribute() { Name = refName.Name, SchemaTypeName = new XmlQualifiedName("string", "http://www.w3.org/2001/XMLSchema") };
			}
			else
			{
				return (XmlSchemaAttribute)schemas.Find(refName, typeof(XmlSchemaAttribute));
			}
		}

		/// <summary>
		/// Returns the first prefix declared for the URI. It returns an empty string for an empty
		/// URI or when no prefix is declared for it.
		/// </summary>
		public string GetNamespacePrefix(string ns)
		{
			if (ns == string.Empty)
				return string.Empty;
			foreach (XmlQualifiedName qn in namespaces.ToArray())
			{
				if (!qn.IsEmpty)
				{
					if (qn.Namespace.Equals(ns))
						return qn.Name;
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Reverse of GetNamespacePrefix: the first URI bound to the prefix, else an empty string.
		/// </summary>
		public string GetNamespace(string prefix)
		{
			if (prefix == string.Empty)
				return string.Empty;			

			foreach (XmlQualifiedName qn in namespaces.ToArray())
			{
				if (!qn.IsEmpty)
				{
					if (qn.Name.Equals(prefix))
						return qn.Namespace;
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Only simple types, complex types and global elements are checked, not attributes or
		/// groups.
		/// </summary>
		public bool ExistsInSchema(XmlQualifiedName qname)
		{
			if ((schemas.Find(qname, typeof(XmlSchemaSimpleType)) != null) ||
				(schemas.Find(qname, typeof(XmlSchemaComplexType)) != null) ||
				(schemas.Find(qname, typeof(XmlSchemaElement)) != null))
				return true;
			return false;
		}

		/// <summary>
		/// Unknown tries simple types, then complex types, then elements, and returns null when
		/// nothing matches. Elements go through GetElement(XmlSchemaElement), so the element
		/// recursion stack is not used here.
		/// </summary>
		public IGxXmlType GetSchemaObject(XmlQualifiedName qname, SchemaDefinitionType xsdType)
		{
			object sxObj;

			if (xsdType == SchemaDefinitionType.XsdType || xsdType == SchemaDefinitionType.Unknown)
			{
				sxObj = (XmlSchemaSimpleType)(schemas.Find(qname, typeof(XmlSchemaSimpleType)));
				if (sxObj != null)
					return GetSimpleType(qname);

				sxObj = (XmlSchemaComplexType)(schemas.Find(qname, typeof(XmlSchemaComplexType)));
				if (sxObj != null)
					return GetComplexType(qname);
			}

			if (xsdType == SchemaDefinitionType.Element || xsdType == SchemaDefinitionType.Unknown)
			{
				sxObj = (XmlSchemaElement)(schemas.Find(qname, typeof(XmlSchemaElement)));
				if (sxObj != null)
					return GetElement(sxObj as XmlSchemaElement);
			}
			return null;
		}

		/// <summary>
		/// Joins the text of every documentation and appinfo entry in order. Returns an empty
		/// string when there is no annotation.
		/// </summary>
		private string GetAnnotation(XmlSchemaAnnotation annot)
		{
			if (annot == null) return "";
			string tags = string.Empty;
			foreach (XmlSchemaObject obj in annot.Items)
			{
				XmlSchemaDocumentation doc = obj as XmlSchemaDocumentation;
				XmlSchemaAppInfo inf = obj as XmlSchemaAppInfo;
				if (doc != null)
				{
					tags += GetDocumentContent(doc.Markup);
				}
				if (inf != null)
				{
					tags += GetDocumentContent(inf.Markup);
				}
			}
			return tags;
		}

		/// <summary>
		/// Each node adds its trimmed text plus Environment.NewLine. For example, nodes " a " and
		/// "b" give "a", a newline, "b" and a newline.
		/// </summary>
		private string GetDocumentContent(XmlNode[] nodes)
		{
			if (nodes == null) return string.Empty;
			string tags = "";
			foreach (XmlNode n in nodes)
			{
				if (n.InnerText != null)
				{
					tags = tags + n.InnerText.Trim() + Environment.NewLine;
				}
				else if (n.InnerXml != null)
				{
					tags = tags + n.InnerXml.Trim() + Environment.NewLine;
				}
			}
			return tags;
		}

	}

}
