/*
 * Parseable text types that report the entities their text mentions. ParseableString keeps a
 * parent object and its text. GetReferences parses that text with the grammar chosen by the
 * virtual ParserType, so each subclass changes only which rule is used. ParseAttributesList is an
 * OrderType that parses with the attribute-list rule instead of the order-by rule.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.CustomTypes
{
	using RelationType = Jalnora.Udm.Framework.References.RelationType;
	[TypeConverter(typeof(ParseAttributeListConverter))]
	public class ParseAttributesList : OrderType
	{
		public const ParserType Parser = ParserType.ParseAttributesRule;
		public ParseAttributesList()
		{ }

		/// <summary>
		/// Copies the parent and text of the given ParseableString through the OrderType copy
		/// constructor.
		/// </summary>
		public ParseAttributesList(ParseableString data)
			: base(data)
		{ }
		public override ParserType ParserType
		{
			get
			{
				return ParserType.ParseAttributesRule;
			}
		}
	}

	[Serializable]
	public class ParseableString : IHasEntityReferences
	{
		private KBObject m_Parent;
		private string m_Data;

		public ParseableString() 
		{ }

		public ParseableString(KBObject parent, string data)
		{
			Parent = parent;
			Data = data;
		}
		public KBObject Parent
		{
			get
			{ return m_Parent; }
			set
			{ m_Parent = value; }
		}

		public string Data
		{
			get
			{ return m_Data; }
			set
			{ m_Data = value; }
		}

		public virtual ParserType ParserType
		{
			get
			{ return ParserType.None; }
		}

		#region IHasEntityReferences Members

		/// <summary>
		/// Runs lazily when enumerated, and Parent must be set by then because its Model is read.
		/// Each entity key found yields one direct reference of kind Referenced.
		/// </summary>
		public virtual IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			ParserInfo info = new ParserInfo(Parent, ParserType);
			IEnumerable<EntityKey> attributes = SourceHelper.GetReferencedEntities(Data, info, Parent.Model);

			foreach (EntityKey key in attributes)
			{
				yield return new EntityReferenceTo(key, RelationType.Referenced, ReferenceType.Direct);
			}
		}
		#endregion
	}
}
