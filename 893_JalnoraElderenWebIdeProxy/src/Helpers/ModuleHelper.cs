using System;
using System.Threading;
using Jalnora.Elderen.WebIdeProxy.Objects;
using Jalnora.Packages.Diagram;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.Internals;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
    /// <summary>
    /// Renders a module's diagram part to a bitmap on a separate STA thread; the instance fields
    /// carry the input and the result between the calling thread and the worker.
    /// </summary>
    public class ModuleHelper
    {
        /// <summary>
        /// Static, so it is shared by every instance and only one render runs at a time across the
        /// process.
        /// </summary>
        static object root = new object();

        //License initialization
        private static bool m_NV_initialized = false;
        private static string Nevron2006Q1License = "NEVRON-LICENSE-KEY-PLACEHOLDER";

        public ModuleHelper()
        {
            InitializeNevronLicense();
        }
        /// <summary>
        /// Installs the Nevron licence and locks it, so later SetLicense calls cannot replace it.
        /// </summary>
        private static void InitializeNevronLicense()
        {
            if (!m_NV_initialized)
            {
                Nevron.Utility.NLicense lic = new Nevron.Utility.NLicense(Nevron2006Q1License);
                Nevron.Utility.NLicenseManager.Instance.SetLicense(lic);
                Nevron.Utility.NLicenseManager.Instance.LockLicense = true;
            }
        }

        // Obtains a bitmap from the Diagram.
        // Must be executed in an STA different from the calling one.
        private System.Drawing.Bitmap GetImage(GxModule module)
        {
            try
            {
                lock (root)
                {
                    // Set before the worker starts, because GetImageSTA reads the module from this
                    // field.
                    m_module = module;
                    Thread server = Threading.CreateServerThread(GetImageSTA);
                    server.Start();
                    // Join blocks until the worker finishes, so m_image is fully written before it
                    // is returned.
                    server.Join();
                    return m_image;
                }
            }
            catch (Exception ex)
            {
                return HttpGdiHelpers.WriteExceptionImage(ex);
            }
        }

        // Obtains a bitmap from the Diagram and outputs it to the HttpResponse.
        // Must be executed in an STA different from the calling one.
        public void WriteDiagramToResponse(GxModule module, System.Web.HttpResponse response)
        {
            // Any failure while writing the response is swallowed, so the response may be left
            // without an image.
            try
            {
                HttpGdiHelpers.WriteImageToResponse(GetImage(module), response);
            }
            catch
            {
            }
        }

        // Auxiliary method to be executed in an STA thread in order 
        // to create the Windows Forms controls.
        void GetImageSTA(object req)
        {
            try
            {
                DiagramDocument doc = new DiagramDocument(m_module.InnerKBObject);

                // If the module has several diagram parts, the last one rendered wins.
                foreach (GxKBObjectPart p in m_module.GetParts())
                {
                    // Only an exact DiagramPart matches; derived part types are skipped.
                    if (p.InnerPart.GetType() == typeof(DiagramPart))
                    {

                        doc.UpdateFromGraph(((DiagramPart)p.InnerPart).Graph);

                        m_image = doc.RenderToBitmap();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are turned into an image, so the caller still gets a bitmap to send.
                m_image = HttpGdiHelpers.WriteExceptionImage(ex);
            }
        }

        GxModule m_module;
        System.Drawing.Bitmap m_image;

    }
}
