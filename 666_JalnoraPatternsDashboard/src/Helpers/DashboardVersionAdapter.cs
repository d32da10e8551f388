/*
 * Upgrades stored dashboard instances from older versions in two phases: before-read steps edit
 * the raw XML and instance data, and after-read steps edit the loaded instance. Each step is keyed
 * by the version that introduced it and runs when the stored version is older than that key and
 * the target is at least that key. The version 1.1 pair shares m_ActionCodeList, so the
 * before-read step must run before the after-read step on the same adapter.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.SmartDevices.Common;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Jalnora.Patterns.Dashboard.Helpers
{
	public class DashboardVersionAdapter : PatternInstanceVersionAdapter
	{
		/// <summary>
		/// SortedList keeps the steps in ascending version order, so older conversions are applied
		/// first.
		/// </summary>
		private readonly SortedList<Version, Action<PatternBaseData, XmlDocument>> m_BeforeConversions;
		private readonly SortedList<Version, Action<PatternInstance>> m_AfterConversions;

		public const string DASHBOARD_ITEM = "Item";

		public DashboardVersionAdapter()
		{
             m_BeforeConversions = new SortedList<Version, Action<PatternBaseData, XmlDocument>>
			{
				{ new Version(1, 1), this.ConvertActionToCodeBefore },
				{ new Version(1, 2), this.ConvertSplitLinks },
			};
            m_AfterConversions = new SortedList<Version, Action<PatternInstance>>
			{
				{ new Version(1, 1), this.ConvertActionToCodeAfter },
				{ new Version(15, 0, 0), this.RemoveSDActionMethods },
				{ new Version(15, 0, 1), this.SetAndroidBaseStyleToDark },
			};
		}

        protected override bool ConvertBeforeRead (PatternBaseData instance, XmlDocument document, Version fromVersion, Version toVersion)
        {
			bool isConversionNeeded = false;
			// From 1.0 to 15.0.0, for example, the before-read pass runs 1.1 and 1.2, and the
			// after-read pass runs 1.1 and 15.0.0 but not 15.0.1.
			foreach (var kv in m_BeforeConversions)
			{
				// Apply the conversion just if needed
				if (fromVersion < kv.Key && toVersion >= kv.Key)
				{
					kv.Value(instance, document);
					isConversionNeeded = true;
				}
			}
			// True when at least one step ran.
			return isConversionNeeded;
        }

		protected override bool ConvertAfterRead (PatternInstance instance, XmlDocument rawData, Version fromVersion, Version toVersion)
		{
			bool isConversionNeeded = false;
			foreach (var kv in m_AfterConversions)
			{
				// Apply the conversion just if needed
				if (fromVersion < kv.Key && toVersion >= kv.Key)
				{
					kv.Value(instance);
					isConversionNeeded = true;
				}
			}
			return isConversionNeeded;
		}
		private List<string> m_ActionCodeList;

        private void ConvertActionToCodeBefore(PatternBaseData instance, XmlDocument document)
        {
			XmlElement docNode = document.SelectSingleNode("Dashboard") as XmlElement;
            VariablesPart varPart = instance.Object.Parts.Get<VariablesPart>();
            // Passed to the shared helper along with the old Item nodes and later joined by
            // ConvertActionToCodeAfter, so it carries state between the two phases.
            m_ActionCodeList = new List<string>();
			ActionVersionAdapter.ConvertActionToCodeBefore(instance, docNode.SelectNodes(DASHBOARD_ITEM), m_ActionCodeList, varPart, false);
		}

		private void ConvertActionToCodeAfter(PatternInstance instance)
        {
			EventsPart eventsPart = instance.Parts.Get<EventsPart>();
			// Only an empty events source is filled, so existing code is not overwritten; the
			// generated pieces are separated by blank lines.
			if (string.IsNullOrEmpty(eventsPart.Source))
			{
				string codeGenString = string.Join("\r\n\r\n", m_ActionCodeList);
				eventsPart.Source = codeGenString;
			}
		}
		private void ConvertSplitLinks(PatternBaseData instance, XmlDocument document)
		{
			XmlElement docNode = document.SelectSingleNode("Dashboard") as XmlElement;
			XmlElement items = document.CreateElement("items");
			docNode.AppendChild(items);

			foreach (XmlElement itemNode in docNode.SelectNodes(DASHBOARD_ITEM))
			{
				// An Item with a missing or empty Link attribute becomes an Action node; all
				// others become Link nodes that keep their Link value.
				bool isAction = string.IsNullOrEmpty(itemNode.GetAttribute("Link"));
				XmlElement newNode = document.CreateElement(isAction ? "Action" : "Link");
				items.AppendChild(newNode);
				CopyAttribute(itemNode, newNode, "Name");
				CopyAttribute(itemNode, newNode, "Description");
				CopyAttribute(itemNode, newNode, "Image");
				CopyAttribute(itemNode, newNode, "Class");
				if (!isAction)
				{
					CopyAttribute(itemNode, newNode, "Link");
				}
				docNode.RemoveChild(itemNode);
			}
		}

		private static void CopyAttribute(XmlElement fromElement, XmlElement toElement, string attName)
		{
			// Copies only attributes present on the source, so absent ones stay absent instead of
			// becoming empty.
			if (fromElement.HasAttribute(attName))
			{
				toElement.SetAttribute(attName, fromElement.GetAttribute(attName));
			}
		}

		private void RemoveSDActionMethods(PatternInstance instance)
        {
			// While the knowledge base is being imported, the cleanup is deferred to the package's
			// object-ready callback; otherwise it runs at once.
			if (BLServices.KnowledgeManager.GetIsImporting(instance.KB))
            {
				DashboardPackage.Package.AddOnKBObjectReady(_RemoveSDActionMethods);
            }
            else
            {
				_RemoveSDActionMethods(instance);
			}
		}

		private void _RemoveSDActionMethods(PatternInstance instance)
		{
			EventsPart eventsPart = instance.Parts.Get<EventsPart>();
			string source = eventsPart.Source;
			if (!string.IsNullOrEmpty(source))
			{
				ActionVersionAdapter.ReplaceObsoleteCodeSD(ref source);
				eventsPart.Source = source;
			}
		}
		private void SetAndroidBaseStyleToDark(PatternInstance instance)
		{
			// Changes only a value still at its default, so an explicitly chosen style is kept.
			if (instance.OwnerObject.IsPropertyDefault(DashboardProperties.DASHBOARD_ANDROID_BASE_STYLE))
			{
				instance.OwnerObject.SetPropertyValue(DashboardProperties.DASHBOARD_ANDROID_BASE_STYLE, "AndroidBaseStyleDark");
			}
		}
	}
}
