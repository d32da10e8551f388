/*
 * Pattern editor support for dashboards: supplies the part's description and icon, and when an
 * action element is created, appends a matching Event block to the instance's events source that
 * calls the object the action was created from. Action elements also get a go-to-event command,
 * and ItemEventName gives the quoted event name used to find that block.
 */
namespace Jalnora.Patterns.Dashboard.Helpers 
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Diagnostics;
	using Jalnora.Common.Framework.Commands;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Packages.Patterns.Custom;
	using Jalnora.Packages.Patterns.Objects;
	using Jalnora.Patterns.Dashboard.Editor;
	using Jalnora.Patterns.Dashboard.Resources;
	using Jalnora.Elderen.UI.Resources;
	using Jalnora.Architecture.Language.Parser;
	using Jalnora.Patterns.SmartDevices.Common;
	using Jalnora.Architecture.BL.Framework;

	public class DashboardEditorHelper : PatternEditorHelper
	{
		#region Methods
        public override string GetPartDescription()
		{
			return Resources.Strings.TabPartDescription;
		}
		public override Icon GetPartIcon()
		{
			return Images.ObjectDashboard;
		}
		public override void InitializeElement(PatternInstanceElement element, KBObject sourceObject)
		{
			base.InitializeElement(element, sourceObject);
			if (element.Type == DashboardElements.ActionElement)
			{
				string name = element.Attributes.GetPropertyValue<string>(DashboardProperties.DASHBOARD_ACTION_NAME);
				EventsPart eventsPart = element.Instance.Parts.Get<EventsPart>();
				if (!string.IsNullOrEmpty(name) && eventsPart != null)
				{
					// Sets the separator before appending: an empty source stays empty, one ending
					// in a newline gets one more line break, and anything else gets two, so the
					// new block starts after a blank line.
					string source = eventsPart.Source;
					if (string.IsNullOrEmpty(source))
						source = string.Empty;
					else if (source.EndsWith("\n"))
						source += "\r\n";
					else
						source += "\r\n\r\n";

					int c = 1;
					string newName = name;
					// Picks a name that no existing event uses by appending a counter; with events
					// 'Go' and 'Go1' present, the loop tries Go1, then Go2, and stops with c at 3.
					while (source.Contains(string.Format("Event '{0}'", newName)))
						newName = name + (c++);

					// The attribute is rewritten only when the name changed, and this happens even
					// when no source object is given.
					if (c > 1)
						element.Attributes.SetPropertyValue(DashboardProperties.DASHBOARD_ACTION_NAME, newName);
					
					var refObject = sourceObject;
					if (refObject != null)
					{
						string refName;
						if (refObject.Type == ObjClass.Transaction)
						{
							string panel = null;
							string objName;
							var wwd = PatternInstance.Get(refObject, ObjClass.WorkWithDevices);
							if (wwd == null)
								objName = "WorkWithDevices" + refObject.Name;
							else
							{
								objName = wwd.Name;
								panel = SafeConvertionInfo.GetFirstLevelName(wwd);
							}
							// For a transaction named Customer with no WorkWithDevices instance,
							// this yields WorkWithDevicesCustomer.Customer.Detail.Insert().
							refName = string.Format("{0}.{1}.Detail.{2}", objName, panel ?? refObject.Name, "Insert()");
						}
						else if (refObject.Type == ObjClass.WorkWithDevices)
						{
							var wwdPattern  = refObject as PatternInstance;
							string panel = null;
							if (wwdPattern != null)
							{
								panel = SafeConvertionInfo.GetFirstPanel(wwdPattern);
							}
							if (panel == null)
								panel = string.Empty;
							// A missing panel leaves an empty segment, giving Name.() rather than
							// dropping the dot.
							refName = string.Format("{0}.{1}()", refObject.Name, panel);
						}
						else if (refObject.Type == ObjClass.ExternalObject)
							refName = refObject.Name;
						else
							refName = refObject.Name + "()";
						string prefix = null;
						// Objects outside the model's root module are called through their
						// module's qualified name followed by a dot.
						if (refObject.Module != refObject.Model.RootModule)
						{
							var module = refObject.Module;
							prefix = module.QualifiedName + ".";
						}
						// Appends Event 'Go', a tab-indented call such as Sales.Customer(), then
						// EndEvent, with CRLF line ends; OnInvalidate runs after the source is
						// replaced.
						source += string.Format("Event '{0}'\r\n\t{1}{2}\r\nEndEvent", newName, prefix, refName);
						eventsPart.Source = source;
						eventsPart.OnInvalidate();
					}
				}
			}
		}
		public override IEnumerable<IPatternEditorCommand> GetCommands(PatternInstanceElement onElement)
        {
			if (onElement.Type == DashboardElements.ActionElement)
			{
				yield return new CommandGoToEvent(onElement);
			}
        }

        public static string ItemEventName(PatternInstanceElement element)
		{
			if (element.Type == DashboardElements.ActionElement)
			{
				string name = element.Attributes.GetPropertyValue<string>(DashboardProperties.DASHBOARD_ACTION_NAME);
				if (!string.IsNullOrEmpty(name))
				{
					return string.Format("'{0}'", name);
				}
			}
			return null;
		}
		#endregion Methods
	}
}
