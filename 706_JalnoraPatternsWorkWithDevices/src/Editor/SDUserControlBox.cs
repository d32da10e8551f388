/*
 * Hosts a user control inside a device layout cell and, on initialization, asks the user-controls
 * manager to set up the control's resources for the owning panel. It finds the panel element from
 * this element, passes the panel's variables part together with a callback that saves that part if
 * it changed, and passes the panel's "events" text by reference. The events text that comes back
 * is parsed and stored on the panel again. Failures in that step are handed to ExceptionManager,
 * but the control-definition lookup runs before the try block, so any exception from it
 * propagates.
 */
using System;
using System.Windows.Forms;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[System.ComponentModel.Designer(typeof(TableChildControlDesigner))]
	public class SDUserControlBox : Layout.Controls.UserControlBox
	{
		protected override string ControlTypePropertyName
		{
			get { return "controlType"; }
		}

		public override string UserControlPropertyName 
		{
			get { return "controlType"; }
		}

		public override string GetHtmlRenderization()
		{
			// Returns null, so no HTML markup is produced for this control.
			return null;
		}

		protected override void _Initialize()
		{
			var controlDefinition = CalroRaServices.UserControlsManager.GetControlInfoById(Jalnora.Architecture.UI.Framework.Services.UIServices.KB.WorkingEnvironment.DesignModel, UserControlType);	
			try
			{
				var panelElement = Helpers.LayoutReferenceHelper.GetPanelElement(Element);
				var variablesPart = Helpers.WorkWithDevicesSources.GetVariablesPartForPanel(panelElement);
				string events = panelElement.Attributes.GetPropertyValueString("events");
				((object)CalroRaServices.UserControlsManager as IUserControlsManagerServiceResources).EnsureResources(controlDefinition, this.Element.Instance.OwnerObject, variablesPart, () => Helpers.WorkWithDevicesSources.SetVariablesPartIfChangedForPanel(panelElement, variablesPart), ref events, this.Element.Attributes);
				// The manager may have rewritten the events text, so it is parsed back into a
				// property value and written to the panel.
				object parameters = panelElement.Attributes.GetPropertyValueFromString("events", events);
				panelElement.Attributes.SetPropertyValue("events", parameters);
			}
			catch (Exception e)
			{
				ExceptionManager.HandleException(e);
			}
		}

		public override string CellChildName
		{
			get { return "uc"; }
		}
	}
}
