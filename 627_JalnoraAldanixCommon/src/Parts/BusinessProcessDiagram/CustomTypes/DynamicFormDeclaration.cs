/*
 * A dynamic form declaration identified by Guid, version and name, holding a list of element
 * mappings. It is XML-serializable and is converted through DynamicFormDeclarationConverter. A
 * declaration counts as empty when it is null or its Guid is Guid.Empty.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	[Serializable]
	[TypeConverter(typeof(DynamicFormDeclarationConverter))]
	public class DynamicFormDeclaration
	{
		private List<DynamicFormElementMapping> m_ElementMappings = new List<DynamicFormElementMapping>();

		public DynamicFormDeclaration()
		{
			// A new declaration starts empty in the sense used by IsEmpty.
			Guid = Guid.Empty;
		}

		public DynamicFormDeclaration(Guid guid, int version, string name)
		{
			Guid = guid;
			Version = version;
			Name = name;
		}

		public Guid Guid { get; set; }

		public int Version { get; set; }
	
		public string Name { get; set; }

		[XmlArrayItem(ElementName = "ElementMapping")]
		public List<DynamicFormElementMapping> ElementMappings
		{
			get
			{
				return m_ElementMappings;
			}
			set
			{
				// Stores a copy of the given sequence, so later changes to the caller's list are
				// not seen here.
				m_ElementMappings = new List<DynamicFormElementMapping>(value);
			}
		}

		/// <summary>
		/// Only the Guid decides emptiness; version, name and mappings are not checked.
		/// </summary>
		public static bool IsEmpty(DynamicFormDeclaration decl)
		{
			return decl == null || decl.Guid.Equals(Guid.Empty);
		}
	}
}
