/*
 * Reads and writes a VariablesPart as XML under a root "Variables" element, with one "Variable" or
 * "StandardVariable" child for each variable. Byte, stream and string inputs all become an
 * XmlDocument that replaces the part's variable list. Each child holds Id and Name attributes, an
 * optional Description, a "Properties" block handled by the variable's own serializer, help items
 * by language, and a documentation wiki page. The generic parameter chooses the storage kind for
 * property values, and the non-generic entry points use StringStorage. Writing uses the same
 * element names and the same id form for languages that reading expects.
 */
using System;
using System.Xml;
using System.IO;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Variables;
using Jalnora.Elderen.Common.ToWikiPackage;

namespace Jalnora.Elderen.Common
{
	public class VariableTransformation
	{
		static class VarXml
		{
			public const string Id = "Id";
			public const string Name = "Name";
			public const string Description = "Description";
			public const string Documentation = "Documentation";
			public const string Help = "Help";

			public const string HelpItem = "HelpItem";
			public const string Language = "Language";
			public const string Source = "Source";

			public const string Variable = "Variable";
			public const string StandardVariable = "StandardVariable";
		}

		public static void Deserialize(byte[] partInfo, VariablesPart part)
		{
			Deserialize<StringStorage>(Jalnora.Common.Helpers.Convert.ToXmlDocument(partInfo, part), part);
		}

		public static void Deserialize(BinaryStream partInfo, VariablesPart part)
		{
			using (var stream = partInfo.GetStream())
				Deserialize<StringStorage>(Jalnora.Common.Helpers.Convert.ToXmlDocument(stream), part);
		}

		public static void Deserialize(string xml, VariablesPart part)
		{
			Deserialize<StringStorage>(xml, part);
		}

		public static void Deserialize<TStorageKind>(string xml, VariablesPart part)
			where TStorageKind : IStringInitialize, new()
		{
			Deserialize<TStorageKind>(Jalnora.Common.Helpers.Convert.ToXmlDocument(xml), part);
		}

		/// <summary>
		/// A null document leaves the part unchanged. Otherwise the existing variables are cleared
		/// first, and ordinary variables are loaded before standard ones whatever their order in
		/// the document.
		/// </summary>
		private static void Deserialize<TStorageKind>(XmlDocument doc, VariablesPart part)
			where TStorageKind : IStringInitialize, new()
		{
			if (doc != null)
			{
				part.Variables.Clear();

				foreach (XmlNode varNode in doc.SelectNodes("/Variables/" + VarXml.Variable))
					AddVariable<TStorageKind>(part, varNode);

				foreach (XmlNode varNode in doc.SelectNodes("/Variables/" + VarXml.StandardVariable))
					AddStandardVariable<TStorageKind>(part, varNode);
			}
		}

		private static void AddStandardVariable<TStorageKind>(VariablesPart part, XmlNode varNode)
			where TStorageKind : IStringInitialize, new()
		{
			AddVariable<TStorageKind>(part, new StandardVariable(part), varNode);
		}

		private static void AddVariable<TStorageKind>(VariablesPart part, XmlNode varNode)
			where TStorageKind : IStringInitialize, new()
		{
			AddVariable<TStorageKind>(part, new Variable(part), varNode);
		}

		/// <summary>
		/// The Id attribute is optional, and a missing or non-numeric value leaves Id at its
		/// default, while Name must be present.
		/// </summary>
		private static void AddVariable<TStorageKind>(VariablesPart part, Variable var, XmlNode varNode)
			where TStorageKind : IStringInitialize, new()
		{
			int idVar;
			if (int.TryParse(varNode.Attributes[VarXml.Id]?.Value, out idVar))
			{
				var.Id = idVar;
			}

			string name = varNode.Attributes[VarXml.Name].Value;
			var.Name = name;

			if(!var.IsStandard && Parts.Variables.VariableDefinition.IsStandard(name))
			{
				// Se uso un nombre de una variable estandar y no lo quise definir explicitamente como tal (bug #1124401).
				Variable newVar = Parts.Variables.VariableDefinition.DefineStandard(part, name);
				// The standard definition replaces the node's content, so its description,
				// properties, help and documentation are not read; only the stored Id carries
				// over.
				newVar.Id = var.Id;

				part.Variables.Add(newVar);
				newVar.ClearDirtyProperties();
				return;
			}

			if (varNode.Attributes[VarXml.Description] != null)
				var.Description = varNode.Attributes[VarXml.Description].Value;


			// Scrape the properties node
			XmlNode node = varNode.SelectSingleNode("Properties");
			var.DeserializeFromXml<TStorageKind>(node.OuterXml);

			KBObjectReferenceConverter converter = new KBObjectReferenceConverter();
			TypeDescriptorContext context = new TypeDescriptorContext(null, part.Model);

			var.HelpItems.Clear();
			foreach (XmlNode itemNode in varNode.SelectNodes(VarXml.Help + "/" + VarXml.HelpItem))
			{
				// The language text is read in the StringStorage id form that WriteVariable
				// produces, and items whose language does not resolve are skipped.
				KBObjectReference reference = converter.ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture,
					new StringStorage(itemNode.SelectSingleNode(VarXml.Language).InnerText)) as KBObjectReference;

				if (reference != null)
				{
					HelpItem helpItem = new HelpItem(part.Model, reference);
					helpItem.Content = itemNode.SelectSingleNode(VarXml.Source).InnerText;

					// Items are keyed by the language's entity key text, so two items with the
					// same language share one key.
					var.HelpItems.Add(helpItem.Language.EntityKey.ToString(), helpItem);
				}
			}

