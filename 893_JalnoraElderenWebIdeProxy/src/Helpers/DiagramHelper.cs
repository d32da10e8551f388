using System;
using System.Threading;
using System.Web;
using g1 = Jalnora.Elderen.Common.Objects.Diagram;
using g2 = Jalnora.Packages.Diagram.DiagramDocument;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{

    /// <summary>
    /// Renders diagrams through Nevron on a separate thread, serialized by a static lock, and
    /// writes the image to the response.
    /// </summary>
    public class DiagramHelper
    {
        #region Constructor / Destructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public DiagramHelper()
        {
            // Every instance calls this, but the static flag lets only the first call set the
            // license.
            InitializeNevronLicense();
        }
        #endregion


        #region Attributes
        /// <summary>
        /// Diagram to render.
        /// </summary>
        private Objects.GxDiagram m_diagram = null;
        /// <summary>
        /// Image result.
        /// </summary>
        private System.Drawing.Bitmap m_image = null;
        #endregion


        #region Static Methods
        static private bool m_NV_initialized = false;		//Variable que sabe si ya se inicializo la licensia de Nevron.
        private static Object root = new object();		//Objeto sobre el que se serializa la generacion de imagenes.
        private static string Nevron2006Q1License = "<nevron-license-key>"; //Clave de Licensia de Nevron para full extensiones.
        /// <summary>
        /// Inicializa la licencia de Nevron si esta no fue inicializada aun. (2006Q1 Productivity)
        /// </summary>
        private static void InitializeNevronLicense()
        {
            // The flag is checked and set without a lock, so two constructors running at once may
            // both apply the license.
            if (!m_NV_initialized)
            {
                NLicense l1 = new NLicense(Nevron2006Q1License);
                NLicenseManager.Instance.SetLicense(l1);
                // The license is locked after it is set so that later SetLicense calls cannot
                // replace it.
                NLicenseManager.Instance.LockLicense = true;
                m_NV_initialized = true;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Rescate una imagen de el diagrama.
        /// </summary>
        /// <param name="diagram">Diagrama al cual se le rescatará la imagen asociada</param>
        /// <returns>la imagen del diagrama</returns>
        private System.Drawing.Bitmap GetImage(Objects.GxDiagram diagram)
        {
            try
            {
                // The lock is shared by all instances because m_diagram and m_image carry the
                // request to the worker thread and its result back.
                lock (root)
                {
                    m_diagram = diagram;
                    Thread th = Internals.Threading.CreateServerThread(GetImageSTA);
                    // Join blocks until the worker has stored m_image; without it the return could
                    // read a stale or null image.
                    th.Start(); th.Join();
                    return m_image;
                }
            }
            catch (Exception ex)
            {
                return Internals.HttpGdiHelpers.WriteExceptionImage(ex);
            }
        }

        /// <summary>
        /// Rescata una imagen del objeto diagrama pasado como parámetro y la escribe directamente en 
        /// el stream de salida del HTTP Response
        /// </summary>
        /// <param name="diagram">Diagram del cual se generará la imagen.</param>
        /// <param name="response">referencia al objeto Response de ASP.NET</param>
        public void WriteDiagramToResponse(Objects.GxDiagram diagram, HttpResponse response)
        {
            // Errors while writing the response are swallowed, since there is no other channel
            // left to report them.
            try
            {
                Internals.HttpGdiHelpers.WriteImageToResponse(GetImage(diagram), response);
            }
            catch { /*Discard, there is nothing we can do.*/ }
        }

        private void GetImageSTA(Object req)
        {
            try
            {
                // The cast to g1 means only objects of that type render; any other type throws and
                // yields the error image.
                g2 diagramDocument = new g2(m_diagram.InnerKBObject);
                diagramDocument.UpdateFromGraph(((g1)m_diagram.InnerKBObject).DiagramPart.Graph);
                m_image = diagramDocument.RenderToBitmap();
            }
            catch (Exception ex)
            {
                m_image = Internals.HttpGdiHelpers.WriteExceptionImage(ex);
            }
        }
        #endregion
    }
}
