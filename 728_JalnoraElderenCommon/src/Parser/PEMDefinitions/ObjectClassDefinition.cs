/*
 * Exposes a properties bag's runtime-visible settings as property members. The list is built once,
 * on first access, from the bag's runtime and browsable properties that carry the ShowAsTip flag.
 * Static requests yield nothing. Each kept property becomes an ObjectPropertyDefinition, whose
 * name and type come from the descriptor's display name and flags. The type is resolved lazily
 * through the model's language manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Parser.PEMDefinitions
{
	public class ObjectClassDefinition : PEMClassDefinition, ITypedObjectInfo2
	{
		private List<ObjectPropertyDefinition> m_Properties;

		public ObjectClassDefinition(KBModel model, PropertiesObject properties)
		{
			Model = model;
			Bag = properties;
		}

		private KBModel Model { get; set; }
		private PropertiesObject Bag { get; set; }

		/// <summary>
		/// The cache is filled on first read and never rebuilt, so later changes to the bag are not
		/// seen. A null bag leaves the list empty.
		/// </summary>
		private List<ObjectPropertyDefinition> InternalProperties
		{
			get
			{
				if (m_Properties == null)
				{
					m_Properties = new List<ObjectPropertyDefinition>();
					if (Bag != null)
					{
						FlagedAttribute attr = AttributeFactory.CreateFlaggedAttribute("ShowAsTip");
						foreach (PropertyDescriptor prop in Bag.GetProperties(new Attribute[] { RuntimePropertiesAttribute.Instance, BrowsableAttribute.Yes }))
						{
							// A property is kept only when both checks pass: the attribute
							// collection contains the created ShowAsTip attribute, and MustBeShown
							// finds a FlagedAttribute whose Flag is "ShowAsTip".
							if (prop.Attributes.Contains(attr) && MustBeShown(prop.Attributes))
								m_Properties.Add(new ObjectPropertyDefinition(Model, prop));
						}
					}
				}
				return m_Properties;
			}
		}

		private static bool MustBeShown(AttributeCollection attributes)
		{
			foreach (Attribute attr in attributes)
			{
				if (attr is FlagedAttribute && ((FlagedAttribute)attr).Flag == "ShowAsTip")
					return true;
			}
			return false;
		}
		#region Base class implementation
		public override string Name
		{
			get { throw new NotImplementedException(); }
		}

		public override string Namespace
		{
			get { throw new NotImplementedException(); }
		}

		public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			if (type == PEMType.Property || type == PEMType.Any)
			{
				if (modifier != PEMModifier.Static)
				{
					foreach (ObjectPropertyDefinition prop in InternalProperties)
						yield return prop;
				}
			}
		}
		#endregion

		#region ITypedObjectInfo2 Interface Members
		public IEnumerable<IMemberInfo> GetMemberInfo(PEMType type, PEMModifier modifier, PEMFlags flags, string memberName)
		{
			if (type == PEMType.Property || type == PEMType.Any)
			{
				if (modifier != PEMModifier.Static)
				{
					// Matching ignores case and gives at most one property, the first match.
					ObjectPropertyDefinition prop = InternalProperties.Find((p) => StringComparer.InvariantCultureIgnoreCase.Equals(p.Name, memberName));
					if (prop != null)
						yield return prop;
				}
			}
		}
		public bool SupportSeek()
		{
			throw new NotImplementedException();
		}
		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags, string startingWith)
		{
			IEnumerable<IMemberInfo> members = GetPEMsByType(type, modifier, flags);
			if (!string.IsNullOrEmpty(startingWith))
			{
				members = members.Where((member) =>
				{
					return member.Name.StartsWith(startingWith, StringComparison.InvariantCultureIgnoreCase);
				});
			}
			return members;
		}
		#endregion
	}
	#region ObjectPropertyDefinition
	public class ObjectPropertyDefinition : IPropertyInfo
	{
		private readonly KBModel m_Model;
		private Guid m_Type;

		public ObjectPropertyDefinition(KBModel model, string name)
		{
			m_Model = model;
			Name = name;
			// Only the text after the last space is kept, so "Background Color" becomes "Color",
			// and a name with no space stays unchanged.
			int k = Name.LastIndexOf(' ');
			if (k >= 0)
				Name = Name.Substring(k + 1);
		}

		public ObjectPropertyDefinition(KBModel model, PropertyDescriptor property)
			: this(model, property.DisplayName)
		{
			Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor psd = property as Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor;
			if (psd != null)
			{
				string value;
				// A RuntimeName flag replaces the derived name, and a PropertyInfotip value that
				// is not in GUID format makes the Guid constructor throw.
				if (psd.HasFlag("PropertyInfotip", out value))
					m_Type = new Guid(value);
				if (psd.HasFlag("RuntimeName", out value))
					Name = value;
			}
		}

		#region IPropertyInfo Members

		public string Name { get; private set; }
		public string Namespace { get { return null; } }
		public string FullName { get { return BaseInfo.FullName(this); } }

		public PEMType PEMType
		{
			get { return PEMType.Property; }
		}

		public ITypedObjectInfo Type
		{
			get
			{
				// An unset GUID means no type, and the provider is consulted on each read.
				return (m_Type != Guid.Empty
							   ? Types.DataTypeProvider
									  .GetProvider(m_Model)
									  .LanguageManager
									  .GetClass(m_Model, m_Type)
							   : null);
			}
		}
		public Guid TypeGuid
		{
			set { m_Type = value; }
		}
		public string TypeName { get; set; }
		/// <summary>
		/// The name serves as the signature, so the composite's de-duplication treats two
		/// properties with the same name as one.
		/// </summary>
		public string Signature
		{
			get { return Name; }
		}

		public Jalnora.Architecture.Language.MemberStatus Status
		{
			get { return Jalnora.Architecture.Language.MemberStatus.Callable; }
		}

		#endregion
	}
	#endregion
}
