/*
 * Helpers that fill a KB object or entity from an XML import node: name and description
 * attributes, the serialized Properties block, and the comma-separated Categories list. Property
 * deserialization writes its messages into a private list, optionally validates the entity
 * (throwing on errors), and copies those messages to the caller's output only when asked or when a
 * hidden feature flag is on. Reading categories replaces every existing category, creating and
 * saving any that the model lacks. The single-property readers look up one value under
 * Properties/Property[Name=...]/Value without loading the whole block.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using System.Xml.XPath;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.KnowledgeManager.Resources;
using PropertiesElems = System.Collections.Generic.List<Jalnora.Common.Properties.StringProperty>;
using System.Xml.Linq;
using System.Linq;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.KnowledgeManager.Services
{
	internal class KBObject_KMFuncs
	{
		/// <summary>
		/// Same as the five-argument overload with property errors not surfaced.
		/// </summary>
		public static void ReadFrom(XPathNavigator nav, KBModel model, KBObject obj, OutputMessages output)			
		{
            KBObject_KMFuncs.ReadFrom(nav, model, obj, output, false);
		}
        public static void ReadFrom(XPathNavigator nav, KBModel model, KBObject obj, OutputMessages output, bool showPropertiesErrors)
        {
			KBObject_KMFuncs.ReadName(nav, obj);
            KBObject_KMFuncs.ReadDescriptionAndUserProperties(nav, obj);

            // Objects whose SkipImportingProperties is true keep their current property values;
            // name, description and categories are still read.
            if (!obj.GetPropertyValue<bool>("SkipImportingProperties"))
            {
                KBObject_KMFuncs.ReadProperties(nav, obj, output, showPropertiesErrors);
            }

			KBObject_KMFuncs.ReadCategories(nav, model, obj);
		}

		public static void ReadName(XPathNavigator nav, Entity obj)
		{
			string name = XPathNavHelper.ReadStr(nav, "@name");
			obj.Name = name;
		}
		public static void ReadDescriptionAndUserProperties(XPathNavigator nav, KBObject obj)
		{
			string strDescription = XPathNavHelper.ReadStr(nav, "@description");
			// An empty description leaves the current one in place; otherwise it is written only
			// when it differs and the current import's Commit setting is not true, with any
			// missing import, options or settings counting as not committing.
			if (strDescription != string.Empty)
			{
				bool commit = BLServices.KnowledgeManager.GetCurrentImport(obj.KB)?.Options?.Settings?.GetPropertyValue<bool>("Commit")==true;
				if (!commit && strDescription != obj.Description)
				{
					obj.Description = strDescription;
				}
			}
			string user = XPathNavHelper.ReadStr(nav, "@user");
			if (!string.IsNullOrEmpty(user))
			{
				obj.UserName = user;
			}
		}
		public static void ReadCategories(XPathNavigator nav, KBModel model, KBObject obj)
		{
			// Remove categories
			List<Entity> categories = new List<Entity>(obj.Categories);
			// The categories are copied into a new list first because removing them while
			// enumerating obj.Categories directly would change the collection being iterated.
			foreach (Entity category in categories)
			{
				obj.RemoveCategory(category);
			}
			
			string categoriesStr = XPathNavHelper.ReadStr(nav, "Categories");
			if (categoriesStr.Length > 0)
			{
				// Names are used exactly as split, e.g. "A,B" gives categories "A" and "B".
				string[] categoryNames = categoriesStr.Split(',');
				foreach (string name in categoryNames)
				{
					KBCategory category = KBCategory.Get(model, name);
					if (category == null)
					{
						// A missing category is created and saved before being attached, so obj
						// never points to an unsaved category.
						category = KBCategory.Create(model);
						category.Name = name;
						if (model.Objects is KMModelObjects)
						{
							// When the model's objects come from the import, a Guid recorded in
							// the identity map is reused so the new category keeps its imported
							// identity; Guid.Empty means none was recorded.
							Guid catGuid = ((KMModelObjects)model.Objects).GetGuidFromIdentityMap(EntityType.BuiltInType.Category, new QualifiedName(EntityType.BuiltInType.Category, name));
							if (catGuid != Guid.Empty)
							{
								category.Guid = catGuid;
							}
						}
						category.Save();
					}
					obj.AddCategory(category);
				}
			}

		}

		public static void ReadProperties(XPathNavigator nav, Entity obj, OutputMessages objOutput)
		{
            KBObject_KMFuncs.ReadProperties(nav, obj, objOutput, false);
		}
        public static void ReadProperties(XPathNavigator nav, Entity obj, OutputMessages objOutput, bool showPropertiesErrors)
        {
            // No properties are excluded and validation runs.
            KBObject_KMFuncs.ReadProperties(nav, obj, objOutput, new string[] { }, showPropertiesErrors, false);
        }
        public static void ReadProperties(XPathNavigator nav, Entity obj, OutputMessages objOutput, string[] ignoreDeserialize, bool skipValidation)
        {
            // Errors are surfaced only through the hidden feature flag here, since
            // showPropertyErrors is passed as false.
            KBObject_KMFuncs.ReadProperties(nav, obj, objOutput, ignoreDeserialize, false, skipValidation);
        }
        private static void ReadProperties(XPathNavigator nav, Entity obj, OutputMessages objOutput, string[] ignoreDeserialize, bool showPropertyErrors, bool skipValidation)
        {

            XPathNodeIterator nodeIterator = nav.Select("Properties");
            nodeIterator.MoveNext();
            if (nodeIterator != null && nodeIterator.Current.Name == "Properties")
            {
                // Only the first Properties child is used; if there is none, nothing is changed
                // and the entity is not marked dirty.
                XDocument propertiesXml = XDocument.Load(nodeIterator.Current.ReadSubtree());
                if (ignoreDeserialize != null && ignoreDeserialize.Length > 0)
                {
                    // Each Property element whose Name text is in ignoreDeserialize is removed
                    // before deserializing, so those properties keep their current values.
                    propertiesXml.Descendants("Property")
                        .Descendants("Name")
                        .Where(x => ignoreDeserialize.Contains(x.Value))
                        .Ancestors("Property")
                        .Remove();
                }

                //failing quiet
                OutputMessages failingQuiet = new OutputMessages();
                // Messages go to a local list so deserialization problems do not reach the caller
                // unless chosen below.
                obj.DeserializeFromXml<KMString>(propertiesXml.ToString(), failingQuiet);
                obj.SetPropertyValue("IsImporting", true);

                if (!skipValidation)
                {
                    // Throws a ValidationException when the deserialized state has errors,
                    // aborting the read of this entity.
                    ValidateState(obj, failingQuiet);
                }

                if (showPropertyErrors || HiddenFeatureFlag.ShowPropertyErrors)
                {
                    if (failingQuiet.Count > 0)
                    {
                        // With showPropertyErrors true, error-level messages are downgraded to
                        // warnings; when only the hidden flag is on, messages are passed through
                        // with their original level.
                        objOutput.AddRange(
                            failingQuiet.Select(msg => (msg.Level != MessageLevel.Error || !showPropertyErrors) ? msg : new OutputError(msg.Text, MessageLevel.Warning)));
                    }
                }
                obj.Dirty = true;
            }
        }
		public static void ValidateState(Entity obj, OutputMessages output)
		{
			// Validation messages are appended to the given output, which is then attached to the
			// exception if any are errors.
			obj.ValidateState(output);
			if (output.HasErrors)
			{
				throw new ValidationException(string.Format(Messages.MEFailReadingProperties, obj.GetFullName()), output);
			}
		}

        /// <summary>
        /// Deserializes a single named property onto obj; absent values leave it unchanged and
        /// errors are discarded.
        /// </summary>
        public static void ReadPropertyValue(XPathNavigator nav, KBObject obj, string propertyName)
        {
            string propertyValueString;
            if (ReadPropertyValueString(nav, propertyName, out propertyValueString))
            {
                PropertiesElems properties = new PropertiesElems { new StringProperty(propertyName, propertyValueString) };

                OutputMessages failingQuiet = new OutputMessages();
                obj.DeserializeFromXml<KMString>(properties, failingQuiet);
            }
        }

        public static bool ReadPropertyValue<PropType>(XPathNavigator nav, PropertiesObject definitionObj, string propertyName, out PropType propertyValue)
        {
            string propertyValueString;
            if (ReadPropertyValueString(nav, propertyName, out propertyValueString))
            {
                // The string is converted using definitionObj's property definition, so PropType
                // must match that property's stored type or the cast throws.
                propertyValue = (PropType)definitionObj.ConvertPropertyValueFromString<KMString>(propertyName, propertyValueString);
                return true;
            }
            // When the property is absent, false and the default of PropType are returned.
            propertyValue = default(PropType);
            return false;
        }

        private static bool ReadPropertyValueString(XPathNavigator nav, string propertyName, out string propertyValueString)
        {
            // For propertyName "Type" the query is Properties/Property[Name='Type']/Value.
            XPathNodeIterator nodeIterator = nav.Select(string.Format("{0}/Property[Name='{1}']/Value", "Properties", propertyName));
            if (nodeIterator != null)
            {
                nodeIterator.MoveNext();
                // CurrentPosition stays 0 when MoveNext found no node, so a positive position
                // means a match exists; only the first match is returned.
                if (nodeIterator.CurrentPosition > 0)
                {
                    propertyValueString = nodeIterator.Current.Value;
                    return true;
                }
            }
            propertyValueString = string.Empty;
            return false;
        }
	}
}
