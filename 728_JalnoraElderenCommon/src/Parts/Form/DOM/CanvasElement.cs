/*
 * Top-level frame element of a form, valid on every form type, which can deep-copy itself for
 * another form type by a round trip through XML.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	[KmwElement(Name="Canvas")]
	public class CanvasElement : FormContainer
	{
		internal CanvasElement()
			: base("FORMWND")
		{
		}

		public override RuntimeControlType Type
		{
			get { return RuntimeControlType.CTRL_FRAME; }
		}

		public override bool IsValidFor(FormType type)
		{
			return true;
		}

		/// <summary>
		/// Writes this canvas to an XML string and reads it back from the CTRL_FRAME root into a
		/// new factory-made frame for formType, then sets formType on the elements the visitor
		/// reaches; returns null if that root is not found.
		/// </summary>
		public CanvasElement Clone(KBObject kbObj, FormType formType)
		{
			using (StringWriter sw = new StringWriter())
			{
				using (XmlTextWriter xtw = new XmlTextWriter(sw))
				{
					xtw.WriteStartDocument();
					WriteToXml<StringStorage>(xtw, kbObj);
					xtw.WriteEndDocument();
				}
                
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(sw.ToString());
				XPathNavigator nav = doc.CreateNavigator().SelectSingleNode("CTRL_FRAME");
				if (nav == null)
					return null;
                
				CanvasElement clone = FormFactory.CreateFormElement(formType, RuntimeControlType.CTRL_FRAME, kbObj) as CanvasElement;
				clone.ReadFromXml<StringStorage>(formType, nav, kbObj);
				clone.Accept(new SetFormTypeVisitor(formType));
				return clone;
			}
		}

	}
}
