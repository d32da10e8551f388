/*
 * Base wrapper for generated controls in the HTML designer. Its base name, borders, type name,
 * icon and name property are each chosen from the control type read from the element's HTML on
 * every access. Rendering asks the property adapter for fresh control HTML and swaps it into the
 * element, with two hooks that let subclasses save and restore inner content around the swap. When
 * the swap replaces the element object, the manager's cache is updated. ButtonWrapper only fixes
 * its base name.
 */
using System;
using System.Collections.Generic;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Common;
using System.Drawing;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.UI.Common.MsHtml;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers.Structure;

namespace Jalnora.Packages.Editors.Web
{
	internal class GxControlWrapper : BaseParentElementWrapper
	{
		public GxControlWrapper(WrapperManager wrapperManager, IHTMLElement e)
			: base(wrapperManager, e)
		{
		}
		/// <summary>
		/// Grids may always take their base name from the resolver; other types defer to the base
		/// class.
		/// </summary>
		protected override bool CanUseBaseControlName
		{
			get
			{
				if (GxControlHelperUI.GetControlType(this.HtmlElement) == GxControlType.Grid)
					return true;
				return base.CanUseBaseControlName;
			}
		}

		/// <summary>
		/// A grid uses the resolver's name with '&amp;' removed, and falls through to the base name
		/// if there is none. The listed types have fixed names, and any other type uses the base
		/// name.
		/// </summary>
		protected override string BaseControlName
		{
			get
			{
				GxControlType controlType = GxControlHelperUI.GetControlType(this.HtmlElement);
				switch (controlType)
				{
					case GxControlType.Grid:
						string rname = OBJ_CTRL_NAME_DefaultResolver.Get(this.PropertyAdapter);
						if (rname != null)
							return rname.Replace("&", String.Empty);
						break;
					case GxControlType.Text:
						return "TextBlock";
					case GxControlType.WebComp:
						return "WebComp";
					case GxControlType.EmbPage:
						return "EmbPage";
					case GxControlType.GraphicLayout:
						return "Layout";
					case GxControlType.ErrViewer:
						return "ErrViewer";
					case GxControlType.DataArea:
						return "DataArea";
					case GxControlType.ContHolder:
						return "ContHolder";
				}
				return base.BaseControlName;
			}
		}

		/// <summary>
		/// Only the five listed control types get borders.
		/// </summary>
		protected override bool ShowBorders
		{
			get
			{
				GxControlType controlType = GxControlHelperUI.GetControlType(this.HtmlElement);
				return controlType == GxControlType.WebComp ||
						controlType == GxControlType.EmbPage ||
						controlType == GxControlType.GraphicLayout ||
						controlType == GxControlType.DataArea ||
						controlType == GxControlType.ContHolder;
			}
		}

		protected override IHTMLElement2 BehaviorElement
		{
			get { return GxControlHelperUI.ControlElem(this.HtmlElement); }
		}

		/// <summary>
		/// Used both as a string resource key and as an icon key; for example, a Grid type gives
		/// "htmlGrid".
		/// </summary>
		private string ResourceName
		{
			get
			{
				string controlTypeName = GxControlHelperUI.GetControlType(this.HtmlElement).ToString();
				return "html" + controlTypeName;
			}
		}

		public override string  TypeName
		{
			get
			{
				return Jalnora.Packages.WebEditor.GxHtmlEditor.PackageResources.Strings.LoadString(ResourceName);
			}
		}

		protected override Icon GetIcon(Size size)
		{
			return Jalnora.Elderen.UI.Resources.ResourcesHelper.GetIcon(ResourceName, size);
		}

		protected override PropertyAdapters.HtmlControlAdap CreatePropertyAdapter()
		{
			return PropertyAdapters.GxControlAdap.CreateAdapter(this);
		}

		/// <summary>
		/// The order matters: save the inner elements from the old element, update the HTML (which
		/// may replace m_HtmlElement through ref), restore into the current element, then re-key
		/// the cache if the reference changed. Both hooks are empty in this class.
		/// </summary>
		protected override void DoRender(bool safeRender)
		{
			base.DoRender(safeRender);
			//id_23304 : se recupera la informacion del html generado y se resetea para que no actue la cache.
			PropertyAdapters.GxControlAdap propertyAdapter = (PropertyAdapters.GxControlAdap)PropertyAdapter;
			IHTMLElement oldHtmlElem = this.m_HtmlElement;

			Dictionary<string, string> innerElements = new Dictionary<string, string>();
			LoadInnerElements(oldHtmlElem, innerElements);

			GxControlHelperUI.UpdateHTMLControl(ref m_HtmlElement, propertyAdapter.GetHTMLControl(), propertyAdapter.RenderReadonly, safeRender);
			RestoreInnerElements(m_HtmlElement, innerElements);

			if (oldHtmlElem != m_HtmlElement)
			{
				Manager.UpdateCache(oldHtmlElem, m_HtmlElement); //Es necesario, porque el elemento pudo cambiar totalmente su html interno.
			}
		}
		protected virtual void RestoreInnerElements(IHTMLElement e, Dictionary<string, string> innerElements)
		{
		}
		protected virtual void LoadInnerElements(IHTMLElement e, Dictionary<string, string> innerElements)
		{
		}
		protected override string ControlNamePropertyName
		{
			get
			{
				// Text controls keep their name in the "id" property instead of "ControlName".
				if (GxControlHelperUI.GetControlType(this.HtmlElement) == GxControlType.Text)
					return "id";
				return "ControlName";
			}
		}
		/// <summary>
		/// Reads the name property from the HTML. If it is absent, a grid falls back to the
		/// resolver's name (here with '&amp;' kept) and other types use the base name.
		/// </summary>
		public override string ControlName
		{
			get
			{
				object result = GxControlHelperUI.GetPropertyValueFromHtml(this.HtmlElement, this.ControlNamePropertyName);
				if (result == null)
				{
					if (GxControlHelperUI.GetControlType(this.HtmlElement) == GxControlType.Grid)
					{
						result = OBJ_CTRL_NAME_DefaultResolver.Get(this.PropertyAdapter);
						if (result != null)
							return result.ToString();
					}
					return base.ControlName;
				}

				return result.ToString();
			}
		}
		public override string ContextMenuId
		{
			get
			{
				return "WebControlContextMenu";
			}
		}

	}
	internal class ButtonWrapper : GxControlWrapper
	{
		public ButtonWrapper(WrapperManager wrapperManager, IHTMLElement e)
			: base(wrapperManager, e)
		{
		}
		/// <summary>
		/// Fixed regardless of what GetControlType would report.
		/// </summary>
		protected override string BaseControlName
		{
			get { return "Button"; }
		}

	}
}
