/*
 * Renders a Windows form part to a bitmap and writes it as an image into an HTTP response.
 * WriteWinFormToResponse maps the requested class text to a FormType, scans the part's document
 * definitions for a form class entity of that type, and passes that class's name to GetImage.
 * GetImage stores the part and class name in instance fields, runs GetImageSTA on a separate
 * server thread, waits for it, and then reads the bitmap the thread left in m_image. The static
 * lock spans that field handoff, so only one render runs at a time across all instances. Rendering
 * errors become an exception image instead of propagating.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Common.Properties;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Packages.Editors.Win;
using Jalnora.WinEditor.DesignerControl;
using Jalnora.Elderen.Common.Parts.Form.DOM; 

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
    public class WinFormHelper
    {
        /// <summary>
        /// Shared by every instance, so GetImage calls are serialized process-wide.
        /// </summary>
        static object root = new object();
        private GxWinFormPart m_part;
        private string m_formClass = "Windows";
        private Bitmap m_image;


        private Bitmap GetImage(GxWinFormPart part, string formClass)
        {
            
            try
            {
				lock (root)
				{
					m_part = part;
					m_formClass = formClass;
					// The worker reads m_part and m_formClass and writes m_image, so these fields
					// are set before Start, and m_image is read only after Join returns.
					Thread t = Internals.Threading.CreateServerThread(GetImageSTA);
					t.Start();
					t.Join();
					return m_image;
				}
			}
            catch (Exception e)
            {
                // Errors raised while starting or joining the thread produce an exception image
                // rather than an exception.
                return HttpGdiHelpers.WriteExceptionImage(e);
            }
        }

        public void WriteWinFormToResponse(GxWinFormPart form, HttpResponse response, string formClass)
        {
            try
            {
                // This 1x1 bitmap is what gets written when no form class of the requested type is
                // found.
                Bitmap image = new Bitmap(1, 1);

                FormType requestedType = FormType.WindowsForm;

                // Matching ignores case and surrounding spaces; any value other than text or
                // mobile, such as "Windows", selects WindowsForm.
                if (formClass.ToLower().Trim()=="text")
                    requestedType = FormType.Text;
                else
                    if (formClass.ToLower().Trim()=="mobile")
                        requestedType = FormType.Mobile;

                //look for any of the Form Class' forms that matches the FormClass setting
                foreach (int id in form.InnerPart.MyDocument.Definitions.Keys)
                {
                    // Each definition key is tried as a form class entity id; ids with no such
                    // entity yield null and are skipped.
                    Jalnora.Udm.Framework.Entity e = form.InnerPart.Model.Objects.GetEntity(typeof(FormClassEntity).GUID, id);

                    if (e != null)
                    {
                        FormClassEntity fC = new FormClassEntity(form.InnerPart.Model);
                        Jalnora.Udm.Framework.Entity.LoadFrom<FormClassEntity>(fC, e);

                        if (fC.FormType == requestedType)
                        {
                            //now we have the correct formType
                            image = GetImage(form, fC.Name);
                            // Only the first form class whose type matches is rendered.
                            break;
                        }
                    }
                }

                HttpGdiHelpers.WriteImageToResponse(image, response);
            }
            catch
            {
            }
        }

        //STA is only required for Control.DrawToBitmap method.
        private void GetImageSTA(object req)
        {
            try
            {
                System.Windows.Forms.Application.EnableVisualStyles();

                using (WinFormEditor editor = new WinFormEditor())
                {
                    editor.Object = m_part.InnerPart.KBObject;

                    FormClass classForm = FormClassManager.GetByName(m_part.InnerPart.Model, m_formClass);

                    using (HostControl gxeditor = editor.GetRootControl(m_part.InnerPart, classForm))
                    {
                        // Processes pending window messages before the control's size is read and
                        // the control is drawn.
                        Application.DoEvents();
                        // The bitmap takes the root control's current size, and the whole control
                        // area, starting at the origin, is drawn into it.
                        m_image = new Bitmap(gxeditor.RootControl.Width, gxeditor.RootControl.Height);
                        gxeditor.RootControl.DrawToBitmap(m_image,
                            new Rectangle(0, 0, gxeditor.RootControl.Width, gxeditor.RootControl.Height));
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure leaves an exception image in m_image, which GetImage then returns.
                m_image = HttpGdiHelpers.WriteExceptionImage(e);
            }
        }
    }
}
