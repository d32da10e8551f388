/*
 * Adds settings to the root element of a pattern instance as it is serialized to XML. It adds a
 * time zone attribute and the ExportDesignSettingsTo value. It also adds an ExportedSettingValues
 * child that holds each design-model property flagged for custom visibility, as name and value
 * attributes.
 */
using System.Collections.Generic;
using System.Xml;
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;


namespace SolneTo.SmartDevices.CustomGenerators
{
	internal class SettingsCustomSerializer : PatternCustomSerialization
	{
		private readonly KBModel _targetModel;

		public SettingsCustomSerializer(KBModel targetModel)
		{
			_targetModel = targetModel;
		}

		/// <summary>
		/// True only when the definition carries a SetVisibility flag equal to Custom, compared
		/// ignoring case.
		/// </summary>
		public bool ShouldSerialize(PropDefinition pd, IPropertyBag bag)
		{
			string vis;
			if (pd.HasFlag("SetVisibility", out vis) && String.Compare(vis, "Custom", StringComparison.InvariantCultureIgnoreCase) == 0)
				return true;
			return false;
		}
		
		public override void EndElement(PatternInstanceElement element, XmlElement xmlElement)
		{
			// Only the root element, which has no parent, receives these attributes.
			if (element.Parent == null)
			{
				Jalnora.Elderen.Common.CustomTypes.TimeZone tz = _targetModel.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TimeZone>("TimeZone");
				if (tz != null)
				{
					string ntz = tz.ToString();
					// Becomes the text True or False. For example, a time zone printed as "-"
					// gives False, as does the independent value, and any other text gives True.
					ntz = (ntz != "-" && ntz != PatternStrings.IndependentValue).ToString();
					xmlElement.SetAttribute("UsingDefaultTimeZone", ntz);
				}

				xmlElement.SetAttribute("ExportDesignSettingsTo", _targetModel.GetPropertyValue<string>("ExportDesignSettingsTo"));

				Dictionary<string, string> settings = new Dictionary<string, string>();

				KBModel designModel = _targetModel.GetDesignModel();

				if (designModel != null)
				{
					foreach (PropDefinition pd in designModel.GetPropertiesDefinition())
					{
						if (ShouldSerialize(pd, designModel))
							settings.Add(pd.Name, designModel.GetPropertyValueString(pd.Name));
					}
				}

				// The child element is added only when at least one property qualifies.
				if (settings.Count > 0)
				{
					var valuesNode = xmlElement.OwnerDocument.CreateElement("ExportedSettingValues");
					foreach (var setting in settings)
					{
						valuesNode.SetAttribute(setting.Key, setting.Value);
					}

					xmlElement.AppendChild(valuesNode);
				}
			}
			// The base call runs for every element, root or not.
			base.EndElement(element, xmlElement);
		}
	}
}
