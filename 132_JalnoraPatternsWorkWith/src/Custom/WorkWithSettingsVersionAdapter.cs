/*
 * Upgrades saved WorkWith settings to a newer pattern version in two passes. ConvertBeforeRead
 * rewrites the raw XML before it is loaded, and ConvertAfterRead adjusts the loaded settings
 * afterwards. Each step runs only when the upgrade crosses that step's version, and each method
 * returns true when any of its steps ran.
 */
using System;
using System.Xml;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWith.Custom
{
	class WorkWithSettingsVersionAdapter : PatternSettingsVersionAdapter
	{
		protected override bool ConvertBeforeRead(PatternBaseData settings, XmlDocument document, Version fromVersion, Version toVersion)
		{
			bool changed = false;
			// A step applies when the stored version is below its threshold and the target is at
			// or above it; e.g. going from 1.0.0 to 1.0.4 runs this step and the next one.
			if (fromVersion < new Version(1, 0, 1) && toVersion >= new Version(1, 0, 1))
			{
				ConvertBackColorStyle(document);
				changed = true;
			}

			// Runs when going from 1.0.2 or earlier to 1.0.4 or later; a starting version of 1.0.3
			// does not run it.
			if (fromVersion <= new Version(1, 0, 2) && toVersion >= new Version(1, 0, 4))
			{
				// Passing 4 gives Insert the class "BtnEnter"; the version 15 step passes 15,
				// which gives "BtnAdd".
				InitStandardActionsButtonClass(document, 4);
				InitOptionalColumnClass(document);
				InitGridActionClass(document);
				changed = true;
			}

			return changed;
		}

		protected override bool ConvertAfterRead(PatternSettings settings, XmlDocument rawData, Version fromVersion, Version toVersion)
		{
			bool changed = false;

			if (fromVersion < new Version(1, 0, 5) && toVersion >= new Version(1, 0, 5))
			{
				OverrideDefaultsForCompatibility105(settings);
				changed = true;
			}

			if (fromVersion < new Version(15, 0, 0) && toVersion >= new Version(15, 0, 0))
			{
				OverrideLabelTitleDefaultForCompatibility(settings);
				// Rewrites the raw XML with version 15, so Insert actions get ButtonClass "BtnAdd"
				// and the other standard actions get the same values as before.
				InitStandardActionsButtonClass(rawData, 15);
				changed = true;
			}

			return changed;
		}

		private void ConvertBackColorStyle(XmlDocument document)
		{
			XmlNode grid = document.SelectSingleNode("/Config/Grid");
			if (grid != null && grid.Attributes["BackColorStyle"] != null)
			{
				XmlAttribute attr = grid.Attributes["BackColorStyle"];
				// Only a numeric value from 0 to 3 is rewritten to its name; values that are not
				// numbers, and other numbers, stay as they are.
				if (int.TryParse(attr.Value, out int val))
				{
					string expVal;
					switch (val)
					{
						case 0: expVal = "None"; break;
						case 1: expVal = "Uniform"; break;
						case 2: expVal = "Header"; break;
						case 3: expVal = "Report"; break;
						default: return;
					}

					attr.Value = expVal;
				}
			}
		}

		private void InitStandardActionsButtonClass(XmlDocument document, int version)
		{
			// Each child of StandardActions is matched by its element name, and names other than
			// Insert, Update, Delete and Display set nothing. Attributes that already exist are
			// overwritten with the listed values.
			foreach (XmlNode node in document.SelectNodes("/Config/StandardActions/*"))
			{
				string inGridClass = null, buttonClass = null, disabledClass = null;
				if (node.Name == "Insert")
				{
					if (version == 15)
						buttonClass = "BtnAdd";
					else
						buttonClass = "BtnEnter";
				}
				if (node.Name == "Update")
				{
					buttonClass = "BtnEnter";
					inGridClass = "UpdateAttribute";
					disabledClass = "DisabledActionAttribute";
				}
				if (node.Name == "Delete")
				{
					buttonClass = "BtnDelete";
					inGridClass = "DeleteAttribute";
					disabledClass = "DisabledActionAttribute";
				}
				if (node.Name == "Display")
				{
					inGridClass = "ActionAttribute";
					disabledClass = "DisabledActionAttribute";
				}


				if (inGridClass != null)
				{
					XmlAttribute attr = node.Attributes["InGridClass"];
					if (attr == null)
					{
						attr = document.CreateAttribute("InGridClass");
						node.Attributes.Append(attr);
					}

					attr.Value = inGridClass;
				}

				if (buttonClass != null)
				{
					XmlAttribute attr = node.Attributes["ButtonClass"];
					if (attr == null)
					{
						attr = document.CreateAttribute("ButtonClass");
						node.Attributes.Append(attr);
					}

					attr.Value = buttonClass;
				}

				if (disabledClass != null)
				{
					XmlAttribute attr = node.Attributes["DisabledClass"];
					if (attr == null)
					{
						attr = document.CreateAttribute("DisabledClass");
						node.Attributes.Append(attr);
					}

					attr.Value = disabledClass;
				}
			}
		}

		private void InitOptionalColumnClass(XmlDocument document)
		{
			XmlNode theme = document.SelectSingleNode("/Config/Theme"); // Theme mappings
			if (theme != null)
			{
				XmlAttribute optCol = document.CreateAttribute("OptionalColumn");
				// XmlAttributeCollection.Append replaces any attribute with the same name, so the
				// Theme node ends up with a single OptionalColumn attribute.
				theme.Attributes.Append(optCol);
				optCol.Value = "WWOptionalColumn";
			}
		}

		private void InitGridActionClass(XmlDocument document)
		{
			XmlNode theme = document.SelectSingleNode("/Config/Theme"); // Theme mappings
			if (theme != null)
			{
				XmlAttribute buttonClasses = document.CreateAttribute("GridAction");
				theme.Attributes.Append(buttonClasses);
				buttonClasses.Value = "ActionAttribute";
			}
		}

		private void OverrideDefaultsForCompatibility105(PatternSettings settings)
		{
			PatternInstanceElement templateElem = settings.PatternPart.RootElement.SelectSingleElement("Template");
			if (templateElem != null)
			{
				templateElem.Attributes.SetPropertyValue("CallTransactionsOnlyIfWorkWithApplied", false);
			}
		}

		private void OverrideLabelTitleDefaultForCompatibility(PatternSettings settings)
		{
			PatternInstanceElement templateElem = settings.PatternPart.RootElement.SelectSingleElement("Labels");
			// The title is replaced only while it still holds its default value, so a title the
			// user set is kept.
			if (templateElem != null && templateElem.Attributes.IsPropertyDefault("WorkWithTitle"))
			{
				templateElem.Attributes.SetPropertyValue("WorkWithTitle", "Work With <Object>");
			}
		}
	}
}
