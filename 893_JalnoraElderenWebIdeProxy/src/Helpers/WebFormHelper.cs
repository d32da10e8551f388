/*
 * Renders a web form part to a bitmap and writes it to an HTTP response. WriteWebFormToResponse
 * calls GetImage, which takes a lock shared by all instances and stores the part in a field.
 * GetImage then runs GetImageSTA on a thread from Threading.CreateServerThread, joins it and
 * returns the bitmap that thread left in m_Bmp. GetImageSTA renders the form's preview HTML, puts
 * in front of it a stylesheet link to the CSS file written by GetCss, and draws the result with
 * HtmlRender.
 */
using System;
using System.Threading;
using System.Web;
using System.Drawing;
using Jalnora.Elderen.Common;
using System.Windows.Forms;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.UI.Common.MsHtml;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Tracing;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Internals;
using System.IO;
using System.ComponentModel;
using System.Configuration;
using Jalnora.Elderen.Common.ConfigGx;


namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
	public class WebFormHelper
	{
		private readonly bool m_DrawFormHtml = string.Equals(ConfigurationManager.AppSettings["DebugWebformHtml"], "true", StringComparison.InvariantCultureIgnoreCase);

		// this must be used whenever easy does a HTML call
		private static readonly object m_Root = new object();
		/// <summary>
		/// Set by GetImageSTA and read back by GetImage after Join; a rendering error replaces it
		/// with an image of the exception.
		/// </summary>
		private Bitmap m_Bmp;
		private GxWebFormPart m_Part;

		private void GetImageSTA(object req)
		{
			TraceManager.Debug("Generating webform image");

			try
			{
				string formHtml = WebFormRenderUI.RenderForm(m_Part.InnerPart, Jalnora.Elderen.Common.Parts.GetXmlOptions.Preview);
				// When no theme resolves, GetCss returns an empty string and the link gets an
				// empty href.
				formHtml = string.Format(@"<link rel=""stylesheet"" type=""text/css"" href=""{0}"" >", GetCss()) + formHtml;
				HtmlRender render = new HtmlRender();

				m_Bmp = render.Render(formHtml);
			}
			catch (Exception e)
			{
				m_Bmp = HttpGdiHelpers.WriteExceptionImage(e);
			}
		}

		private void WebOnDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs webBrowserDocumentCompletedEventArgs)
		{
			if (((WebBrowser)sender).ReadyState != WebBrowserReadyState.Complete)
			{
				TraceManager.Debug("DocumentCompleted triggered, but not ready yet");
			}
		}

		public void WriteWebFormToResponse(GxWebFormPart form, HttpResponse response)
		{
			try
			{
				HttpGdiHelpers.WriteImageToResponse(GetImage(form), response);
			}
			catch (Exception ex)
			{
				TraceManager.Error("Unable to generate webform image", ex);
			}
		}

		private Bitmap GetImage(GxWebFormPart part)
		{
			try
			{
				// m_Root is static, so renders run one at a time across all instances, and m_Part
				// and m_Bmp are only touched while the lock is held.
				lock (m_Root)
				{
					m_Part = part;
					Thread thread = Threading.CreateServerThread(GetImageSTA);

					// renders the panel in a local thread
					thread.Start();
					thread.Join();

					return m_Bmp;
				}
			}
			catch (Exception e)
			{
				return HttpGdiHelpers.WriteExceptionImage(e);
			}
		}

		private string GetCss()
		{
			// The CSS file is written to the KB location and named after the Theme property. The
			// theme's images go into a folder there whose name is the ImagesPrefix setting
			// followed by Resources.
			KBObjectReference styleSheet = m_Part.InnerPart.KBObject.GetPropertyValue("Theme") as KBObjectReference;
			if (styleSheet != null)
			{
				string styleSheetName = TypeDescriptor.GetConverter(styleSheet).ConvertToString(new TypeDescriptorContext(null, m_Part.InnerPart.KBObject), styleSheet);
				string filePath = Path.Combine(m_Part.InnerPart.KBObject.KB.Location, string.Format(@"{0}.css", styleSheetName));
				string rscDir = ConfigGx.GetValue(m_Part.InnerPart.KBObject.KB, "ImagesPrefix") + "Resources";
			    string rscPath = Path.Combine(m_Part.InnerPart.KBObject.KB.Location, rscDir);
				if (!Directory.Exists(rscPath))
				{
					Directory.CreateDirectory(rscPath);
				}

			    Theme theme = KBObject.Get(m_Part.InnerPart.KBObject.Model.GetDesignModel(), styleSheet.EntityKey) as Theme;
			    if (theme != null)
			    {
                    theme.WriteCssSourceToFile(filePath, rscDir, true);
                    theme.SaveImagesTo(rscPath);
                    return filePath;
			    }
			}
			return string.Empty;
		}
	}
}
