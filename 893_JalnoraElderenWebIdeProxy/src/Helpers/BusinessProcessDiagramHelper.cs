using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading;
using System.Web;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.Objects;
using g1 = Jalnora.Aldanix.Common.Parts.BusinessProcessDiagramPart;
using g2 = Jalnora.Aldanix.Common.Objects.BusinessProcessDiagramObject;
using g3 = Jalnora.Aldanix.UI.BPMNEditor.BusinessProcessDiagramViewDocument;
using g4 = Jalnora.Aldanix.UI.BPMNEditor.BpmnEditor;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
	/// <summary>
	/// Renders business process diagrams on a separate thread and writes the image to an HTTP
	/// response, falling back to an error image.
	/// </summary>
	public class BusinessProcessDiagramHelper
	{

		// fields
		/// <summary>
		/// Diagram requested.
		/// </summary>
		private GxBusinessProcessDiagramObject m_Diagram;

		/// <summary>
		/// Generated image
		/// </summary>
		private Bitmap m_Image;

		/// <summary>
		/// Object used to serialize the rendering process.
		/// </summary>
		private static object s_Root = new object();

		#region WriteDiagramToResponse
		/// <summary>
		/// Renders an image of the passed Business Process Diagram and writes the result to the response object.
		/// </summary>
		/// <param name="diagram">Wrapped Business Process Diagram to be rendered.</param>
		/// <param name="response">The HttpResponse object where the image is written to.</param>
		public void WriteDiagramToResponse(GxBusinessProcessDiagramObject diagram, HttpResponse response)
		{
			try
			{
				HttpGdiHelpers.WriteImageToResponse(GetImage(diagram), response);
			}
			catch
			{ /*Discard, there is nothing we can do.*/ }
		}
		/// <summary>
		/// Renders an image of the passed Business Process Diagram.
		/// </summary>
		/// <param name="diagram">Wrapped Business Process Diagram to be rendered.</param>
		/// <returns>the rendered image</returns>
		private System.Drawing.Bitmap GetImage(GxBusinessProcessDiagramObject diagram)
		{
			try
			{
				// The lock is static but the fields are per instance, so it serializes all renders
				// across instances; m_Diagram and m_Image must only be touched while it is held.
				lock (s_Root)
				{
					m_Diagram = diagram;
					// The worker hands its result back only through m_Image, so Join must finish
					// before the field is read.
					Thread th = Threading.CreateServerThread(GetImageSTA);
					th.Start(); th.Join();
					return m_Image;
				}
			}
			catch (Exception ex)
			{
				// Any failure in starting or joining the thread still yields an image, so the
				// caller always has something to write.
				return HttpGdiHelpers.WriteExceptionImage(ex);
			}
		}
		/// <summary>
		/// DiagramDocument rendering process to be executed under STA mode.
		/// </summary>
		/// <param name="req">Discarded parameter</param>
		private void GetImageSTA(object req)
		{
			try
			{
                g3 diagramDocument = new g3();
                g1 diagramPart = m_Diagram.InnerKBObject.Parts.Get<g1>();
				// The assembled document is not passed on; the bitmap below is built from the
				// knowledge base object alone.
				diagramDocument.ModelDocument = diagramPart.Document;
                m_Image = g4.GetBitmap((g2)m_Diagram.InnerKBObject);
			}
			catch (Exception ex)
			{
				// Failures inside the worker become an error image here because an exception on
				// the worker thread would not reach GetImage.
				m_Image = HttpGdiHelpers.WriteExceptionImage(ex);
			}
		}
        #endregion
        #region Constructor

        #endregion
    }
}
