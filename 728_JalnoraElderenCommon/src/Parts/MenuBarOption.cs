using System;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Properties;
using MBROPTION = Jalnora.Elderen.Common.Properties.MBROPTION;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// One command of a menubar's main bar or tool bar; its caption, image, kind and the rest are
	/// MBROPTION properties.
	/// </summary>
	public class MenuBarOption : PropertiesObject
	{
		public MenuBarOption(KBObject menubar)
		{
			Menubar = menubar;
			this.SilentSetPropertyValue("EldeRenObject", menubar);
		}

		/// <summary>
		/// The menubar object the option belongs to.
		/// </summary>
		public KBObject Menubar { get; private set; }

		/// <summary>
		/// Stores the kind's value string (e.g. "idToolbar"); silently means without change
		/// notification.
		/// </summary>
		public void SetKind(MBROPTION.Kind_Enum kind, bool silently)
		{
			string value = kind == MBROPTION.Kind_Enum.Toolbar ? MBROPTION.Kind_Values.Toolbar : MBROPTION.Kind_Values.Mainbar;
			if (silently)
				SilentSetPropertyValue(MBROPTION.Kind, value);
			else
				MBROPTION.SetKind(this, value);
		}

		/// <summary>
		/// Reads the option's properties from an exported Command element.
		/// </summary>
		public void Deserialize(XmlNode node)
		{
			DeserializeFromXml(node.OuterXml);
		}

		/// <summary>
		/// Older exports wrote a command's values as attributes of the Command element: those that
		/// name a property of the option still at its default are taken.
		/// </summary>
		public void TryConversion(XmlNode node)
		{
			foreach (XmlAttribute attribute in node.Attributes)
			{
				if (ContainsPropertyDefinition(attribute.Name) && IsPropertyDefault(attribute.Name))
					SetPropertyValue(attribute.Name, attribute.Value);
			}
		}
	}
}
