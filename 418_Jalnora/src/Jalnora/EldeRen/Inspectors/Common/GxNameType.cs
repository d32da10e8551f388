/*
 * Holds an XML qualified name together with its type name and two flags, one for a collection and
 * one for being in the schema root. The fields are only read from outside. The parameterless
 * constructor leaves both names null.
 */
using System;
using System.Xml;

namespace Jalnora.EldeRen.Inspectors.Common
{
	public class GxNameType
	{
		protected XmlQualifiedName name;
		protected XmlQualifiedName type;
		protected bool isCollection;
		protected bool inSchemaRoot;

		public GxNameType() { }
		public GxNameType(XmlQualifiedName n, XmlQualifiedName t, bool isCol, bool inSch) 
		{ name = n; type = t; isCollection = isCol; inSchemaRoot = inSch; }

		/// <summary>
		/// The result is the type's local name, then "[]" for a collection, then the local name of
		/// the name. For example, type int, name count and a collection give "int[] count".
		/// </summary>
		public override string ToString()
		{
			string subtype = "";
			if (isCollection)
				subtype = "[]";
			return type.Name + subtype + " " + name.Name;
		}

		public XmlQualifiedName Name
		{
			get
			{
                return name;
			}
		}

		public XmlQualifiedName Type
		{
			get
			{
                return type;
			}
		}

		public bool IsCollection
		{
			get
			{
                return isCollection;
			}
		}

		public bool InSchemaRoot
		{
			get
			{
                return inSchemaRoot;
			}
		}
	}

}
