/*
 * Shows a control as an image of HTML. The HtmlRenderer library draws the text into a white
 * 640x480 image, which is shown stretched in a picture box. The box is created on the first
 * Control read. SetProperties refetches the HTML from the parent and, if the box already exists,
 * clears and redraws it. Images referenced by the HTML are loaded through the nested helper's
 * callbacks.
 */
using System;
using System.Drawing;
using System.Net;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls
{
	class XslRender : IUserControlSDEditorRender
	{
		private string m_text;
		private UserControlBox m_Parent;
		private string m_ControlName;
		private Control m_control;

		internal XslRender(UserControlBox uc, string text, string controlName)
		{
			m_text = text;
			m_Parent = uc;
			m_ControlName = controlName;
		}
		public Control Control
		{
			get
			{
				if (m_control == null)
				{
					PictureBox pic = new PictureBox();
					pic.Paint += (sender, e) =>
					{
					};


					pic.SizeMode = PictureBoxSizeMode.StretchImage;
					pic.Dock = DockStyle.Fill;

					m_control = pic;
					// Must follow the assignment of m_control, because Render draws only into
					// m_control as a PictureBox.
					Render();
				}

				return m_control;
			}
		}
		private void Render()
		{

			// A rendering exception is caught here and leaves the picture box without a new image.
			try
			{
				if (m_control is PictureBox picCtrl)
				{
					// The output is bounded to 640x480, and StretchImage then scales it to the
					// box.
					System.Drawing.Image result = TheArtOfDev.HtmlRenderer.WinForms.HtmlRender.RenderToImage(m_text, new Size(640, 480),
						Color.White, null,
						null,
						HtmlRenderingHelper.OnImageLoad);
					
					picCtrl.Image = result;

				}
			} catch
			{
			}
		}
		public void SetProperties(PropertiesObject properties)
		{
			m_ControlName = m_Parent?.Element.Attributes.GetPropertyValue<string>("controlName");

			m_text = m_Parent.GetHtmlRenderization();
			if (m_control != null)
			{
				(m_control as PictureBox).Image = null;
				Render();
			}
		}

		/// <summary>
		/// Image-loading callbacks and support routines for HtmlRenderer.
		/// </summary>
		internal static class HtmlRenderingHelper
		{
		private static readonly Dictionary<string, System.Drawing.Image> _imageCache = new Dictionary<string, System.Drawing.Image>(StringComparer.OrdinalIgnoreCase);

			/// <summary>
			/// Return true if the code is running on mono runtime.
			/// </summary>
			public static bool IsRunningOnMono()
			{
				// Mono is detected by whether the type Mono.Runtime can be resolved.
				return Type.GetType("Mono.Runtime") != null;
			}

			public static Bitmap CreateImageForTransparentBackground()
			{
				// Produces a 10x10 white tile with 5x5 control-colored squares at the top-left and
				// bottom-right.
				var bitmap = new Bitmap(10, 10);
				using (Graphics graphics = Graphics.FromImage(bitmap))
				{
					graphics.Clear(Color.White);
					graphics.FillRectangle(SystemBrushes.Control, new Rectangle(0, 0, 5, 5));
					graphics.FillRectangle(SystemBrushes.Control, new Rectangle(5, 5, 5, 5));
				}

				return bitmap;
			}

			public static System.Drawing.Image TryLoadResourceImage(string src)
			{
				// The check ignores case, so https sources also match. Any other source returns
				// null and no callback is made.
				if (src.ToLower().StartsWith("http"))
				{
					WebClient wc = new WebClient();
					var imgArray = wc.DownloadData(src);	
					return System.Drawing.Image.FromStream(new MemoryStream(imgArray));
				}

				return null;
			}

			public static void OnImageLoad(object sender, TheArtOfDev.HtmlRenderer.Core.Entities.HtmlImageLoadEventArgs e)
			{
				ImageLoad(e, false);
			}

			public static void OnImageLoadPdfSharp(object sender, TheArtOfDev.HtmlRenderer.Core.Entities.HtmlImageLoadEventArgs e)
			{
				ImageLoad(e, true);
			}

			public static void ImageLoad(TheArtOfDev.HtmlRenderer.Core.Entities.HtmlImageLoadEventArgs e, bool pdfSharp)
			{
				var img = TryLoadResourceImage(e.Src);
				if (img != null)
				{
					// The callback passes the downloaded image to the renderer for that image
					// source.
					e.Callback(img);
				}
			}


		}
	}
}
