/*
 * Base adapter for editor controls. It takes its property definitions from the element's control
 * type, serializes properties to and from the HTML element, renders the control and invalidates it
 * when a property changes. CreateAdapter picks the adapter subclass for an element. OnSizeChanged
 * and OnPropertyValueChanged share m_IgnoreValueChanged, so the several property writes a resize
 * makes lead to at most one invalidation.
 */
using System;
using System.Collections;
using Jalnora.Common.Properties;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.UI.Common.MsHtml;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.Editors.Web.PropertyAdapters
{
	public class GxControlAdap: HtmlControlAdap
	{
		#region Protected members

		/// <summary>
		/// DoIt handles changes normally, IgnoreIt suppresses them, and HasChanged records that at
		/// least one change was suppressed.
		/// </summary>
		protected enum IgnoreValueChanged : int
		{
			DoIt,
			IgnoreIt,
			HasChanged
		}

		protected IgnoreValueChanged m_IgnoreValueChanged;

		#endregion
        
		public GxControlAdap(IElementWrapper wrapper)
			: base(wrapper, ResolvePropObj(wrapper.HtmlElement), true)
		{
		}

		public GxControlAdap(IElementWrapper wrapper, PropDefinitionCollection properties, bool bInitialize)
			: base(wrapper, properties, bInitialize)
		{

		}

		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			if (m_IgnoreValueChanged == IgnoreValueChanged.DoIt)
			{
				base.OnPropertyValueChanged(args);

				if (args != null && args.Name == "ControlType")
				{
					_Wrapper.Manager.Invalidate(_Wrapper, true);
				}
				else
				{
					_Wrapper.Manager.Invalidate(_Wrapper);
				}
			}
			else
			{
				// While suppressed, a change is only recorded, not propagated or invalidated.
				m_IgnoreValueChanged = IgnoreValueChanged.HasChanged;
			}
		}

		public override void OnSizeChanged()
		{
			// Set before the writes so each of them only marks HasChanged.
			m_IgnoreValueChanged = IgnoreValueChanged.IgnoreIt;
			IHTMLStyle style = _Wrapper.HtmlElement.GetStyle();
			this["GxWidth"] = style.GetWidth();
			this["GxHeight"] = style.GetHeight();
			// A manual resize turns automatic sizing off.
			this["AutoResize"] = false;
			bool hasChanged = (m_IgnoreValueChanged == IgnoreValueChanged.HasChanged);
			// Reset before the replay below so that it is actually handled; its null args take the
			// non-ControlType branch.
			m_IgnoreValueChanged = IgnoreValueChanged.DoIt;
			if (hasChanged)
			{
				OnPropertyValueChanged(null);
			}
		}

		protected override void SerializeToHtml(Hashtable props)
		{
			GxControlHelperUI.SerializeToHtml(_Wrapper.HtmlElement, props);
		}

		protected override bool SerializeFromHtml(Hashtable props)
		{
			return GxControlHelperUI.SerializeFromHtml(_Wrapper.HtmlElement, props);
		}

		public virtual string GetHTMLControl()
		{
			GxControlType controlType = GxControlHelperUI.GetControlType(_Wrapper.HtmlElement);
			return new WebControlRender(this).GetHTMLControl(controlType.ToString());
		}

		/// <summary>
		/// Default is read-only; GridAdap and UserControlAdap override this.
		/// </summary>
		public virtual bool RenderReadonly
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Static so it can run in the constructor initializer, before the instance exists.
		/// </summary>
		private static string ResolvePropObj(Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement elem)
		{
			return GxControlHelper.GetPropObj(GxControlHelperUI.GetControlType(elem));
		}

		/// <summary>
		/// Walks up from elem and returns the outermost gx or user control below the first
		/// container control; if elem itself is a container, elem is returned unchanged, and
		/// ancestors above a container are never examined.
		/// </summary>
		public static IHTMLElement HighestEnclosingGxControl(IHTMLElement elem)
		{
			for (IHTMLElement p = elem; p != null; p = p.GetParentElement())
			{
				if (GxControlHelperUI.IsContainerControl(p))
					return elem;
				if (GxControlHelperUI.IsGxControl(p) || GxControlHelperUI.IsUserControl(null, p))
					elem = p;
			}
			return elem;
		}

		/// <summary>
		/// Returns the id of the nearest element, starting with elem, that lies below any gx or
		/// user control; an empty string if such a control, or the top, is reached first.
		/// </summary>
		internal static string FirstEnclosingElementWithId(IHTMLElement elem)
		{
			for (IHTMLElement p = elem; p != null; p = p.GetParentElement())
			{
				if (GxControlHelperUI.IsGxControl(p) || GxControlHelperUI.IsUserControl(null, p))
					return string.Empty;

				object[] o = new object[1];
				p.GetAttribute("id", 0, o);
				// A missing attribute may come back as null or DBNull, and both count as no id.
				if (o[0] != null && o[0] != System.DBNull.Value)
					return o[0].ToString();
			}
			return string.Empty;
		}


		public static bool RecognizedElement(IHTMLElement elem)
		{
			// Unknown elements map to the enum's default value.
			return GxControlHelperUI.GetControlType(elem) != default(GxControlType);
		}

		public static GxControlAdap CreateAdapter(IElementWrapper wrapper)
		{
			// Checked first, so a user control never gets a type-specific adapter.
			if( GxControlHelperUI.IsUserControl(wrapper.KBObject, wrapper.HtmlElement) )
			{
				return new UserControlAdap(wrapper);
			}

			GxControlType ctrlType = GxControlHelperUI.GetControlType(wrapper.HtmlElement);
			switch ( ctrlType )
			{
				case GxControlType.Grid:
					return new GridAdap(wrapper);
				case GxControlType.Web:
					return new WebCompAdap(wrapper);
                case GxControlType.Layout:
                    return new LayoutAdap(wrapper);
				default:
					return new GxControlAdap(wrapper);
			}
		}
	}
}
