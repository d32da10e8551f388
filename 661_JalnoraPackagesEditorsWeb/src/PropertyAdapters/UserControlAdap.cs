/*
 * Adapts a user control, standalone or as a grid column. Its ControlDefinition and property
 * definitions come from UserControlsManager, keyed by the control type read from the element, and
 * by the column position when the wrapper is a GridColumnWrapper. Rendering follows the
 * definition's DesignRender: an XSL transform, an image, or error markup. As a column, it renames
 * AttID to ColAttId on serialization and back on reading.
 */
using System;
using System.IO;
using System.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Exceptions;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.UI.Common.MsHtml;

namespace Jalnora.Packages.Editors.Web.PropertyAdapters
{
	public class UserControlAdap: GxControlAdap, IUserControlInfo, IColumnAdap, IWebUserControl, IWebColumnControl
	{
		/// <summary>
		/// Filled on the first Definition read; a null lookup result is retried on the next read.
		/// </summary>
		private ControlDefinition m_definition;
		
		public ControlDefinition Definition
		{
			get
			{
				if (m_definition == null)
				{
					string data = ResolvePropObj(this._Wrapper);
					m_definition = CalroRaServices.UserControlsManager.GetDefinition(_Wrapper.KBObject?.Model, data);
				}
				return m_definition;
			}
		}

		public UserControlAdap(IElementWrapper wrapper)
			: base(wrapper, GetProperties(wrapper), true)
		{
			// Context properties are linked only when the parent is a grid.
			if (_Wrapper.Parent != null)
			{
				HtmlControlAdap parent = _Wrapper.Parent.PropertyAdapter;
				if (parent is GridAdap)
				{
					ContextWebProp.SetParent(this, parent);
				}
			}
		}

		/// <summary>
		/// Returns null when no definition is found for the control type.
		/// </summary>
		private static PropDefinitionCollection GetProperties(IElementWrapper wrapper)
		{
			string data = ResolvePropObj(wrapper);
			ControlDefinition def = CalroRaServices.UserControlsManager.GetDefinition(wrapper.KBObject?.Model, data);
			if (def != null)
			{
				return def.GetPropertiesDefinition();
			}
			return null;
		}

        private static string ResolvePropObj(IElementWrapper wrapper)
        {
            if (wrapper is GridColumnWrapper)
            {
                return GxControlHelperUI.GetUserControlType(wrapper.KBObject, wrapper.HtmlElement, ((GridColumnWrapper)wrapper).Position);
            }
            else
            {
                return GxControlHelperUI.GetUserControlType(wrapper.KBObject, wrapper.HtmlElement);
            }
        }

		public override void OnSizeChanged()
		{
			// Same suppression as the base class, but the size goes into definition-named
			// properties, only if resizing is supported, and AutoResize is left alone.
			m_IgnoreValueChanged = IgnoreValueChanged.IgnoreIt;
			IHTMLStyle style = _Wrapper.HtmlElement.GetStyle();
			if (Definition.ResizeSupported)
			{
				this[Definition.WidthPropertyName] = style.GetWidth();
				this[Definition.HeightPropertyName] = style.GetHeight();
			}
			bool hasChanged = (m_IgnoreValueChanged == IgnoreValueChanged.HasChanged);
			m_IgnoreValueChanged = IgnoreValueChanged.DoIt;
			if (hasChanged)
			{
				OnPropertyValueChanged(null);
			}
		}

		public string GetClickedElementId(string defaultId)
		{
			string id = _Wrapper.Editor.ClickedElementId;
			// A null or empty clicked id falls back to the default.
			if (string.IsNullOrEmpty(id))
				return defaultId;

			return id;
		}

		PropertiesObject IUserControlInfo.Properties { get { return this; } }
		
		public string GetClickedElementId()
		{
			return GetClickedElementId(string.Empty);
		}

		PropertiesObject IWebColumnControl.Properties { get { return this; } }

		public override string GetHTMLControl()
		{
			try
			{
                string control = ResolvePropObj(_Wrapper);
				// Looked up afresh on each render rather than through the cached Definition.
				ControlDefinition definition = CalroRaServices.UserControlsManager.GetDefinition(_Wrapper.KBObject?.Model, control);
				if (GxControlHelper.UserControlSupportsWeb(definition))
				{
					// Extension check is case-insensitive: "Render.XSL" also takes the transform
					// path.
					if (!string.IsNullOrEmpty(definition.DesignRender) && definition.DesignRender.ToLower().EndsWith(".xsl"))
					{
						string html = new WebUserRender(this).GetHTMLControl(definition.Name, definition.GetTransform());
                        // Cleared after rendering so a later render does not reuse the same
                        // clicked element.
                        _Wrapper.Editor.ClickedElementId = string.Empty;
                        return html;
					}
					else if (!string.IsNullOrEmpty(definition.DesignRender))
					{
                        // The image path is relative to the definition's directory.
                        return "<span atomicselection =\"true\"><img src='" + System.IO.Path.Combine(definition.DefinitionDirectory, definition.DesignRender) + "'</img></span>";
					}
					else
					{
                        return "<span atomicselection=\"true\">Internal Error: User control doesn't have a Design Render</span>";

					}
				}
				else
				{
                    return "<span atomicselection=\"true\">Internal Error: User control doesn't have implementation for Web</span>"; 
				}
			}
			catch (Exception ex)
			{
				// Any failure is logged and shown as markup instead of being thrown to the editor.
				ExceptionManager.LogException(ex);
                return "<span atomicselection=\"true\">Internal Error: Failed to load render, " + ex.Message + "</span>";
			}
		}

		public override bool RenderReadonly
		{
			get
			{
				// User controls are never rendered read-only.
				return false;
			}
		}

		protected override bool SerializeFromHtml(Hashtable props)
		{
			if ( _Wrapper is GridColumnWrapper)
			{
				// Succeeds only if the column data was read and holds ColAttId, which is renamed
				// to AttID and marked as a column; without ColAttId it returns false.
				if (GxControlHelperUI.SerializeFromHtml(_Wrapper.HtmlElement, props, this.Position) && props.ContainsKey("ColAttId"))
				{
					props["AttID"] = props["ColAttId"];
					props.Remove("ColAttId");
					props["UserControlIsColumn"] = true;
					return true;
				}
				return false;

			}
			else
				return base.SerializeFromHtml(props);
		}

		protected override void SerializeToHtml(Hashtable props)
		{
			if( _Wrapper is GridColumnWrapper)
			{
				// Reverse mapping, done in the caller's hashtable before writing the column.
				if (props.ContainsKey("AttID"))
				{
					props["ColAttId"] = props["AttID"];
					props.Remove("AttID");
				}
				GxControlHelperUI.SerializeToHtml(_Wrapper.HtmlElement, props, this.Position);
			}
			else
				base.SerializeToHtml (props);
		}

		#region IColumnAdap Members

		public GridAdap Grid
		{
			get { return _Wrapper.Parent.PropertyAdapter as GridAdap; }
		}

		public int Position
		{
			// Only valid for a column wrapper; otherwise the cast throws.
			get { return ((GridColumnWrapper)_Wrapper).Position; }
		}

		public string GetColumnData()
		{
			return GxControlHelperUI.GetColumnData(_Wrapper.HtmlElement, this.Position);
		}

		public void RemoveColumn()
		{
			// Position is 1-based, and RemoveColumn takes a 0-based index.
			Grid.RemoveColumn(Position - 1);
		}

		#endregion
	}
}
