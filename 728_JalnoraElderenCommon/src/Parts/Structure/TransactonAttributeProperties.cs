/*
 * Wraps a transaction attribute and a transaction level as property objects. Each adds the
 * standard model and object property definitions and links to its owning transaction and model
 * through the KBObject and Model members. The name and loader in each ObjectPropertyDefinition
 * attribute select the property set. The attribute wrapper also serializes its attribute's name.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts.Structure
{
	[ObjectPropertyDefinition("TransactionAttribute", DefinitionLoader = "Jalnora.Elderen.Resolvers.TransactionAttributeDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class TransactionAttributeProperties : PropertiesObjectExtensible, IKBObjectMember, IModelable
	{
		private readonly TransactionAttribute m_Attribute;

		public TransactionAttributeProperties(TransactionAttribute trnAttribute)
		{
			m_Attribute = trnAttribute;
		}

		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);

			propDefinition.Add(StandardProperties.DefineModelProperty<TransactionAttributeProperties>());
			propDefinition.Add(StandardProperties.DefineKBObjectProperty<TransactionAttributeProperties>());
		}

		public TransactionAttribute Attribute
		{
			get
			{
				return m_Attribute;
			}
		}

		/// <summary>
		/// Serialized as a Kmw attribute named Attribute; it has only a getter, so it cannot be
		/// assigned through this property.
		/// </summary>
		[KmwElement(Name = "Attribute", Type = KmwElementType.KmwAttribute)]
		internal string AttributeName
		{
			get
			{
				return Attribute.Name;
			}
		}

		/// <summary>
		/// Explicit implementations, so KBObject and Model are reachable only through the
		/// interfaces, not on the class itself.
		/// </summary>
		KBObject IKBObjectMember.KBObject
		{
			get
			{
				return m_Attribute.Transaction;
			}
		}

		KBModel IModelable.Model
		{
			get
			{
				return m_Attribute.Model;
			}
		}
	}

	[ObjectPropertyDefinition("TransactionLevel", DefinitionLoader = "Jalnora.Elderen.Resolvers.TransactionLevelDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class TransactionLevelProperties : PropertiesObjectExtensible, IKBObjectMember, IModelable
	{
		private readonly TransactionLevel m_Level;

		public TransactionLevelProperties(TransactionLevel trnLevel)
		{
			m_Level = trnLevel;
		}

		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);

			propDefinition.Add(StandardProperties.DefineModelProperty<TransactionLevelProperties>());
			propDefinition.Add(StandardProperties.DefineKBObjectProperty<TransactionLevelProperties>());
			// Adds a hidden string definition named OBJECT_METADATA with an empty default,
			// carrying one FlagSpecificable entry with an empty value; only levels get it,
			// attributes do not.
			propDefinition.AddDefinition("OBJECT_METADATA", typeof(string),"",
				new System.Attribute[] { System.ComponentModel.BrowsableAttribute.No },
				new System.Collections.Generic.KeyValuePair<string, string>[]
				{
					new System.Collections.Generic.KeyValuePair<string, string>("FlagSpecificable", "" )
				});
		}

		public TransactionLevel Level
		{
			get
			{
				return m_Level;
			}
		}

		KBObject IKBObjectMember.KBObject
		{
			get
			{
				return m_Level.Transaction;
			}
		}

		KBModel IModelable.Model
		{
			get
			{
				// Taken from the level's transaction, whereas the attribute wrapper asks the
				// attribute for its model directly.
				return m_Level.Transaction.Model;
			}
		}
	}
}
