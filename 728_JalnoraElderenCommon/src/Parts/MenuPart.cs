/*
 * Keeps a menu's options in a collection and persists them as UTF-8 XML: one MenuOptions root with
 * a MenuOption element per option, each wrapping that option's own serialized XML. Loading clears
 * the collection and rebuilds each option bound to the owning Menu from the same shape. Changes to
 * the collection mark the part modified through the DataChanged handler attached in the
 * constructor. Reference listing and validation both walk Options, which forces deserialization
 * first.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Udm.Framework.References;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Common.Parts
{
	[KBObjectPartDescriptor("Menu", "Jalnora.Elderen.Common.Resources.Images, MenuPart"),GuidAttribute("00000000-0000-0000-0003-000000000005")]
	public class MenuPart:KBObjectPart
	{
		BaseCollection<MenuOption> m_Options = new BaseCollection<MenuOption>();
		private void Initialize()
		{
			m_Options.DataChanged += new EventHandler(m_Options_DataChanged);
		}

		private void m_Options_DataChanged(object sender, EventArgs e)
		{
            base.SetModeModified(Udm.Framework.Entity.Modification.CreateOrUpdate, null);
		}

		[Jalnora.Common.Helpers.Kmw.KmwCollection(CollectionName = "MenuOptions")]
		public BaseCollection<MenuOption> Options
		{
			get
			{
				// Outside callers should read through this property rather than the field, since
				// the field may not hold the stored options until they are loaded.
				EnsureDeserialization();
				return m_Options;
			}
		}

		protected override byte[] SerializeData()
		{
			return System.Text.Encoding.UTF8.GetBytes(ToXml());
		}

		string ToXml()
		{
			using(System.IO.StringWriter sw = new System.IO.StringWriter())
			{
				using (System.Xml.XmlTextWriter writer = new XmlTextWriter(sw))
				{
				XmlWriterHelper xwh = new XmlWriterHelper(writer);
				xwh.BeginNode("MenuOptions");
				foreach (MenuOption option in m_Options)
				{
					xwh.BeginNode("MenuOption");
					// WriteRaw inserts the option XML unescaped, so it must be well formed for
					// DeserializeData to read it back through InnerXml.
					xwh.Writer.WriteRaw(option.SerializeToXml());
					xwh.EndNode();
				}
				xwh.EndNode();
				}
				// This is read after the XmlTextWriter is disposed, so its buffered output has
				// already been flushed into the StringWriter.
				return sw.ToString();
			}
		}

		protected override void DeserializeData(byte[] data)
		{
			m_Options.Clear();
			// The path matches only MenuOption children of a MenuOptions root, the shape ToXml
			// writes; data in any other shape yields no options.
			XmlNodeList nodes = Jalnora.Common.Helpers.Convert.ToXmlDocument(data, this).SelectNodes("/MenuOptions/MenuOption");
			foreach (XmlNode node in nodes)
			{
				// Menu is null when the owning object is not a Menu, and each option is then built
				// with a null menu.
				MenuOption option = new MenuOption(Menu);
				option.DeserializeFromXml(node.InnerXml);
				m_Options.Add(option);
			}
		}

		public MenuPart(KBObject kbObject) : this(typeof(MenuPart).GUID, kbObject)
		{
		}

		protected MenuPart(Guid partGuid, KBObject kbObject)
			: base(partGuid, kbObject)
		{
			Initialize();
		}

		public Menu Menu
		{
			get { return KBObject as Menu; }
		}
	
		public override IEnumerable<Udm.Framework.References.EntityReference> GetPartReferences()
		{
			foreach (MenuOption option in Options)
			{
				KBObjectReference objRef = option.ElderenObject;
				if (objRef != null)
				{
					// Options without a target are skipped. Each remaining option yields a
					// model-scoped reference from this part's key to the target's key, and
					// repeated targets yield repeated references.
					yield return new EntityReference(Model,Key,objRef.EntityKey, (int)Udm.Framework.ReferenceScopeType.Model, ReferenceType.References);
				}
			}
		}

		public override bool ValidateData(OutputMessages output)
		{
			bool result = true;
			// The counter is 1-based for messages, so the third option is reported as 3.
			int optionIndex = 1;

			foreach (MenuOption option in Options)
			{
				var obj = option.ElderenObject;
				// A missing reference and a reference to an object absent from the model give the
				// same error. The loop goes on, so every bad option is reported.
				if ( obj == null || !Model.Objects.Exists(obj.EntityKey.Type, obj.EntityKey.Id))
				{
					output.Add(new OutputError(Messages.ElderenObjectMustExist,
						new ReferencePosition(this, option, Messages.FormatIndexMenuOption(optionIndex)))
					);

					result = false;
				}

				optionIndex++;
			}

			return result;
		}
	}
}
