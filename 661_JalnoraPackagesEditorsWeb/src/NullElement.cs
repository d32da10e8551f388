/*
 * Provides two wrappers that have no column structure of their own. NullElementWrapper represents
 * no element: it is built with a null HTML element, a placeholder type name and a plain tag
 * adapter. GxObjectWrapper, on render, reads the "Object" and "Class" values serialized in its
 * element and looks up a web form provider for that class GUID. When a provider exists, the
 * element's content is replaced with the provider's HTML and marked non-editable and atomically
 * selectable.
 */
using System;
using System.Collections;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Packages.Editors.Web.PropertyAdapters;
using Jalnora.Packages.Editors.Web;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Elderen.Common.Objects;
using System.Windows.Forms;
using Jalnora.Common.Helpers.ErrorHandling;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;

namespace Jalnora.Packages.Editors.Web
{
	internal class NullElementWrapper : BaseParentElementWrapper
	{
		/// <summary>
		/// Passes a null HTML element to the base wrapper.
		/// </summary>
		public NullElementWrapper(WrapperManager wrapperManager)
			: base(wrapperManager, null)
		{
		}

		#region IElement Members
		public override string TypeName
		{
			get
			{
				return "NULL!!!";
			}
		}
		protected override HtmlControlAdap CreatePropertyAdapter()
		{
			return new HtmlTagAdap(this);
		}
		#endregion
	}
	// este wrapper hace de interfase entre lo que genera el para el html 
	// (igual al NullElementWrapper, pero dentro de un span, ver ojbecthtmlgenerator)
	// y un editor GX.
	internal class GxObjectWrapper : BaseParentElementWrapper
	{
		public override IElementWrapper[] Children
		{
			// Returns null rather than an empty array, so callers must handle null.
			get
			{
				return null;
			}
		}
		public GxObjectWrapper(WrapperManager wrapperManager, IHTMLElement e)
			: base(wrapperManager, e)
		{
		}
		protected override void DoRender(bool safeRender)
		{
			base.DoRender(safeRender);
			Hashtable d = new Hashtable();
			Jalnora.Elderen.UI.Common.MsHtml.GxControlHelperUI.SerializeFromHtml(this.HtmlElement, d);
			object objClass = d["Object"];
			object guidClass = d["Class"];
			// Rendering changes nothing beyond the base render unless both values were serialized.
			if (objClass != null && guidClass != null)
			{
				// int.Parse and the Guid constructor throw FormatException if the stored values
				// are not in the expected form.
				int intObjClass = int.Parse(objClass.ToString());
				Guid gClass = new Guid(guidClass.ToString());
				Jalnora.Architecture.UI.Framework.Services.IWebFormControlProvider webControl = Jalnora.Architecture.UI.Framework.Services.UIServices.WebForm.GetControlProvider(gClass);
				if (webControl != null)
				{

					this.HtmlElement.SetInnerHTML(webControl.GetHtml(new Jalnora.Udm.Framework.EntityKey(gClass, intObjClass)));
					// ContentEditable false keeps the generated HTML from being edited in place,
					// and AtomicSelection makes it selectable only as a whole.
					this.HtmlElement.SetAttribute("ContentEditable", "false", 0);
					this.HtmlElement.SetAttribute("AtomicSelection", "true", 0);
				}

			}
		}
		protected override HtmlControlAdap CreatePropertyAdapter()
		{
			return new HtmlTagAdap(this);
		}
	}

}
