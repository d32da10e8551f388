/*
 * Static wrappers that return the opening and closing XML fragments of a multi-form and of the
 * HTML or layout forms inside it, delegating to MultiFormSerializer. Callers concatenate the
 * returned strings and have to pair each Begin call with its End call.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using WebForm = Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Events;

namespace Jalnora.Elderen.Common.Helpers
{
	public static class WebMultiForm
	{        
		public static string BeginMultiForm(int rootFormId)
		{
			return MultiFormSerializer.BeginMultiFormXml(rootFormId);
		}

		public static string EndMultiForm()
		{
			return MultiFormSerializer.EndMultiFormXml();
		}

		public static string BeginHtmlForm(int formId)
		{
			return MultiFormSerializer.BeginFormXml(formId, WebForm.MultiForm.Html);
		}

		public static string EndHtmlForm()
		{
			return MultiFormSerializer.EndFormXml();
		}

		/// <summary>
		/// Adds an opening detail tag after the form header, so layout content sits inside detail;
		/// EndLayoutForm closes detail before the form, the reverse of this order.
		/// </summary>
		public static string BeginLayoutForm(int formId)
		{
			return MultiFormSerializer.BeginFormXml(formId, WebForm.MultiForm.Layout) + General.BeginTag("detail");
		}

		public static string EndLayoutForm()
		{
			return General.EndTag("detail") + MultiFormSerializer.EndFormXml();
		}
	}
}
