/*
 * An editor box for a user control in a web layout. Initialization looks up the control's
 * definition by its type id and ensures its resources. The design-surface HTML comes from the
 * nested WebUserControl, which uses either the definition's own ".html" design render or a
 * WebUserRender built from the definition's name and transform. On failure it returns an inline
 * error span instead of throwing. Its Properties exposes the definition's full property set only
 * for valid, web-layout-capable controls on a web-layout element.
 */
using System;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Common.Properties;
using System.ComponentModel;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[Designer(typeof(TableChildControlDesigner))]
	public class WebUserControlBox : UserControlBox
	{
        protected override string ControlTypePropertyName
        {
            get { return "gxControlType"; }
        }

        public override string GetHtmlRenderization()
        {
            WebUserControl uc = new WebUserControl(this.Element, this.UserControlType);
            return uc.GetHTMLControl();
        }

        protected override void _Initialize()
        {
            // Failures while ensuring resources go to the exception manager so initialization
            // continues; the definition lookup itself sits outside the try.
            ControlDefinition definition = CalroRaServices.UserControlsManager.GetControlInfoById(UIServices.KB.WorkingEnvironment.DesignModel, this.UserControlType);

            try
            {
                ((IUserControlsManagerServiceResources)CalroRaServices.UserControlsManager).EnsureResources(definition, this.Element.Instance.OwnerObject, this.Element.Attributes);
            }
            catch (Exception e)
            {
                ExceptionManager.HandleException(e);
            }
        }

        public override string UserControlPropertyName
        {
            get { return "gxControlType"; }
        }

        public override string CellChildName
        {
            get { return "ucw"; }
        }

        public override string CustomAttributeFromValue
        {
            // The control's numeric type id, as text.
            get { return this.UserControlType.ToString(); }
        }

        public class WebUserControl : IWebUserControl, IUserControlInfo
		{
			private PatternInstanceElement m_elem;
			private int m_userControlType;

			public WebUserControl(PatternInstanceElement elem, int userControlType)
			{
				m_elem = elem;
				m_userControlType = userControlType;
			}

			/// <summary>
			/// Each call reads Definition, which repeats the lookup in the design model.
			/// </summary>
			public string GetHTMLControl()
			{
				try
				{
					ControlDefinition cd = this.Definition;
					if (GxControlHelper.UserControlSupportsWeb(cd))
					{
                        // A definition whose design render names an ".html" file returns that
                        // content directly; every other definition goes through WebUserRender.
                        if (cd.DesignRender != null && cd.DesignRender.EndsWith(".html"))
                        {
                            return cd.RenderContent();
                        }
						WebControlRender render = new WebUserRender(this);
						return render.GetHTMLControl(cd.Name, cd.GetTransform());
					}

					return "<SPAN atomicselection=\"true\">Internal Error: User control doesn't have implementation for Web</SPAN>";
				}
				catch (Exception e)
				{
					// Any failure is logged and reported inside the returned markup, so callers
					// still receive a string.
					ExceptionManager.LogException(e);
					return "<SPAN atomicselection=\"true\">Internal Error: Failed to load render, " + e.Message + "</SPAN>";
				}
			}

			public ControlDefinition Definition
			{
				get 
				{
                    return CalroRaServices.UserControlsManager.GetControlInfoById(UIServices.KB.WorkingEnvironment.DesignModel, m_userControlType);
				}
			}

			public string GetClickedElementId()
			{
				return string.Empty;
			}

			public PropertiesObject Properties
			{
				get 
				{
					ControlDefinition definition = Definition;

                    // All four conditions must hold for the definition-based property object; in
                    // any other case, including a missing definition, the element's raw attributes
                    // are returned.
                    if (definition != null && definition.ValidControl
                        && GxControlHelper.UserControlSupportsWebLayout(definition) && WebLayoutHandler.IsWebLayout(m_elem))
                    {
						return new AttributeControlProperties.UserControlPropertiesObject(
							definition.GetPropertiesDefinition(), 
							m_elem,
							this.m_userControlType);
					}
					else
					{
						return m_elem.Attributes;
					}
				}
			}
		}
	}
}
