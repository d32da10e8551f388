/*
 * Builds tooltips for elements wrapped as IElementWrapper. The title is the element's type name
 * and control name, and the image is its Image when that is a Bitmap. Buttons show their Event
 * property; Edit-type controls and grid columns show the bound attribute or variable's description
 * and type text. Every other element gets an empty body.
 */
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.UI.Common.MsHtml;
using Jalnora.Packages.WebEditor.GxHtmlEditor;
using System.Drawing;
namespace Jalnora.Packages.Editors.Web.Services
{
    public class ToolTipContentProvider : IToolTipContentProvider
	{
		#region Methods

		public bool CanProvideToolTipData(object obj)
		{
			return obj is IElementWrapper;
		}

		public ToolTipData GetToolTipData(object obj)
		{
			// This tooltip is temporal
			IElementWrapper elementWrapper = obj as IElementWrapper;
			if (elementWrapper == null)
				return null;

            string description = string.Empty;
            if (elementWrapper is ButtonWrapper)
            {
                string value = elementWrapper.PropertyAdapter.GetPropertyValue("Event").ToString();
                description = string.Format("Event: {0}", value);
            }
            else if (elementWrapper is GxControlWrapper)
            {
                // Only controls whose HTML element resolves to the Edit type get a body; other
                // control kinds keep the empty description.
                GxControlType controlType = GxControlHelperUI.GetControlType(elementWrapper.HtmlElement);
                if (controlType == GxControlType.Edit)
                {
                    // A value that is not an AttributeVariableReference leaves the body empty.
                    AttributeVariableReference attributeOrVariable = elementWrapper.PropertyAdapter["AttID"] as AttributeVariableReference;
                    if (attributeOrVariable != null)
                        description = string.Format("{0}\nType: {1}", attributeOrVariable.Description, TooltipHelper.GetTooltipText(attributeOrVariable.TypedObject));
                }
            }
            else if (elementWrapper is GridColumnWrapper)
            {
                // Grid columns read the ColAttId property instead of AttID.
                AttributeVariableReference attributeOrVariable = elementWrapper.PropertyAdapter["ColAttId"] as AttributeVariableReference;
                if (attributeOrVariable != null)
                    description = string.Format("{0}\nType: {1}", attributeOrVariable.Description, TooltipHelper.GetTooltipText(attributeOrVariable.TypedObject));
            }

            // The title reads "TypeName: ControlName"; the as cast gives a null image when Image
            // is not a Bitmap.
            return new ToolTipData(description, string.Format("{0}: {1}", elementWrapper.TypeName, elementWrapper.ControlName), elementWrapper.Image as Bitmap);
		}

		#endregion
	}
}
