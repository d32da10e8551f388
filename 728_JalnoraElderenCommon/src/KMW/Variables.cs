/*
 * Rebuilds a variables part from exported XML. Read saves the existing ids of the named
 * non-standard variables, clears the part, and passes each Variable element to ReadVariable.
 * ReadVariable reuses a saved id or assigns a new one, then reads the properties, the based-on or
 * custom type, help items and documentation. Property-reading messages are collected per variable
 * and copied to the caller's messages, tied to the variable's name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Parts.Variables;

namespace Jalnora.Elderen.Common.KMW
{
	/// <summary>
	/// Summary description for Variables.
	/// </summary>
	internal class Variables
	{
		public static void Read(VariablesPart part, IReferenceResolver resolver, XPathNavigator xPath, OutputMessages messages)
		{
			// Names are matched without regard to case, so the ids of "Total" and "TOTAL" are
			// shared.
			Dictionary<string, int> oldVariableIds = new Dictionary<string, int>(StringComparer.InvariantCultureIgnoreCase);
			foreach (Variable variable in part.Variables)
			{
				if (!VariableDefinition.IsStandard(variable) && !String.IsNullOrEmpty(variable.Name) && variable.Id != 0)
					oldVariableIds[variable.Name] = variable.Id;
			}

			// The ids are captured before clearing, because the clear removes the variables they
			// come from.
			part.Clear();

			if (xPath.MoveToFirstChild())
			{
				KBModel model = part.Model;
				IKnowledgeManagerService knowledgeManagerService = BLServices.KnowledgeManager;
				// True only while an import is running on this KB whose settings have
				// ConvertingFrom90 set.
				bool convertingKB = knowledgeManagerService?.GetIsImporting(model.KB) == true &&
					knowledgeManagerService.GetCurrentImport(model.KB).Options.Settings.GetPropertyValue<bool>("ConvertingFrom90");

				do
				{
					if (xPath.Name.Equals("Variable"))
						ReadVariable(model, resolver, part, xPath, oldVariableIds, messages, convertingKB);
				}
				while (xPath.MoveToNext());
			}
		}

		private static void ReadVariable(Architecture.Common.Objects.KBModel model, IReferenceResolver resolver, VariablesPart variablesPart, 
			XPathNavigator xPath, Dictionary<string, int> oldVariableIds, OutputMessages messages, bool isConvertingKB)
		{
			string varName = XPathNavHelper.ReadStr(xPath, "@Name");
			// Standard variables are recreated from the object's properties, and nothing else in
			// their XML is read.
			if (VariableDefinition.IsStandard(varName))
			{
				// Set the Standard variable from the objects' properties
				variablesPart.GetVariable(varName, true);
				return;
			}

			int varId;
			// A known name keeps its old id. An unknown name gets the highest id plus one and is
			// recorded, so with saved ids {A:3, B:7} new variables C and D get 8 and 9. If no ids
			// were saved, varId stays 0.
			if (!oldVariableIds.TryGetValue(varName, out varId) && oldVariableIds.Count > 0)
			{
				// There are variables in the Variables part with ids but this was not
				// previously found, so the variable is new and the number is increased
				// by one.
				varId = oldVariableIds.Values.Max() + 1;
				oldVariableIds[varName] = varId; //Para que no se repitan si aparece otra nueva en import.
			}

			Variable variable = variablesPart.Add(varName, varId);
			// Kept separate from the caller's messages so that their level can be changed before
			// they are copied over.
			OutputMessages messageProperties = new OutputMessages();

			XPathNavigator xPathForPropertiesElement;
			if (xPath.SelectSingleNode("Properties", out xPathForPropertiesElement))
			{
				variable.DeserializeFromXml<KMString>(xPathForPropertiesElement.OuterXml, messageProperties);
			}

			XmlDocument variableDoc = new XmlDocument();
			variableDoc.Load(xPath.ReadSubtree());

			// Called after the properties are deserialized, because SetType reads and overwrites
			// values they set.
			SetType(model, variable, variableDoc);

			// Help
			XPathNavigator xPathForHelpElement = xPath.SelectSingleNode("Help");
			if (xPathForHelpElement != null)
			{
				bool compatible = Help.ReadCompatibility(xPathForHelpElement);
				ITypeDescriptorContext newContext = new Jalnora.Common.Properties.TypeDescriptorContext(null, variable);
				TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(KBObjectReference));

				foreach (XPathNavigator xPathHelpItem in xPathForHelpElement.SelectChildren("HelpItem", ""))
				{
					HelpItem helpItem = null;
					if (Help.ReadItem(model, null, xPathHelpItem, newContext, converter, compatible, out helpItem) && (helpItem != null))
					{
						// Help items are keyed by the string form of their language's entity key.
						variable.HelpItems.Add(helpItem.Language.EntityKey.ToString(), helpItem);
					}
				}
			}

			string varDocPage;
			if (XPathNavHelper.TryGetStr(xPath, "Documentation", out varDocPage))
				variable.DocumentationPage.InvariantContent = varDocPage;

			// Add messages generated while reading the properties, but changing the message level from warning to error when importing
			// a KB from GeneXus version lesser than 14, which allows importing variables with types that were dropped in 14 (Catalog Of Types).
			if (messageProperties.Count > 0)
			{
				// Every message is tied to the variable by its name and keeps its own level unless
				// a conversion import is running.
				IPosition position = new KBPartPositionByName(variablesPart, varName);
				foreach (OutputError msgProperty in messageProperties)
					messages.Add(new OutputError(msgProperty.Text, isConvertingKB ? MessageLevel.Error : msgProperty.Level, position));
			}
		}

		private static void SetType(Architecture.Common.Objects.KBModel model, PropertiesObject objToSet, XmlDocument variableDoc)
		{
			XmlNode nod = null;
			// The based-on value has the form type:name, for example "Domain:Amount", which is
			// split into "Domain" and "Amount".
			if ((nod = variableDoc.SelectSingleNode("Variable/Properties/Property[Name='idBasedOn']")) != null)
			{
				//Based On converter reference objty:name o como guid
				string[] reference = Jalnora.Common.Properties.StringProperty.FromXml(nod.OuterXml).Value.Split(':');
				// Any value that doesn't split into exactly two parts, such as a name containing a
				// colon, leaves the property as deserialized; so does an unknown type or an object
				// that can't be found.
				if (reference.Length == 2)
				{
					KBObject reftoObj = null;
					if (reference[0].ToLower() == "attribute")
						reftoObj = Jalnora.Elderen.Common.Objects.Attribute.Get(model, reference[1]);
					else if (reference[0].ToLower() == "domain")
					{
						reftoObj = Domain.Get(model, new QualifiedName(reference[1]));
					}

					if (reftoObj != null)
					{
						BasedOnReference newRef = new BasedOnReference(reftoObj.Key, reftoObj.QualifiedName);
						objToSet.SetPropertyValue("idBasedOn", newRef);
					}
				}

			}
			else if ((nod = variableDoc.SelectSingleNode("Variable/Properties/Property[Name='ATTCUSTOMTYPE']")) == null)
			{
				// Reached only when neither idBasedOn nor ATTCUSTOMTYPE is in the XML. The custom
				// type is then rebuilt from Type whenever their data types differ.
				eDBType type = objToSet.GetPropertyValue<eDBType>("Type");
				AttCustomType attCustomType = objToSet.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
				if ((int)type != attCustomType.DataType)
				{
					objToSet.SetPropertyValue("ATTCUSTOMTYPE", new AttCustomType(null, (int)type));
				}
			}
		}
	}
}
