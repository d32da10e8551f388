/*
 * Models parsed XML schema constructs as an in-memory graph that can be shown as a WinForms tree,
 * rendered as sample XML text, and walked to collect related types. GxElement pairs an element
 * name with an IGxXmlType. GxComplexType holds child GxElements plus GxSchemaValue and
 * GxSchemaAttribute entries. GxSimpleType carries a type name, an optional base type and
 * enumeration values, and GxRefElement asks a SchemaParser to resolve a referenced element on
 * demand. GetXml, GetTreeNode and GetRelatedTypes all recurse along the same chain from element to
 * type to child elements, and several classes compare equal by their ToString text, which the
 * List.Contains checks in that traversal rely on.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.EldeRen.Inspectors.Common
{
	///////////////////////////////////////////////////////////////////
	/// <summary>
	/// GxSimpleType -
	/// </summary>

	public class GxSimpleType : IGxXmlType, IXmlSerializable, IGxAttributeContainer, IExternalElement
	{
		// Constructors -------------------------------------------------
		public GxSimpleType()
		{
			// Both lists start empty so AddAttribute and AddEnumeration can append without null
			// checks; GxComplexType's constructor runs this one implicitly, so its attributes list
			// is ready too.
			attributes = new List<GxSchemaValue>();
			enumValues = new List<string>();
			// other starts as an empty string because both GetXml overloads call other.Trim(),
			// which needs a non-null value.
			other = "";
			annotation = "";
		}

		public GxSimpleType(XmlQualifiedName t)
			: this()
		{
			type = t;
			// element is set only here, to XmlQualifiedName.Empty, so GetTreeNode and GetXml(int,
			// ...) of an instance built this way show an empty element name.
			element = XmlQualifiedName.Empty;
		}

		public bool IsNillable
		{
			get { return false; }
		}

		public override string ToString()
		{
			// The text is the runtime class name followed by the qualified name; Equals and
			// GetHashCode both derive from it, keeping equal objects on equal hash codes.
			return (GetType().ToString() + " " + QualifiedName.ToString());
		}

		public override int GetHashCode()
		{
			return (ToString().GetHashCode());
		}

		public override bool Equals(object obj)
		{
			// Equality is purely textual: two GxSimpleType objects for the same type name are
			// equal even if their base types, enumerations or other text differ, while a
			// GxSimpleType and a GxComplexType with the same name are not.
			if (ToString() == obj.ToString())
				return (true);
			return (false);
		}

		///////////////////////////////////////////////////////////////////
		// Tree Nodes --------------------------------------------------

		public virtual TreeNode GetTreeNode()
		{
			// QualifiedName --> TreeNode
			string type_desc = type.ToString();
			// The base type is appended only when it is set and not empty, so a plain type shows
			// just its own name.
			if ((baseType != null) && (baseType != XmlQualifiedName.Empty))
				type_desc += ": " + baseType.ToString();
			// GxType is non-null exactly when the base type was appended above, so the base type
			// appears a second time after the arrow.
			if (GxType != null)
				type_desc += " --> " + GxType.ToString();
			return (new TreeNode(element.Name + " " + type_desc) { Tag = this });
		}

		public virtual TreeNode GetTreeNode(TreeNode n)
		{
			// Simple types have no children to add, so the caller's node comes back unchanged;
			// GxComplexType overrides this to fill it.
			return (n);
		}

		///////////////////////////////////////////////////////////////////
		// Parser Interface Methods ------------------------------------

		public virtual void AddAttribute(GxSchemaValue att)
		{
			attributes.Add(att);
		}

		public void AddEnumeration(string val)
		{
			enumValues.Add(val);
		}

		///////////////////////////////////////////////////////////////////
		// XML Generations ---------------------------------------------

		public virtual string GetXml(XmlQualifiedName elemQName, int indent, NamespaceManager nm)
		{
			string name = elemQName.Name;
			// A namespaced name gets a prefix: the namespace URI itself when no NamespaceManager
			// is given, otherwise the prefix nm maps it to.
			if (elemQName.Namespace != "")
			{
				if (nm == null)
					name = elemQName.Namespace + ":" + name;
				else
					name = nm.GetPrefix(elemQName.Namespace) + ":" + name;
			}

			string valueString;
			// Non-blank other text is wrapped in parentheses; blank or whitespace text is appended
			// unchanged.
			if (other.Trim().Length > 0)
				valueString = "(" + other + ")";
			else
				valueString = other;

			string typeName;
			if (type != null)
				typeName = type.Name;
			else
				typeName = "<unknown>";
			// For element Price in no namespace, type xs:decimal and other "0-10", the result is
			// the indent followed by <Price>decimal(0-10)</Price>.
			return IndentUtils.GetIndentString(indent) + "<" + name + ">" + typeName + valueString + "</" + name + ">";
		}

        virtual public XmlQualifiedName GetContentType()
        {
            return type;
        }

        /* If complex element with children elements, the list has GxElement derived from GxElement.
         * If GxAttribute, It has GxAttribute derived from the XSD Type.
         * If complex element with an XSD Type try sending GxElement derived from the XsdType.
         * */
        virtual public List<GxNameType> GetContentDescription(XmlQualifiedName parentElement)
        {
            // A simple type describes itself as one entry named after the parent element, carrying
            // this type, not a collection, and flagged as an element.
            return new List<GxNameType>() { new GxNameType(parentElement, type, false, true) };
        }
        
        virtual public bool CanSimplify
        {
            get
            {
                return true;
            }
        }

        ///////////////////////////////////////////////////////////////////
		// Parser Interface Methods ------------------------------------

		public virtual string GetXml(int indent, NamespaceManager nm)
		{
			// Same as the overload above, but the tag name comes from this object's own element
			// field rather than a caller-supplied name.
			string name = element.Name;
			if (element.Namespace != "")
			{
				if (nm == null)
					name = element.Namespace + ":" + name;
				else
					name = nm.GetPrefix(element.Namespace) + ":" + name;
			}
			
			string valueString;
			if (other.Trim().Length > 0)
				valueString = "(" + other + ")";
			else
				valueString = other;

			string typeName;
			if (type != null)
				typeName = type.Name;
			else
				typeName = "<unknown>";
			return IndentUtils.GetIndentString(indent) + "<" + name + ">" + typeName + valueString + "</" + name + ">";
		}

		virtual public string Other
		{
			get { return other; }
			set { other = value; }
		}

		///////////////////////////////////////////////////////////////////
		// IExternalElement Implementation -----------------------------

		virtual public XmlQualifiedName BaseType
		{
			get { return baseType; }
			set { baseType = value; }
		}

		virtual public XmlQualifiedName Type
		{
			get { return type; }
			set { type = value; }
		}
		
		public XmlQualifiedName QualifiedName
		{
			get
			{
				// Falls back to a name of "<unknown>" when no type is set, so ToString, Equals and
				// GetTreeNode still work.
				if (type != null)
					return type;
				else
					return new XmlQualifiedName("<unknown>");
			}
		}
		public string Annotation
		{
			get { return annotation; }
			set { annotation = value; }
		}

		virtual public void GetRelatedTypes(List<IGxXmlType> related)
		{
			// Adds itself only once, using the textual Equals, and only when it has a name; a type
			// whose name is XmlQualifiedName.Empty is skipped.
			if (!related.Contains(this) && !QualifiedName.IsEmpty)
				related.Add(this);
		}

		virtual public bool IsCollection
		{
			get { return false; }
		}

		virtual public bool3 IsCollectionItem
		{
			// Stays UNKNOWN until GxElement.GetRelatedTypes sets it to TRUE for the type of a
			// collection element.
			get { return isCollectionItem; }
			set { isCollectionItem = value; }
		}

		virtual public string Name
		{
			get { return (type.Name); }
		}
		virtual public string Namespace
		{
			get { return (type.Namespace); }
		}
		virtual public string CollectionItemName
		{
			get { return ""; }
		}

		virtual public List<IExternalElement> AllElements
		{
			// Simple types have no child members, so AllElements, Fields and Levels all return
			// null instead of empty lists.
			get { return null; }
		}

		virtual public List<IExternalElement> Fields
		{
			get { return null; }
		}

		virtual public List<IExternalElement> Levels
		{
			get { return null; }
		}

		virtual public List<string> AllowedValues
		{
			get { return enumValues; }
		}

		virtual public SchemaDefinitionType SchemaType
		{
			get { return SchemaDefinitionType.XsdType; }
		}

		virtual public GxXmlType XmlType
		{
			get { return GxXmlType.SimpleType; }
		}

		public GxType GxType
		{
			get
			{
				// A GxType exists only as a base-type override; without a non-empty base type the
				// result is null, which GxElement.GxType passes through for anonymous simple
				// types.
				if ((baseType != null) && (!baseType.IsEmpty))
					return new GxType(baseType);	// base type override
				return null;
			}
		}

		public string AccessType
		{
			get { return ""; }
		}

		public GxStructureComponentType StructureComponentType
		{
			get { return GxStructureComponentType.Level; }
		}

		//===============================================================
		// Protected ----------------------------------------------------
		//===============================================================

		protected XmlQualifiedName element;
		protected XmlQualifiedName type;
		protected Type platformType;
		protected List<GxSchemaValue> attributes;
		protected string annotation;
		private XmlQualifiedName baseType;
		private List<string> enumValues;
		private string other;
		/// <summary>
		/// Reads UNKNOWN until a collection element marks this type as its item.
		/// </summary>
		protected bool3 isCollectionItem = bool3.UNKNOWN;
	}

	///////////////////////////////////////////////////////////////////
	/// <summary>
	/// GxComplexType - 
	/// </summary>

	public class GxComplexType : GxSimpleType, IExternalElement
	{
		/// <summary>
		/// Child elements in insertion order, with no two sharing a qualified name.
		/// </summary>
		protected List<GxElement> elements;

		// Constructors -------------------------------------------------
		public GxComplexType(XmlQualifiedName t)
		{ elements = new List<GxElement>(); type = t; }
		 
		// Element
		public virtual void AddElement(GxElement el)
		{
			// XmlQualifiedName equality compares name and namespace, so a second element with the
			// same qualified name is ignored and the first one added wins.
			foreach (GxElement e in elements)
				if (e.QualifiedName == el.QualifiedName)
					return;

			elements.Add(el);
		}

		///////////////////////////////////////////////////////////////////
		// Implemented Interface ----------------------------------------

		public override TreeNode GetTreeNode()
		{
			TreeNode n;
			// The label is the type's local name followed by its full qualified name in
			// parentheses.
			if (type != null)
				n = new TreeNode(QualifiedName.Name + " (" + type.ToString() + ")");
			else
				n = new TreeNode(QualifiedName.Name);

			// Attributes are added before elements, so in the tree they are listed ahead of child
			// elements.
			foreach (GxSchemaValue att in attributes)
				n.Nodes.Add(att.GetTreeNode());
			foreach (GxElement el in elements)
				n.Nodes.Add(el.GetTreeNode());

			n.Tag = this;
			return (n);
		}

		public override TreeNode GetTreeNode(TreeNode n)
		{
			// Fills a node created by the caller; GxElement uses this for anonymous complex types
			// so that their members hang directly under the element's own node.
			foreach (GxSchemaValue att in attributes)
				n.Nodes.Add(att.GetTreeNode());
			foreach (GxElement el in elements)
				n.Nodes.Add(el.GetTreeNode());

			n.Tag = this;
			return (n);
		}

		///////////////////////////////////////////////////////////////////
		// Parser Interface Methods ------------------------------------

		// XML Output Methods

		public override string GetXml(XmlQualifiedName elemQName, int indent, NamespaceManager nm)
		{
			string name = elemQName.Name;
			if (elemQName.Namespace != "")
			{
				if (nm == null)
					name = elemQName.Namespace + ":" + name;
				else
					name = nm.GetPrefix(elemQName.Namespace) + ":" + name;
			}

			string full_att = "";
			string valueString = "";
			// Each attribute contributes its inline fragment inside the start tag, surrounded by
			// spaces, e.g. <Order  id=string  >.
			string r = IndentUtils.GetIndentString(indent) + "<" + name;

			// get attributes
			foreach (GxSchemaValue attr in attributes)
				r += " " + attr.GetXml(indent + 1, nm) + " ";

			// full_att and valueString are always empty here, so this just closes the start tag
			// and starts a new line.
			r += full_att + valueString + ">" + System.Environment.NewLine;

			// A complex type with no child elements but a named type prints a placeholder line,
			// e.g. ...OrderType..., one indent deeper; otherwise each child is rendered under its
			// own qualified name.
			if ((elements.Count == 0) && (type.Name != String.Empty))
				r += IndentUtils.GetIndentString(indent + 1) + "..." + type.Name + "..." + System.Environment.NewLine;
			else
				foreach (GxElement el in elements)
					r += el.GetXml(el.QualifiedName, indent + 1, nm) + System.Environment.NewLine;
			// The closing tag uses the same indent and name as the opening tag, so nested output
			// lines up.
			r += IndentUtils.GetIndentString(indent) + "</" + name + ">";
			return (r);
		}
		public override string GetXml(int indent, NamespaceManager nm)
		{
			// Without a caller-supplied element name, the type's own qualified name is used as the
			// tag.
			return (GetXml(type, indent, nm));
		}

		#region IGxXmlType Members

		public override XmlQualifiedName GetContentType()
		{
            return type;
		}
		public override List<GxNameType> GetContentDescription(XmlQualifiedName parentElement)
		{
			List<GxNameType> nameTypes = new List<GxNameType>();
			foreach (GxElement ele in elements)
			{
				XmlQualifiedName name;
				bool isEle;

				// If element has no specified name or type, give it a name based on the containing complex type
				if (ele.GetContentType() == XmlQualifiedName.Empty)
				{
					// An element whose content type is empty gets a name built from the parent and
					// the child, e.g. parent Order and child Item give Order:Item in Order's
					// namespace, flagged as not an element.
					name = new XmlQualifiedName(parentElement.Name + ":" + ele.QualifiedName.Name, parentElement.Namespace);
					isEle = false;
				}
				else // Otherwise, just give use the qualified name
				{
					// Otherwise the element's content type name is used and the entry is flagged
					// as an element.
					name = ele.GetContentType();
					isEle = true;
				}
				// Each entry keeps the child's own qualified name and its collection flag
				// alongside the chosen type name.
				nameTypes.Add(new GxNameType(ele.QualifiedName, name, ele.IsCollection, isEle));
			}
			return nameTypes;
		}
		public override void GetRelatedTypes(List<IGxXmlType> related)
		{
			// Adds this type, then lets each child element add its own type and recurse; the
			// Contains test on each child skips entries that already match it textually.
			if (!related.Contains(this) && !QualifiedName.IsEmpty)
				related.Add(this);

			// Return related complex types inside elements in this sequence
			foreach (GxElement ele in elements)
			{
				if (!related.Contains(ele))
					ele.GetRelatedTypes(related);
			}
		}
		#endregion

		///////////////////////////////////////////////////////////////////
		// IExternalElement Implementation ------------------------------

		public override string Name
		{
			get { return (type.Name); }
		}
		public override string Namespace
		{
			get { return (type.Namespace); }
		}

		public override List<IExternalElement> AllElements
		{
			get
			{
				// Builds a new list on each call, with attributes first and then elements;
				// changing it does not change this type.
				List<IExternalElement> l = new List<IExternalElement>();
				foreach (GxSchemaValue gxa in attributes)
					l.Add(gxa);
				foreach (GxElement gxe in elements)
					l.Add(gxe);
				return l;
			}
		}

		public override List<IExternalElement> Fields
		{
			get
			{
				// Fields are child elements with a non-null GxType, followed by attributes with a
				// non-null GxType; anonymous complex children have a null GxType and go to Levels
				// instead.
				List<IExternalElement> l = new List<IExternalElement>();
				foreach (GxElement gxe in elements)
					if ((gxe != null) && (gxe.GxType != null))
						l.Add(gxe);
				foreach (GxSchemaValue gxa in attributes)
					if ((gxa != null) && (gxa.GxType != null))
						l.Add(gxa);
				return l;
			}
		}

		public override List<IExternalElement> Levels
		{
			get
			{
				// Levels are only the child elements whose GxType is null, i.e. anonymous complex
				// children; attributes never appear here.
				List<IExternalElement> l = new List<IExternalElement>();
				foreach (GxElement gxe in elements)
					if ((gxe != null) && (gxe.GxType == null))
						l.Add(gxe);
				return l;
			}
		}

		public override GxXmlType XmlType
		{
			get { return GxXmlType.ComplexType; }
		}
	}

	///////////////////////////////////////////////////////////////////
	/// <summary>
	/// GxElement
	/// </summary>

	public class GxElement : IGxXmlType, IXmlSerializable, IExternalElement
	{
		// Constructors -------------------------------------------------
		public GxElement(XmlQualifiedName qname, IGxXmlType t)
		{
			// gxType starts null so that the GxType getter computes it from the type on first use.
			qualifiedName = qname;
			type = t;
			gxType = null;
			isNillable = false;
		}
		public GxElement(XmlQualifiedName qname, IGxXmlType t, bool isNil)
		{
			qualifiedName = qname;
			type = t;
			gxType = null;
			isNillable = isNil;
		}
		private XmlQualifiedName qualifiedName;
		private IGxXmlType type;
		private GxType gxType;
		private string annotation;
		private bool isCollection;
		private bool isNillable;
		public bool IsNillable
		{
			get { return isNillable; }
		}
		/// <summary>
		/// Set to TRUE by GetRelatedTypes on the element's type, not on the element itself.
		/// </summary>
		private bool3 isCollectionItem = bool3.UNKNOWN;

		///////////////////////////////////////////////////////////////////
		// Implemented Interface ----------------------------------------
		public XmlQualifiedName QualifiedName
		{
			get { return (qualifiedName); }
		}
		public override string ToString()
		{
			return (GetType().ToString() + " " + QualifiedName.ToString());
		}
		public override int GetHashCode()
		{
			return (ToString().GetHashCode());
		}
		public override bool Equals(object obj)
		{
			if (ToString() == obj.ToString())
				return (true);
			return (false);
		}

		/// <summary>
		/// The passed node is ignored and a fresh node is built.
		/// </summary>
		public TreeNode GetTreeNode(TreeNode n)
		{
			return (GetTreeNode());
		}
		public TreeNode GetTreeNode()
		{
			// The label combines the GxType name with length and decimals, e.g. Type decimal,
			// Length 10, Decimals 2 on a nillable collection gives collection(decimal(10,2))
			// nillable.
			TreeNode n;
			GxType gt = GxType;
			// Create Text
			string type_text = "";
			if (gt != null)
			{
                type_text = gt.Type;
                if (gt.Length > 0)
                    type_text += "(" + gxType.Length.ToString();
                if (gt.Decimals > 0)
                    type_text += "," + gxType.Decimals.ToString();
                if (gt.Length > 0)
                    type_text += ")";
                if (IsCollection)
                    type_text = "collection(" + type_text + ")";
				if (IsNillable)
					type_text += " nillable";
			}

			// An anonymous complex type is drawn as a level: its attributes and child elements are
			// attached under this element's node. A named complex type is shown only by reference,
			// with no children.
			if (type is GxComplexType)
			{
				if (type.QualifiedName.IsEmpty) // Treat as a node
				{
					n = new TreeNode(qualifiedName.Name + "  " + type_text);
					n = type.GetTreeNode(n);
				}
				else
					n = new TreeNode(qualifiedName.Name + ": " + type.QualifiedName.ToString() + " --> " + type_text);
			}
			else
				n = new TreeNode(qualifiedName.Name + ": " + type.QualifiedName.Name + " --> " + type_text);

			// Tag points at the element, not at its type, so selecting the node yields this
			// GxElement.
			n.Tag = this;
			return (n);
		}

		///////////////////////////////////////////////////////////////////
		// IGxXmlType Implementation ------------------------------------
		public string GetXml(XmlQualifiedName elemQName, int indent, NamespaceManager nm)
		{
			// A collection is rendered by repeating its type's output twice on separate lines, to
			// suggest several items.
			string s = ((IXmlSerializable)type).GetXml(elemQName, indent, nm);
			if (IsCollection)
				s += System.Environment.NewLine + s;
			return (s);
		}
		public string GetXml(int indent, NamespaceManager nm)
		{
			string s = ((IXmlSerializable)type).GetXml(qualifiedName, indent, nm);
			if (IsCollection)
				s += System.Environment.NewLine + s;
			return (s);
		}

		/// <summary>
		/// Delegates to the wrapped type, so an element with an anonymous type reports that type's
		/// name, possibly XmlQualifiedName.Empty.
		/// </summary>
		public XmlQualifiedName GetContentType()
		{
			return type.GetContentType();
		}

		public List<GxNameType> GetContentDescription(XmlQualifiedName parentElement)
		{
			// Fields and Levels are both null only when the type is not a GxComplexType; such an
			// element yields one entry with its content type and collection flag, while complex
			// types describe their own children.
			List<GxNameType> name = new List<GxNameType>();
			// If this is a base type
			if ((Fields == null) && (Levels == null))
				name.Add(new GxNameType(parentElement, type.GetContentType(), IsCollection, true));
			else  // Otherwise, it is a reference to a complex type
				name = type.GetContentDescription(parentElement);

			return name;
		}

		public bool CanSimplify
		{
			get
			{
				// Returns false only when there are two or more fields and at least one is an
				// attribute, e.g. one child element plus one attribute; each access of Fields
				// builds a new list.
				if (Fields == null)
					return true;

				if (Fields.Count > 1)
				{
					foreach (IExternalElement @field in Fields)
					{
						if (@field.XmlType == GxXmlType.Attribute)
							return false;
					}
				}
				return true;	
			}
		}

		public void GetRelatedTypes(List<IGxXmlType> related)
		{
			// Skips types already in the list. A collection element marks its type as a collection
			// item, then named non-ref types are added and the type's own related types are
			// collected.
			if (!related.Contains(type))
			{
				if (IsCollection)
					type.IsCollectionItem = bool3.TRUE;
				// Only add complex types, and don't add REF (only keep REF referencing complex types)
				if (!type.QualifiedName.IsEmpty && !(type is GxRefElement))
					related.Add(type);
				type.GetRelatedTypes(related);
			}
		}

		public string Annotation
		{
			get { return (annotation); }
			set { annotation = value; }
		}

		///////////////////////////////////////////////////////////////////
		// IExternalElement Implementation ------------------------------

		public virtual string Name
		{
			get { return (qualifiedName.Name); }
		}
		public virtual string Namespace
		{
			get { return (qualifiedName.Namespace); }
		}
		public virtual bool IsCollection
		{
			get { return isCollection; }
			set { isCollection = value; }
		}
		public virtual bool3 IsCollectionItem
		{
			get { return isCollectionItem; }
			set { isCollectionItem = value; }
		}
		public List<IExternalElement> AllElements
		{
			get
			{
				// Only complex types expose members; for any other type AllElements, Fields and
				// Levels return null.
				GxComplexType gxt = type as GxComplexType;
				if (gxt != null)
					return gxt.AllElements;
				return null;
			}
		}

		public virtual List<IExternalElement> Fields
		{
			get
			{
				GxComplexType gxt = type as GxComplexType;
				if (gxt != null)
					return gxt.Fields;
				return null;
			}
		}

		public virtual List<IExternalElement> Levels
		{
			get
			{
				GxComplexType gxt = type as GxComplexType;
				if (gxt != null)
					return gxt.Levels;
				return null;
			}
		}

		public virtual  List<string> AllowedValues
		{
			get { return null; }
		}

		public virtual GxType GxType
		{
			get
			{
				// Computed once and cached: an anonymous complex type gives null and so counts as
				// a level. An anonymous simple type uses its base-type override, and any named
				// type gets a GxType built from its name.
				if (gxType == null)
				{
					if (type is GxComplexType)
						if (type.QualifiedName.IsEmpty) // Treat as a node
							gxType = null;
						else
							gxType = new GxType(type.QualifiedName);
					else
					{
						var asSimple = type as GxSimpleType;
						if (asSimple != null && type.QualifiedName.IsEmpty)
							gxType = asSimple.GxType;
						else
							gxType = new GxType(type.QualifiedName);
					}
				}
				// A null result is not cached, so for anonymous types the computation runs again
				// on each read unless the setter stored a value.
				return gxType;
			}
			set { gxType = value; }
		}

		public string AccessType
		{
			get { return "get"; }
		}

		public GxXmlType XmlType
		{
			get { return GxXmlType.Element; }
		}

		public virtual SchemaDefinitionType SchemaType
		{
			get { return SchemaDefinitionType.XsdElement; }
		}

		public GxStructureComponentType StructureComponentType
		{
			get 
			{
				// Whether an element is a level or a field follows GxType alone, in line with how
				// GxComplexType splits Fields and Levels.
				if (GxType == null)
					return GxStructureComponentType.Level;
				return GxStructureComponentType.Field;
			}
		}
	}

	///////////////////////////////////////////////////////////////////
	/// <summary>
	/// GxRefElement
	/// </summary>

	public class GxRefElement : IGxXmlType, IXmlSerializable
	{
		// Constructors -------------------------------------------------
		public GxRefElement(XmlQualifiedName refName, SchemaParser sp)
		{
			// The reference is stored by name only; schemaParser may be null, in which case the
			// reference is never resolved.
			elementName = refName;
			schemaParser = sp;
		}
		private XmlQualifiedName elementName;
		private SchemaParser schemaParser;
		protected string annotation;

		///////////////////////////////////////////////////////////////////
		// Implemented Interface ----------------------------------------

		public XmlQualifiedName QualifiedName
		{
			get { return (elementName); }
		}
		public override string ToString()
		{
			// ToString is just the referenced name, so Equals matches any object whose ToString
			// gives the same text.
			return (elementName.ToString());
		}
		public override int GetHashCode()
		{
			return (ToString().GetHashCode());
		}
		public override bool Equals(object obj)
		{
			if (ToString() == obj.ToString())
				return (true);
			return (false);
		}

		public TreeNode GetTreeNode(TreeNode n)
		{
			return (GetTreeNode());
		}
		public TreeNode GetTreeNode()
		{
			return (new TreeNode(elementName.ToString()) { Tag = this });
		}

		///////////////////////////////////////////////////////////////////
		// IGxXmlType Implementation ------------------------------------

		public XmlQualifiedName GetContentType()
		{
			return elementName;
		}

		public List<GxNameType> GetContentDescription(XmlQualifiedName parentElement)
		{
			// A reference describes itself as one entry using the referenced name for both the
			// name and the type.
			return new List<GxNameType>() { new GxNameType(elementName, elementName, false, true) };
		}

		public bool CanSimplify
		{
			get
			{
				return true;
			}
		}
		#region IGxXmlType Members

		public void GetRelatedTypes(List<IGxXmlType> related)
		{
			// Without a parser there is nothing to resolve, so no types are added.
			if (schemaParser == null)
				return;

			// Matching here is by qualified name rather than textual Equals, so any entry with the
			// same name stops the lookup.
			if (related.Find(x => x.QualifiedName == this.QualifiedName) == null)
			{
				IGxXmlType element = schemaParser.GetElement(QualifiedName);
				// Only a resolved GxElement is added and traversed; any other result, including
				// null, is ignored.
				if (element is GxElement)
				{
					related.Add(element);
					if (element != null)
						element.GetRelatedTypes(related);
				}
			}
		}
		#endregion

		public string Annotation
		{
			get { return (annotation); }
			set { annotation = value; }
		}

		public bool IsCollection
		{
			get { return false; }
		}

		public virtual bool3 IsCollectionItem
		{
			// A reference never reports being a collection item, and setting the flag has no
			// effect.
			get { return bool3.FALSE; }
			set {  }
		}

		public string GetXml(XmlQualifiedName elemQName, int indent, NamespaceManager nm)
		{
			return GetXml(indent, nm);
		}
		/// <summary>
		/// Shared by all reference instances: it holds the names currently being expanded, so a
		/// reference met again while its own expansion is still running is not expanded a second
		/// time.
		/// </summary>
		private static System.Collections.Stack alreadySeenREF = new Stack();
		public string GetXml(int indent, NamespaceManager nm)
		{
			// For element A whose type contains a reference back to A, the outer expansion pushes
			// A; the inner reference then finds A on the stack and prints a placeholder instead of
			// recursing.
			if (!alreadySeenREF.Contains(QualifiedName) && schemaParser != null)
			{
				IGxXmlType element = schemaParser.GetElement(QualifiedName);
				alreadySeenREF.Push(QualifiedName);
				// The resolved element renders itself under its own name; the name is popped
				// afterwards so sibling references to it can still expand.
				string r = ((IXmlSerializable)element).GetXml(indent, nm);
				alreadySeenREF.Pop();
				return r;
			}
			string name = elementName.Name;
			if (elementName.Namespace != "")
			{
				if (nm == null)
					name = elementName.Namespace + ":" + name;
				else
					name = nm.GetPrefix(elementName.Namespace) + ":" + name;
			}
			// Placeholder for an unresolved or recursive reference, e.g. <Item>...</Item> at the
			// given indent.
			return IndentUtils.GetIndentString(indent) + "<" + name + ">...</" + name + ">";
		}

		public virtual SchemaDefinitionType SchemaType
		{
			get { return SchemaDefinitionType.XsdElement; }
		}

		public bool IsNillable
		{
			get { return false; }
		}
	}

	///////////////////////////////////////////////////////////////////
	/// <summary>
	/// GxSchemaValue
	/// </summary>

	public class GxSchemaValue : IGxXmlType, IXmlSerializable, IExternalElement
	{
		/// <summary>
		/// Name used for a complex type's simple content, shown as (Value) in trees and XML.
		/// </summary>
		private const string ELEMENT_VALUE = "Value";

		// Constructors -------------------------------------------------
		public GxSchemaValue(XmlQualifiedName t)
		{
			type = t;
			annotation = "";
		}
		protected XmlQualifiedName type;
		private string annotation;
		private bool3 isCollectionItem = bool3.UNKNOWN;

		///////////////////////////////////////////////////////////////////
		// Implemented Interface ----------------------------------------

		public virtual string GetXml(int indent, NamespaceManager nm)
		{
			// Renders an inline fragment such as (Value) = decimal; GxComplexType.GetXml places it
			// inside the start tag.
			return (String.Format("({0}) = {1}", ELEMENT_VALUE, type.Name));
		}
		public string GetXml(XmlQualifiedName qn, int indent, NamespaceManager nm)
		{
			return (GetXml(indent, nm));
		}

		public virtual TreeNode GetTreeNode()
		{
			return (new TreeNode(String.Format("({0}) {1}", ELEMENT_VALUE, type.Name)));
		}

		public TreeNode GetTreeNode(TreeNode n)
		{
			return (GetTreeNode());
		}

		public virtual XmlQualifiedName QualifiedName
		{
			// Always the unqualified name Value, so every value entry matches every other in
			// name-based checks.
			get { return (new XmlQualifiedName(ELEMENT_VALUE, "")); }
		}

		public XmlQualifiedName GetContentType()
		{
			return type;
		}

		public virtual List<GxNameType> GetContentDescription(XmlQualifiedName parentElement)
		{
			// Describes one entry under the parent element's name carrying the value's type.
			return new List<GxNameType>() { new GxNameType(parentElement, type, false, true) };
		}

		public bool CanSimplify
		{
			get
			{
				return true;
			}
		}


		#region IGxXmlType Members

		public void GetRelatedTypes(List<IGxXmlType> related)
		{
			// Adds itself with no duplicate check, so repeated traversals can list the same value
			// more than once.
			related.Add(this);
		}

		#endregion

		public string Annotation
		{
			get { return (annotation); }
			set { annotation = value; }
		}

		public virtual bool IsCollection
		{
			get { return false; }
		}

		public virtual bool3 IsCollectionItem
		{
			get { return isCollectionItem; }
			set { isCollectionItem = value; }
		}

		public virtual GxType GxType
		{
			// A new GxType is built on every read, so it is never null here and values always
			// count as fields.
			get { return new GxType(type); }
		}

		public string AccessType
		{
			get { return "get"; }
		}

		public virtual GxXmlType XmlType
		{
			get { return GxXmlType.Value; }
		}

		public SchemaDefinitionType SchemaType
		{
			get { return SchemaDefinitionType.XsdType; }
		}
		
		///////////////////////////////////////////////////////////////////
		// IExternalElement Implementation ------------------------------

		public virtual List<IExternalElement> AllElements
		{
			get { return null; }
		}

		public List<IExternalElement> Fields
		{
			get { return null; }
		}

		public List<IExternalElement> Levels
		{
			get { return null; }
		}

		public virtual List<string> AllowedValues
		{
			get { return null; }
		}

		public GxStructureComponentType StructureComponentType
		{
			// Values and attributes always classify as fields, never levels.
			get { return GxStructureComponentType.Field; }
		}

		public virtual string Name
		{
			get { return "Value"; }
		}
		public virtual string Namespace
		{
			get { return ""; }
		}
		public bool IsNillable
		{
			get { return false; }
		}
	}

	///////////////////////////////////////////////////////////////////
	/// <summary>
	/// GxSchemaAttribute
	/// </summary>

	public class GxSchemaAttribute : GxSchemaValue
	{
		// Constructors -------------------------------------------------
		public GxSchemaAttribute(XmlQualifiedName qname, XmlQualifiedName t)
			: base(t)
		{
			// The attribute's own name; the base class keeps only its type.
			qualifiedName = qname;
		}
		private XmlQualifiedName qualifiedName;
		///////////////////////////////////////////////////////////////////
		// Implemented Interface ----------------------------------------

		public override XmlQualifiedName QualifiedName
		{
			// Replaces the fixed Value name, so attributes are told apart by their own names.
			get { return (qualifiedName); }
		}

		public override string Name
		{
			get { return qualifiedName.Name; }
		}
		public override string Namespace
		{
			get { return qualifiedName.Namespace; }
		}

		public override GxXmlType XmlType
		{
			get
			{
				return GxXmlType.Attribute;
			}
		}
		public override string GetXml(int indent, NamespaceManager nm)
		{
			// Gives a name=type fragment, e.g. currency=string, which GxComplexType.GetXml places
			// inside the element's start tag; indent and nm are not used.
			return (qualifiedName.Name + "=" + type.Name);
		}
		public override TreeNode GetTreeNode()
		{
			// The tree label is the attribute name and its type's local name, e.g. currency
			// string.
			return (new TreeNode(qualifiedName.Name + " " + type.Name));
		}
	}
}
