/*
 * Model tree node that lists the platforms configured in the current model's pattern settings,
 * with one child per Platform element under /Config/Platforms. Each child's icon comes from its OS
 * attribute. Reloading hooks both attribute edits and settings modifications to save the settings
 * at once. A ValidationException from the save is shown in the output window rather than thrown.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using Jalnora.Common.Controls.Basic;

namespace Jalnora.Patterns.WorkWithDevices.ModelTree
{
	public class SDPlatformsNode : VirtualNode
	{
		public SDPlatformsNode()
			: base("Platforms", Images.MobilePlatforms, true)
		{
		}

		PatternSettings m_Settings;

		/// <summary>
		/// With no current model the node simply ends up with no children.
		/// </summary>
		protected override void ReloadNodes(List<IModelTreeNode> nodes)
		{
			if (UIServices.KB.CurrentModel == null)
				return;
			m_Settings = PatternSettings.Get(UIServices.KB.CurrentModel, WorkWithDevicesPattern.Definition);
			if (m_Settings != null)
			{
				PatternInstanceElement eleList = m_Settings.PatternPart.SelectSingleElement("/Config/Platforms");
				if (eleList != null)
				{
					foreach (var ele in eleList.SelectElements("Platform"))
					{
						nodes.Add(new SDPlatformNode(ele, this.GetIcon(ele)));
						// An edit to any attribute of a listed platform triggers an immediate
						// save.
						ele.Attributes.PropertyValueChanged +=new PropertyValueChangedHandler(Attributes_PropertyValueChanged);
					}
				}
				m_Settings.AfterModified += delegate
				{
					try
					{
						m_Settings.Save();
					}
					catch (ValidationException ex)
					{
						ShowExceptionMessage(ex);
					}
				};
			}
		}

		private static void ShowExceptionMessage(Exception ex)
		{
			// Validation failures write their collected messages to the default output, which is
			// selected, focused and shown; any other exception becomes an error box.
			if (ex as ValidationException != null)
			{
				var validationException = ex as ValidationException;
				CommonServices.Output.SelectOutput(CommonServices.Output.GetDefaultOutputId());
				UIServices.ToolWindows.FocusToolWindow(Jalnora.Architecture.UI.Framework.Core.ToolWindowsGuid.Output);
				CommonServices.Output.AddAll(validationException.Output, false);
				CommonServices.Output.Show(CommonServices.Output.GetDefaultOutputId());
			}
			else
			{
				StandardMessageBox.Error(ex.Message);
			}
		}

		private void Attributes_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			try
			{
				m_Settings.Save();
			}
			catch (ValidationException ex)
			{
				ShowExceptionMessage(ex);
			}
		}

		private System.Drawing.Icon GetIcon(PatternInstanceElement element)
		{
			// A missing or unrecognised OS value falls through to the generic platforms image.
			switch (element.Attributes.GetPropertyValue<string>("OS"))
			{
				case "Android":
					return Images.Platform_Android;
				case "Apple":
					return Images.Platform_iOS;
				case "Windows":
					return Images.Platform_WinPhone;
				case "Web":
					return Images.Platform_Web;
			}
			return Images.MobilePlatforms;
		}
	}


	internal class SDPlatformNode : VirtualNode
	{
		public SDPlatformNode(PatternInstanceElement ele, System.Drawing.Icon icon)
			: base(ele.Attributes.GetPropertyValueString("Name"), icon, icon, false)
		{
			m_Platform = ele;
		}
		PatternInstanceElement m_Platform;
		/// <summary>
		/// The node's data is the platform element's attribute set, so edits made through it raise
		/// the PropertyValueChanged handler attached by the parent node.
		/// </summary>
		public override object Data
		{
			get
			{
				return m_Platform.Attributes;
			}
		}
	}
}
