/*
 * Describes one generic type parameter of an external object's structure. Its id, property name,
 * valid-type list and collection flag are read from its property bag by key. It sits in the
 * structure tree as a leaf whose content is itself and which yields no child items. Its key pairs
 * a generic-type entity key built from the id with the item's name. Direct XML serialization and
 * tag lookup are not supported and throw.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;

using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Services;

namespace Jalnora.Elderen.Common.Parts.ExternalObject
{
	[KmwElementAttribute(Name = "ExternalGenericType")]
	[ObjectPropertyDefinition("EXOGENTYPE", DefinitionLoader = "Jalnora.Elderen.Resolvers.EXOGENTYPEDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class ExternalObjectGenericType : ExternalObjectItem, IStructureItem
	{
		/// <summary>
		/// The owning structure, fixed at construction and exposed through the overridden Structure
		/// property.
		/// </summary>
		readonly EXOStructurePart m_Structure;
		/// <summary>
		/// Set by whoever places this item in a structure tree; null until assigned.
		/// </summary>
		IStructureItem m_Parent;

		public ExternalObjectGenericType(EXOStructurePart structure)
		{
			m_Structure = structure;
		}

		[Browsable(false)]
		public override EXOStructurePart Structure
		{
			get { return m_Structure; }
		}

		public int Id
		{
			// The id is what other code uses to find this generic type within its structure, for
			// example when matching a value's content to a definition.
			get { return GetPropertyValue<int>("ExoTypeId"); }
			set { SetPropertyValue("ExoTypeId", value); }
		}

		public string PropertyName
		{
			get { return GetPropertyValue<string>("ExoPropertyName"); }
		}

		public string ValidTypes
		{
			get { return GetPropertyValue<string>("ExoValidTypes"); }
		}

		public bool AllowCollection
		{
			get { return GetPropertyValue<bool>("ExoAllowCollection"); }
		}

		public KeyValuePair<EntityKey, string> KeyName
		{
			// Builds a new key on each read, so a later change to Id or Name shows up in the next
			// pair.
			get { return new KeyValuePair<EntityKey, string>(new EntityKey(ObjClass.GenericType, Id), Name); }
		}

		/// <summary>
		/// Names the property that holds this item's default internal type.
		/// </summary>
		protected override string InternalTypePropertyName
		{
			get { return "ExoGenTypeDefault"; }
		}

		public object Content
		{
			// The item is its own content, so tree consumers get the generic type object itself.
			get { return this; }
		}

		public IStructureItem Parent
		{
			get { return m_Parent; }
			set { m_Parent = value; }
		}

		public IEnumerable<TType> GetAllItems<TType>() where TType : class, IStructureItem
		{
			// A leaf never has children, so any requested item type gives an empty sequence.
			yield break;
		}

		public bool IsLeafItem
		{
			get { return true; }
		}

		public void Serialize(XmlWriter writer)
		{
			throw new NotSupportedException();
		}

		public void Deserialize(XmlNode document)
		{
			throw new NotSupportedException();
		}

		public string GetTagName()
		{
			throw new NotSupportedException();
		}
	}
}
