using System;
using System.Threading;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.Common.Parts.Layout;
using System.Drawing;
using Jalnora.Packages.ReportEditor;
using Jalnora.Elderen.WebIdeProxy.Internals;
using DevExpress.XtraReports;
using System.Web;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
    /// <summary>
    /// Renders a report layout to a bitmap through a DevExpress DesignPanel on a separate STA
    /// thread.
    /// </summary>
    public class ReportLayoutHelper
    {
        /// <summary>
        /// Static, so renders are serialised across instances while the fields pass data between
        /// threads.
        /// </summary>
        static object root = new object();
        GxProcedureLayoutPart m_layout;
        int m_width;
        int m_height = 45;
        Bitmap m_image;

        /// <summary>
        /// Pixel allowances added to the computed sizes; the panel is never smaller than MIN_W by
        /// MIN_H.
        /// </summary>
        const int BAND_H = 23;
        const int MARGIN = 21;
        const int MIN_H  = 400;
        const int MIN_W  = 815;

        // Obtains a bitmap from the report layout.
        // Must be executed in an STA different from the calling one.
        private System.Drawing.Bitmap GetImage(GxProcedureLayoutPart layout)
        {
            try
            {
                lock (root)
                {
                    m_layout = layout;
                    Thread server = Threading.CreateServerThread(GetImageSTA);
                    server.Start();
                    server.Join();
                    return m_image;
                }
            }
            catch (Exception ex)
            {
                return HttpGdiHelpers.WriteExceptionImage(ex);
            }
        }

        // Obtains a bitmap from the report layout and outputs it to the HttpResponse.
        // Must be executed in an STA different from the calling one.
        public void WriteLayoutToResponse(GxProcedureLayoutPart layout, HttpResponse response)
        {
            try
            {
                HttpGdiHelpers.WriteImageToResponse(GetImage(layout), response);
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
                ReportDocument doc = new ReportDocument();
                ReportLayout layout = m_layout.m_layout.Layout;
                doc.ReportLayout = layout;

                // Page width in pixels plus MARGIN.
                m_width = ReportUnits.ReportToPixelWidth(doc.PageSize.Width) + MARGIN;

                foreach (Band b in doc.Bands)
                {
                    // Each band adds its pixel height plus BAND_H, starting from the 45 that
                    // m_height holds in a new instance. For example, bands of 100 and 50 px give
                    // 45+123+73=241, which is then raised to MIN_H, 400.
                    m_height += ReportUnits.ReportToPixelHeight(b.Height) + BAND_H;
                }

                using (DesignPanel panel = new DesignPanel())
                {
                    panel.OpenReport(doc);
                    panel.Height = m_height > MIN_H ? m_height : MIN_H;
                    panel.Width  = m_width > MIN_W ? m_width : MIN_W;

                    // Lets the panel process pending layout and paint messages before it is
                    // captured.
                    System.Windows.Forms.Application.DoEvents();

                    // The bitmap matches the panel size after the minimums are applied.
                    m_image = new Bitmap(panel.Width, panel.Height);
                    panel.DrawToBitmap(m_image, new Rectangle(0, 0, panel.Width, panel.Height));
                }
            }
            catch (Exception ex)
            {
                m_image = HttpGdiHelpers.WriteExceptionImage(ex);
            }
        }
    }
}
