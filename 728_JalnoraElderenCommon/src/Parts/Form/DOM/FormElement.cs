/*
 * Base type for every form control, holding its settings in an inherited property bag built from a
 * named property definition. Model, owning object and name are read from that bag, and Name yields
 * an empty string instead of null. Members are exposed to type queries in two parts: the bag's
 * runtime, browsable properties, and the events and methods the model's type provider gives for
 * this control's runtime type. XML reading and writing go through the bag, wrapped in an element
 * named after the runtime type. Parent is plain state set by callers, and Children is empty unless
 * a subclass overrides it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using System.ComponentModel;
using System;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parser.PEMDefinitions;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Architecture.Datatypes;
using Jalnora.Common.Framework.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	public abstract class FormElement : PropertiesObject, IElementVisitable, IGxControl, ITypedObjectInfo, IControl
	{
		private FormElement m_Parent;
		private List<ObjectPropertyDefinition> m_Properties;

		/// <summary>
		/// The property definition key chosen by each subclass decides which properties the bag
		/// holds.
		/// </summary>
		internal FormElement(string propObj)
			: base(PropDefinitionFactory.GetWinControlPropDefinition(propObj))
		{
		}

		public FormElement Parent
		{
			get
			{
				return m_Parent;
			}
			set
			{
				m_Parent = value;
			}
		}

		public virtual void Accept(IElementVisitor visitor)
		{
			visitor.Visit(this);
		}

		public abstract RuntimeControlType Type
		{
			get;
		}

		public KBModel Model
		{
			// Null when the bag has no KBModel under "Model"; the member queries below rely on
			// this value.
			get { return this["Model"] as KBModel; }
		}

		public KBObject KBObject
		{
			get { return this["EldeRenObject"] as KBObject; }
		}

		public virtual void WriteToXml<TProperty>(XmlTextWriter xtw, object context)
		{
			// The element name is the runtime type's enum name, such as CTRL_GRID for a grid.
			xtw.WriteStartElement(Type.ToString());
			SerializeToXml<TProperty>(xtw);
			xtw.WriteEndElement();
		}

		public virtual void ReadFromXml<TProperty>(FormType formType, XPathNavigator path, object context)
			where TProperty : IStringInitialize, new()
		{
			DeserializeFromXml<TProperty>(path);
		}

		public abstract bool IsValidFor(FormType type);

		#region IControl Members

		/// <summary>
		/// Every element reports id 0.
		/// </summary>
		public int Id
		{
			get
			{
				// Constant, so ids cannot tell two elements apart.
				return 0;
			}
		}

		public virtual string Name
		{
			get
			{
                // A null or empty stored name both come back as "".
                string name = (string)this["Name"];
                if (string.IsNullOrEmpty(name))
                    return "";
                else
				    return name;
			}
			set
			{
				this["Name"] = value;
			}
		}

		public virtual int AttributeId
		{
			get
			{
				// Only elements bound to an attribute override this.
				return 0;
			}
		}

		#endregion

		#region IGxObject Members

		public PropertiesObject Properties
		{
			get
			{
				return this;
			}
		}

		#endregion

		#region IGxControl Members

		public IGxControl IGxControlParent
		{
			get
			{
				throw new NotImplementedException();
			}
		}

		#endregion

		#region ITypedObjectInfo Members

		public bool IsBasicType
		{
			get { return false; }
		}

		public bool IsPublic
		{
			get { return false; }
		}

		public string TypeId
		{
			// Not supported: reading it always throws.
			get { throw new Jalnora.Common.Diagnostics.GxException("Unsupported operation"); }
		}

		public bool HasInfo(PEMType type, PEMModifier modifier)
		{
			// Any stops at the first match, so the control type is queried only when no property
			// qualifies.
			return GetPEMsByType(type, modifier, PEMFlags.All).Any();
		}

		public IEnumerable<IMemberInfo> GetPEMs()
		{
			return GetPEMsByType(PEMType.All, PEMModifier.All);
		}

		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
		{
			return GetPEMsByType(type, modifier, PEMFlags.All);
		}

		private List<ObjectPropertyDefinition> InternalProperties
		{
			get
			{
				// Built on first use and cached, so properties added to the bag later are not
				// listed.
				if (m_Properties == null)
				{
					//Properties from part
					m_Properties = new List<ObjectPropertyDefinition>();
					// Only properties marked both as runtime properties and browsable are exposed.
					foreach (PropertyDescriptor pi in GetProperties(new Attribute[] { RuntimePropertiesAttribute.Instance, BrowsableAttribute.Yes }))
						m_Properties.Add(new ObjectPropertyDefinition(Model, pi));
				}
				return m_Properties;
			}
		}

		/// <summary>
		/// An iterator: nothing runs, not even the type provider lookup, until the caller
		/// enumerates.
		/// </summary>
		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			//Properties from Control
			if (type == PEMType.All || type == PEMType.Property)
			{
				// Bag properties count as non-private, so a Private query gets none of them.
				if (modifier != PEMModifier.Private)
				{
					foreach (ObjectPropertyDefinition pi in InternalProperties)
						yield return pi;
				}
			}

			//Event and Methods from Control
			ITypedObjectInfo rt = Common.Types.DataTypeProvider.GetProvider(Model).GetControlType(KBObject, (int)Type);
			if (rt != null)
			{
				foreach (IMemberInfo mi in rt.GetPEMsByType(type, modifier, flags))
					yield return mi;
			}
		}

		#endregion

		#region IObjectProvider Members

		public object TypedObject
		{
			get { return this; }
		}

		#endregion

		#region IBaseInfo Members

		public string Namespace
		{
			get { return null; }
		}

		public string FullName
		{
			get { return BaseInfo.FullName(this); }
		}

		#endregion

		#region IControl Members


		public string ControlName
		{
			get { return Name; }
		}

		public object PropertyObject
		{
			get { return this; }
		}

		IControl IControl.Parent
		{
			get { return m_Parent; }
		}

		public virtual IEnumerable<IControl> Children
		{
			// Yields nothing; containers may override this to list their child controls.
			get { yield break; }
		}

		#endregion
	}
}
