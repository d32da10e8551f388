/*
 * Records where in a web form part a named control sits, so it can be reported as a position whose
 * text comes from the formatted control-position message.
 */
using Jalnora.Common.Location;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public class WebControlPosition : KBObjectPosition
	{

		private readonly string m_ControlName;


		public WebControlPosition(WebFormPart part, string controlName)
			: base(part)
		{
			m_ControlName = controlName;
		}

		public string ControlName
		{
			get
			{
				return m_ControlName;
			}
		}

		/// <summary>
		/// A null name yields no position, so the tag overload also returns null whenever the
		/// helper finds no name for the tag.
		/// </summary>
		public static IPosition Get(WebFormPart part, string controlName)
		{
			if (controlName == null)
			{
				return null;
			}
			return new WebControlPosition(part, controlName);
		}

		public static IPosition Get(WebFormPart part, IWebTag webTag)
		{
			return Get(part, WebFormHelper.GetControlName(webTag));
		}

		public override string ToString()
		{
			return Messages.FormatControlPosition(m_ControlName, Messages.WebForm);
		}
	}
}
