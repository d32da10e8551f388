/*
 * Reads WinForm parts: a visitor gathers their controls, regular expressions pull a control's name
 * out of its tag's XML, and the part's document is written to XML and reloaded so a
 * WinTagNavigator can walk it from the root.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Parts.Form;

namespace Jalnora.Elderen.Common.Parts.WinForm
{
	public class WinFormHelper
	{
		internal static IEnumerable<IGxControl> GetPartControls(WinFormPart winForm)
		{
			FormControlsVisitor visitor = new FormControlsVisitor(winForm);

			return visitor.GetControls();
		}

		#region Static Methods

		public static string GetControlName(IWinTag tag, Jalnora.Architecture.Common.Objects.KBObjectPart winForm)
		{
			// Anchored at the start of the inner XML and requiring </Properties> at its end; e.g.
			// ...<Name>Name</Name><Value>btnOk</Value>... yields btnOk, but a value with a hyphen
			// fails \w+.
			Regex regExpr1 = new Regex(@"\G<Properties>.*"
									 + @"<Property><Name>Name</Name>"
									 + @"<Value>(?<tagName>\w+)</Value></Property>.*</Properties>$");

			foreach (Match currentMatch in regExpr1.Matches(tag.Node.InnerXml))
			{
				return currentMatch.Groups["tagName"].Value;
			}

			// Frames lacking a Name fall back to their FormType value.
			if (tag.Node.Name == "CTRL_FRAME")
			{
				Regex regExpr2 = new Regex(@"\G<Properties>.*"
										 + @"<Property><Name>FormType</Name>"
										 + @"<Value>(?<tagName>\w+)</Value></Property>");

				foreach (Match currentMatch in regExpr2.Matches(tag.Node.InnerXml))
				{
					return currentMatch.Groups["tagName"].Value;
				}
			}

			if (tag.Node.Name == "CTRL_EDIT")
			{
				var regExpr3 = new Regex(	   @"\G<Properties>.*<Property>"
											 + @"<Name>AttID</Name><Value>"
											 + @"(?<varType>\w+):(?<varId>\w+)</Value></Property>.*</Properties>$");

				foreach (Match currentMatch in regExpr3.Matches(tag.Node.InnerXml))
				{
					// The type:id AttID match only gates this; the name comes from the tag's
					// Properties, and a null here lets the method go on to its null result.
					string controlName = tag.Properties?.GetPropertyValue<string>("Name");

					if(controlName != null)
						return controlName; 					
				}
			}

			return null;
		}

		public static IWinNavigator CreateNavigator(WinFormPart winForm)
		{
			XmlDocument xml = new XmlDocument();

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			using (TextWriter writer = new StringWriter(sb))
			{
				using (XmlTextWriter xeeWriter = new XmlTextWriter(writer))
				{
					xeeWriter.Formatting = Formatting.Indented;
					winForm.MyDocument.WriteToXml<StringStorage>(xeeWriter, null);
					writer.Flush();
					xml.LoadXml(sb.ToString());
				}
			}
			return new WinTagNavigator(winForm.KBObject, xml);
		}

		#endregion
	}
}
