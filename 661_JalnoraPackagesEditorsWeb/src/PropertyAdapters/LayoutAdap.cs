/*
 * Layout control adapter that adds a typed FormId stored in the "formId" property and otherwise
 * behaves like GxControlAdap.
 */
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Properties;
using Jalnora.Packages.Editors.Web.PropertyAdapters;
using Jalnora.Elderen.UI.Common.MsHtml;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Packages.Editors.Web.PropertyAdapters
{
	class LayoutAdap : GxControlAdap
	{
        public LayoutAdap(IElementWrapper wrapper) : base(wrapper)
        { }

		public int FormId
		{
			get { return this.GetPropertyValue<int>("formId"); }
			set { this.SetPropertyValue("formId", value); }
		}
	}
}
