/*
 * Holds a user control's screen template. Before each save it regenerates the sibling properties
 * part's Definition XML from the properties and events found in the template, but only when that
 * definition is empty or marked auto. GetRender cuts off the trailing named templates, keeping
 * them in _templates for GetTemplates, and returns the render part. That render part is parsed
 * with filters that drop names the base control type already defines. The new definition keeps the
 * script, dependency and style children and the target attribute of the old one.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Objects.UserControls;
using Jalnora.Udm.Framework;
using BinaryStream = Jalnora.Common.BinaryStream;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.IO;
using System.Xml;
using EldeRen.Grammar.UserControlSource;
using EldeRen.Grammar;
using UCProperty = EldeRen.Grammar.UserControlSource.UCProperty;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Common.Parts
{
	[KBObjectPartDescriptor("UserControlScreenTemplate", "Jalnora.Elderen.Common.Resources.Images, UserControlScreenTemplatePart", Description = "Screen Template", HasInterface = true)]
	[System.Runtime.InteropServices.Guid("3DD92FE7-B095-44D3-9FA0-8488FA3F0C67")]
	public class UserControlScreenTemplatePart : SourcePart
	{
		/// <summary>
		/// Names are compared in lowercase, so entries here must be lowercase.
		/// </summary>
		private static readonly string[] TAGS_TO_PRESERVE_WHEN_AUTO = { "script", "dependency", "style" };
		private static readonly string[] ATTRIS_TO_PRESERVE_WHEN_AUTO = { "target" };

		public UserControlScreenTemplatePart(KBObject kbObject) :
			this(typeof(UserControlScreenTemplatePart).GUID, kbObject)
		{
		}

		/// <summary>
		/// Filled by GetRender; GetTemplates reads whatever the last GetRender call left here.
		/// </summary>
		Dictionary<string, string> _templates = new Dictionary<string, string>();

		protected UserControlScreenTemplatePart(Guid partGuid, KBObject kbObject) :
			base(partGuid, kbObject)
		{
			Initialize();
		}

		internal void Initialize()
		{
			// Hooked up from the constructor, so every instance regenerates the definition on
			// save.
			BeforeSave += UserControlScreenTemplatePart_BeforeSave;
		}

		bool IsAuto(string source)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(source);
				// True only for a root Definition element with auto='true'. Text that fails to
				// parse returns false, so it is not overwritten.
				return doc.SelectSingleNode("/Definition[@auto='true']") != null;
			}
			catch
			{
				return false;
			}
		}

		internal string GetRender()
		{
			_templates.Clear();
			string sourceData = Source;
			int stoppedAt = 0;
			if (!string.IsNullOrEmpty(sourceData))
			{
				try
				{
					if (UserControlParserUtils.GetTemplates(sourceData, out _templates, out stoppedAt))
					{
						// When templates are found and the parser stopped at, say, offset 120, the
						// render is the first 120 characters. Otherwise, or on ArgumentException,
						// the whole source is used.
						if (stoppedAt > 0)
							sourceData = Source.Substring(0, stoppedAt);
					}
				}
				catch (ArgumentException)
				{
				}
			}
			else return string.Empty;

			return sourceData;
		}

		void UserControlScreenTemplatePart_BeforeSave(object sender, EntityEventArgs e)
		{
			var properties = KBObject.Parts[PartType.UserControlPropertiesPart] as UserControlPropertiesPart;
			string content = properties.Source;
			string render = (KBObject.Parts[PartType.UserControlScreenTemplatePart] as UserControlScreenTemplatePart).GetRender();
			// A hand-written definition without auto='true' is left as it is.
			if (string.IsNullOrEmpty(content) || IsAuto(content))
			{
				XmlDocument oldContent = null;
				if (!string.IsNullOrEmpty(content))
				{
					oldContent = new XmlDocument();
					// Parsing succeeds here because IsAuto already loaded the same text.
					oldContent.LoadXml(content);
				}

				XmlWriterSettings settings = new XmlWriterSettings
				{
					Indent = true,
					OmitXmlDeclaration = true
				};

				StringBuilder builder = new StringBuilder();
				using (XmlWriter writer = XmlWriter.Create(builder, settings))
				{
					Dictionary<string, UCProperty> ucProperties;
					Dictionary<string, string> ucEvents;
					GetPropertiesAndEvents(render, out ucProperties, out ucEvents);

					WriteDefinition(writer, ucProperties, ucEvents);

					// Runs inside the using block. WriteDefinition has already flushed, so the
					// builder holds the full generated text.
					if (oldContent != null)
						PreserveOldContent(oldContent, settings, builder);
				}


				properties.Source = builder.ToString();
				properties.Dirty = true;
				// Marking the part dirty and invalidating it makes the rewritten definition get
				// saved and refreshed.
				properties.OnInvalidate();
			}
		}

		/// <summary>
		/// Writes the events first and then the properties. Each property carries Name, Type and
		/// Default attributes and one Value child per listed value, in dictionary enumeration
		/// order. The final Flush makes the builder complete before the writer is disposed.
		/// </summary>
		public static void WriteDefinition(XmlWriter writer, Dictionary<string, UCProperty> ucProperties, Dictionary<string, string> ucEvents)
		{
			writer.WriteStartDocument();
			writer.WriteStartElement("Definition");
			writer.WriteAttributeString("auto", "true");
			foreach (string ev in ucEvents.Values)
			{
				writer.WriteStartElement("Event");
				writer.WriteAttributeString("Name", ev);
				writer.WriteEndElement();
			}
			foreach (UCProperty prop in ucProperties.Values)
			{
				writer.WriteStartElement("Property");
				writer.WriteAttributeString("Name", prop.Name);
				writer.WriteAttributeString("Type", prop.Type);
				writer.WriteAttributeString("Default", prop.Default);
				if (prop.Values != null)
				{
					foreach (string value in prop.Values)
					{
						writer.WriteElementString("Value", value);
					}
				}
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
			writer.WriteEndDocument();
			writer.Flush();
		}

		private static void PreserveOldContent(XmlDocument oldContent, XmlWriterSettings settings, StringBuilder builder)
		{
			XmlDocument newContent = new XmlDocument();
			newContent.LoadXml(builder.ToString());
			bool modified = false;
			// Only direct children of the old root are checked; matches are deep-copied and
			// appended after the generated Event and Property elements.
			foreach (XmlNode node in oldContent.DocumentElement.ChildNodes)
			{
				if (IsTagToPreserve(node))
				{
					XmlNode importedNode = newContent.ImportNode(node, true);
					newContent.DocumentElement.AppendChild(importedNode);
					modified = true;
				}
			}
			foreach (XmlAttribute att in oldContent.DocumentElement.Attributes)
			{
				if (IsDocAttributeToPreserve(att))
				{
					// A preserved root attribute is copied onto the new root.
					newContent.DocumentElement.SetAttribute(att.Name, att.Value);
					modified = true;
				}
			}

			// The builder is rewritten only when something was copied, using the same indent and
			// no-declaration settings.
			if (modified)
			{
				builder.Clear();
				using (XmlWriter writer = XmlWriter.Create(builder, settings))
				{
					newContent.WriteContentTo(writer);
				}
			}
		}

		private static bool IsTagToPreserve(XmlNode node)
		{
			return TAGS_TO_PRESERVE_WHEN_AUTO.Contains(node.Name.ToLower());
		}
		private static bool IsDocAttributeToPreserve(XmlAttribute attr)
		{
			return ATTRIS_TO_PRESERVE_WHEN_AUTO.Contains(attr.Name.ToLower());
		}

		private bool ShouldAddEvent(string name)
		{
			// For button and text block base types, OnClickEvent (in any case) is excluded; every
			// other event is kept.
			if ((KBObject.GetPropertyValue<string>("BaseControlType") == "idButton") ||
				(KBObject.GetPropertyValue<string>("BaseControlType") == "idTextBlock"))
			{
				if (name.ToLower() == "onclickevent")
					return false;
			}
			return true;
		}

		private bool ShouldAddProperty(string name)
		{
			// The base control type picks a property set from ControlDefinition.xml; for example,
			// idCombo uses HTMLATT. Names already in that set are excluded, and types not listed
			// keep every property.
			string type = KBObject.GetPropertyValue<string>("BaseControlType");
			if (type == "idButton")
			{
				PropDefinitionCollection btnProps = new PropertiesDefinition(Path.Combine(PathHelper.DefinitionsPath, "ControlDefinition.xml"), "HTMLBTN");
				if (btnProps.Contains(name))
					return false;
			}
			else if (type == "idCheck" ||
						type == "idCombo" ||
						type == "idList" ||
						type == "idRadio" ||
						type == "idEdit")
			{
				PropDefinitionCollection attProps = new PropertiesDefinition(Path.Combine(PathHelper.DefinitionsPath, "ControlDefinition.xml"), "HTMLATT");
				if (attProps.Contains(name))
					return false;
			}
			else if (type == "idTable")
			{
				PropDefinitionCollection tblProps = new PropertiesDefinition(Path.Combine(PathHelper.DefinitionsPath, "ControlDefinition.xml"), "HTMLTBL");
				if (tblProps.Contains(name))
					return false;
			}
			else if (type == "idGrid")
			{
				PropDefinitionCollection gridProps = new PropertiesDefinition(Path.Combine(PathHelper.DefinitionsPath, "ControlDefinition.xml"), "HTMLSFL");
				if (gridProps.Contains(name))
					return false;
			}
			else if (type == "idHyperlink")
			{
				PropDefinitionCollection linkProps = new PropertiesDefinition(Path.Combine(PathHelper.DefinitionsPath, "ControlDefinition.xml"), "HTMLLINK");
				// Hyperlink properties are matched by display name instead of by name.
				if (linkProps.GetPropDefinitionByDisplayName(name) != null)
					return false;
			}
			else if (type == "idImage")
			{
				PropDefinitionCollection imgProps = new PropertiesDefinition(Path.Combine(PathHelper.DefinitionsPath, "ControlDefinition.xml"), "HTMLIMG");
				if (imgProps.Contains(name))
					return false;
			}
			else if (type == "idErrorViewer")
			{
				PropDefinitionCollection errorPropsDef = new PropertiesDefinition(Path.Combine(PathHelper.DefinitionsPath, "ControlDefinition.xml"), "HTMLERRVW");
				if (errorPropsDef.Contains(name))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Copies _templates into UCTemplate objects; the list is empty if GetRender has not run or
		/// found no templates.
		/// </summary>
		internal List<UCTemplate> GetTemplates()
		{
			List<UCTemplate> templates = new List<UCTemplate>();
			foreach (KeyValuePair<string, string> template in _templates)
			{
				templates.Add(new UCTemplate()
				{
					Name = template.Key,
					Value = template.Value
				});
			}
			return templates;
		}

		void GetPropertiesAndEvents(string content, out Dictionary<string, UCProperty> ucProperties, out Dictionary<string, string> ucEvents)
		{
			OutputMessages output = new OutputMessages();
			HashSet<string> newTemplates;
			// Only the property and event dictionaries are passed back to the caller.
			UserControlParserUtils.Validate(content, ShouldAddProperty, ShouldAddEvent, output, out ucProperties, out newTemplates, out ucEvents);
		}

		public static bool TagIsSectionStart(string tag)
		{
			// A tag opens a section when it starts with "#" or "^", and closes one when it starts
			// with "/"; there is no trimming, so a leading space defeats both checks.
			return tag.StartsWith("#") || tag.StartsWith("^");
		}

		public static bool TagIsSectionEnd(string tag)
		{
			return tag.StartsWith("/");
		}

		protected override string GetSerializedValue(object value)
		{
			return value as string;
		}

		protected override byte[] SerializeData()
		{
			// Stored as UTF-8 text, matching DeserializeData.
			return System.Text.Encoding.UTF8.GetBytes(Source);
		}

		protected override void DeserializeData(byte[] data)
		{
			Source = System.Text.Encoding.UTF8.GetString(data);
		}

		protected override bool DeserializeData(BinaryStream data)
		{
            // Always returns false.
            return false;
		}
	}
}