			node = varNode.SelectSingleNode(VarXml.Documentation);
			string documentationString = node != null ? node.InnerText : null;
			if (!string.IsNullOrEmpty(documentationString) && !documentationString.Contains("<Revision>0</Revision><StorableContent />"))
			{
				// Runs only when the text is neither empty nor contains the revision-0
				// empty-content marker, so an empty stored page leaves the default page in place.
				WikiPageSerializer serializer = new WikiPageSerializer();
				using (TextReader reader = new StringReader(documentationString))
					var.DocumentationPage = (Jalnora.Elderen.Common.Wiki.WikiPage)serializer.Deserialize(reader);
			}

			if (Parts.Variables.VariableDefinition.IsStandard(var))
			{
				// Para controlar si unas de las variables standard vino con nombre modificado
				// Caso de una exportacion vieja donde la varible standard tenia nombre distinto (bug #1121704)
				Parts.Variables.VariableDefinition.UpdateStandard(var);
			}

			part.Variables.Add(var);
			var.ClearDirtyProperties();
		}

		/// <summary>
		/// The bytes are the UTF-8 encoding of the StringStorage XML.
		/// </summary>
		public static byte[] ToByteArray(VariablesPart part)
		{
			string xml = VariableTransformation.ToXml<StringStorage>(part);
			return System.Text.Encoding.UTF8.GetBytes(xml);
		}

		public static string ToXml(VariablesPart part)
		{
			return VariableTransformation.ToXml<StringStorage>(part);
		}

		public static string ToXml<TStorageKind>(VariablesPart part)
                    where TStorageKind : IStringInitialize, new()
		{
			using (StringWriter strWriter = new StringWriter())
			{
				// The XML writer is disposed before strWriter.ToString is read, so all buffered
				// output is flushed into the string.
				using (System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(strWriter))
				{
					XmlWriterHelper writer = new XmlWriterHelper(xmlWriter);
					writer.BeginNode("Variables");

					foreach (Variable var in part.Variables)
						WriteVariable<TStorageKind>(writer, var);

					writer.EndNode();
				}
				return strWriter.ToString();
			}
		}

		/// <summary>
		/// The element name follows IsStandard, so AddStandardVariable handles these nodes on load.
		/// Description is written only when it is not at its default, and Help only when there are
		/// items.
		/// </summary>
		private static void WriteVariable<TStorageKind>(XmlWriterHelper writer, Variable var)
			where TStorageKind : IStringInitialize, new()
		{
			Variable varAsPropertiesObject = var as Variable;

			writer.BeginNode(var.IsStandard ? VarXml.StandardVariable : VarXml.Variable);

			writer.WriteAttribute(VarXml.Id, var.Id);
			writer.WriteAttribute(VarXml.Name, var.Name);

			if (!var.GetPropertyDescriptor(VarXml.Description).IsDefaultValue)
				writer.WriteAttribute(VarXml.Description, var.Description);

			varAsPropertiesObject.SerializeToXml<TStorageKind>(writer.Writer);

			if (var.HelpItems.Count > 0)
			{
				KBObjectReferenceConverter converter = new KBObjectReferenceConverter();
				TypeDescriptorContext context = new TypeDescriptorContext(null, var.Model);

				writer.BeginNode(VarXml.Help);
				foreach (HelpItem hitem in var.HelpItems.Values)
				{
					writer.BeginNode(VarXml.HelpItem);
					// Languages are written in StringStorage form to match the conversion used
					// when reading.
					writer.WriteElement(VarXml.Language, converter.ConvertTo(context, System.Globalization.CultureInfo.InvariantCulture, hitem.Language, typeof(StringStorage)));
					writer.WriteElement(VarXml.Source, hitem.Content);
					writer.EndNode();
				}
				writer.EndNode();
			}

			if (var.DocumentationPage != null)
			{
				// DocumentationPage creates a page on first read, so a Documentation element is
				// written for every variable.
				WikiPageSerializer serializer = new WikiPageSerializer();
				writer.WriteElement(VarXml.Documentation, XmlSerializer<Jalnora.Elderen.Common.Wiki.WikiPage>.ToString(serializer, var.DocumentationPage));
			}

			writer.EndNode();
		}
	}
}
