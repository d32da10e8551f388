/*
 * Upgrades saved query-dashboard pattern instances after they are read by running each registered
 * conversion step whose version lies after the saved version and at or before the target version.
 * The constructor keys the steps by Version in a SortedList, so they run in ascending version
 * order. The steps move root properties into the Layout child, turn filter condition text into
 * token lists, and rewrite visibility and axis properties on object elements. No step runs for
 * hosted or read-only knowledge bases.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.GXplorer.Common.Parser;
using System;
using System.Collections.Generic;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.GXplorer.Common.CustomTypes;
using System.Xml;

namespace Jalnora.Patterns.QueryDashboard.Helpers
{
	internal class InstanceVersionAdapter : PatternInstanceVersionAdapter
	{
		private readonly SortedList<Version, Action<PatternInstance>> m_AfterConversions;

		public InstanceVersionAdapter()
		{
			m_AfterConversions = new SortedList<Version, Action<PatternInstance>>
			{
				{ new Version(16, 0, 3), MovePropertiesFromDashboardToLayout },
				{ new Version(16, 0, 11), ConvertFilterConditionsToTokens },
				{ new Version(17, 0, 1), ConvertVisibleAndAxisProperties },
			};
		}

		protected override bool ConvertAfterRead(PatternInstance instance, XmlDocument rawData, Version fromVersion, Version toVersion)
		{
			bool conversionPerformed = false;
			// When the knowledge base is hosted or its design environment is read-only, the
			// instance is left as read and false is returned.
			if (!instance.KB.Properties.GetPropertyValue<bool>("HostedKB") && !(instance.KB.DesignModel.Environment as IDescriptive).IsReadOnly)
			{
				foreach (var afterConversion in m_AfterConversions)
				{
					// Example: from 16.0.5 to 17.0.1 runs the 16.0.11 and 17.0.1 steps but skips
					// 16.0.3, which the saved data already has.
					if (fromVersion < afterConversion.Key && toVersion >= afterConversion.Key)
					{
						afterConversion.Value(instance);
						conversionPerformed = true;
					}
				}
			}
			return conversionPerformed;
		}

		private void MovePropertiesFromDashboardToLayout(PatternInstance instance)
		{
			PatternInstanceElement dashboard = instance.PatternPart.RootElement;
			PatternInstanceElement layout = dashboard.Children["Layout"];
			MoveProperty(dashboard, layout, "Title", "Title");
			MoveProperty(dashboard, layout, "RefreshPeriod", "RefreshPeriod");
			MoveProperty(dashboard, layout, "FiltersPosition", "FiltersPosition");
			MoveProperty(dashboard, layout, "MainTableLayout", "MainTableLayout");
		}

		private void MoveProperty(PatternInstanceElement dashboard, PatternInstanceElement layout, string dashboardPropName, string layoutPropName)
		{
			// Only non-default values are moved, so a default on the dashboard leaves the layout's
			// own value untouched.
			if (!dashboard.Attributes.IsPropertyDefault(dashboardPropName))
			{
				layout.Attributes.SilentSetPropertyValue(layoutPropName, dashboard.Attributes.GetPropertyValue(dashboardPropName));
				dashboard.Attributes.SilentResetProperty(dashboardPropName);
			}
		}

		private void ConvertFilterConditionsToTokens(PatternInstance instance)
		{
			V2ToV3ExpressionsTranslator translator = new V2ToV3ExpressionsTranslator(instance.Model);
			string pattern = "//Filter";
			string fullCondition, singleCondition;
			string queryId = "";
			string warningMsg;
			List<Token> tokens = null;
			bool invalidTokens;
			foreach (PatternInstanceElement filter in instance.PatternPart.SelectElements(pattern))
			{
				// Conditions are one semicolon-separated string; each non-blank piece is
				// translated on its own, so "a;;b" yields two translated parts.
				string[] conditions = filter.Attributes.GetPropertyValue<string>("ControlConditions").Split(';');
				fullCondition = "";
				foreach (string condition in conditions)
				{
					if (!string.IsNullOrWhiteSpace(condition))
					{
						singleCondition = translator.TranslateExpressionFormula(condition);
						// Parts are rejoined with "; ", with no separator before the first.
						fullCondition += (fullCondition == "" ? "" : "; ") + singleCondition;
					}
				}
				DashboardHelper.ParseConditions(instance, fullCondition, out queryId, out tokens, out invalidTokens, out warningMsg);
				// When this flag is set, the tokens replace the old text property; otherwise the
				// warning goes to output and the filter keeps its text.
				if (invalidTokens)
				{
					filter.Attributes.SilentSetPropertyValue("ControlConditionsTokens", new TokensList(instance.Model, tokens));
					filter.Attributes.SilentResetProperty("ControlConditions");
				}
				else
				{
					CommonServices.Output.AddWarningLine(warningMsg);
				}
			}
		}

		/// <summary>
		/// Every ObjectElement is passed to the shared helper with the old and new property names
		/// and values to map.
		/// </summary>
		private void ConvertVisibleAndAxisProperties(PatternInstance instance)
		{
			string pattern = "//ObjectElement";
			foreach (PatternInstanceElement dataItem in instance.PatternPart.SelectElements(pattern))
			{
				GenericHelper.ConvertVisibleAndAxisProperties(dataItem.Attributes, "Visible", "Visibility", "Type", "Axis", "Yes", "No", "Never", "Datum");
			}
		}
	}
}
