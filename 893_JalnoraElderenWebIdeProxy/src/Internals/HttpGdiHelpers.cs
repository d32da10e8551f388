/*
 * Turns GDI+ bitmaps into PNG HTTP responses and renders exception text into bitmaps, so an error
 * can be sent as an image through the same path.
 */
using System.Drawing;

using System.Linq;

using Jalnora.Common.Tracing;
using System;
using System.Drawing.Imaging;

namespace Jalnora.Elderen.WebIdeProxy.Internals
{
	internal  static class HttpGdiHelpers
	{
		/// <summary>
		/// Takes ownership of img and disposes it on every path. The PNG is encoded into memory
		/// before anything is copied to the response, so an encoding failure writes no bytes.
		/// Errors are traced and not rethrown.
		/// </summary>
		internal static void WriteImageToResponse(Bitmap img, System.Web.HttpResponse response)
		{
			using (img)
			{
				try
				{
					using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
					{
						EncoderParameters encoderParameters = new EncoderParameters(1);// because we want only 1 parmeter.
						EncoderParameter qualityParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
						encoderParameters.Param[0] = qualityParameter;

						ImageCodecInfo codecInfo = GetEncoderInfo("image/png");
						img.Save(ms, codecInfo, encoderParameters);
						byte[] buffer = ms.ToArray();

						response.OutputStream.Write(buffer, 0, buffer.Length);
						response.ContentType = "image/png";
						response.AppendHeader("Cache-Control", "no-cache");
						response.AppendHeader("Pragma", "no-cache");
					}
				}
				catch (Exception ex)
				{
					TraceManager.Error(ex.Message, ex);
				}
			}
		}

		/// <summary>
		/// Uses a fixed 500×500 canvas. The caller owns the returned bitmap and must dispose it.
		/// </summary>
		internal static Bitmap WriteExceptionImage(Exception ex)
		{
			Bitmap img = new Bitmap(500, 500);
			WriteExceptionImage(ex, 0, 0, 500, 500, img);			
			return img;
		}

		/// <summary>
		/// Fills the given rectangle white, then draws the message in red 10-point serif. The stack
		/// trace follows in black 8-point serif, starting 10 pixels lower.
		/// </summary>
		internal static void WriteExceptionImage(Exception ex, int x, int y, int width, int height, Bitmap bitmap)
		{
			Graphics gr = Graphics.FromImage(bitmap);
			using (SolidBrush white = new SolidBrush(Color.White))
			{
				gr.FillRectangle(
					white,
					new Rectangle(x, y, width, height));
			}

			using (Font errorFont = new Font(FontFamily.GenericSerif, 10))
			{
				using (SolidBrush red = new SolidBrush(Color.Red))
				{
					gr.DrawString(ex.Message, errorFont, red, new Rectangle(x, y, width, height));
				}
			}
			using (Font errorFont = new Font(FontFamily.GenericSerif, 8))
			{
				using (SolidBrush black = new SolidBrush(Color.Black))
				{
					gr.DrawString(ex.StackTrace, errorFont, black, new Rectangle(x, y + 10, width, height - 10));
				}
			}
		}

		/// <summary>
		/// Returns null when no installed encoder matches the MIME type.
		/// </summary>
		static ImageCodecInfo GetEncoderInfo(String mimeType)
		{
			return ImageCodecInfo.GetImageEncoders().FirstOrDefault(t => t.MimeType == mimeType);
		}
	}
}
