/*
 * Sets up the web editor package. Initialize registers an HTML type editor for help items, the
 * multi-form web form editor, a tooltip provider and the editor type for MultiFormWebHandler, and
 * schedules a one-time CompositeHtmlEditor creation on the first idle cycle. CreateToolWindow
 * returns the shared FormPreviewToolWindow instance for its GUID and passes every other id to the
 * base class.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Help;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Packages.Editors.Web.Services;
using Jalnora.Packages.WebEditor.GxHtmlEditor;

namespace Jalnora.Packages.Editors.Web
{

    [Guid("D5B0E33E-AD6C-4be8-9712-41EA87FEED12")]
    public class Package : AbstractPackageUI
    {

        /// <summary>
        /// Holds the last constructed package for My; each new construction overwrites it.
        /// </summary>
        static Package _MyPackage;
        public Package() : base()
        {
            _MyPackage = this;
        }

        internal static Package My { get { return _MyPackage; } }

        public override string Name
        {
            get { return "Web Editor"; }
        }

        public override void Initialize(IGxServiceProvider services)
        {
            base.Initialize(services);

            // The delegate is stored so the handler can remove this exact delegate from
            // Application.Idle.
            idleHandler = Application_Idle;
            System.Windows.Forms.Application.Idle += idleHandler;

            this.AddUITypeEditor<CompositeHtmlUITypeEditor, HelpItemsPropertyValue>();
            this.AddEditor<MultiFormHtmlEditor>(typeof(WebFormPart).GUID);
            UIServices.ToolTip.AddContentProvider(new ToolTipContentProvider());

            MultiFormWebHandler.SetEditorType(typeof(CompositeHtmlEditor));
        }
        static EventHandler idleHandler;
        private static void Application_Idle(object sender, EventArgs e)
        {
            try
            {
                // An editor is created and disposed at once on the first idle; failures are only
                // logged and no instance is kept.
                using (CompositeHtmlEditor htmlEditor = new CompositeHtmlEditor())
                {
                }
            }
            catch (Exception ex)
            {
                Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
            }

            // Unsubscribing after the first run makes this happen once per registration.
            System.Windows.Forms.Application.Idle -= idleHandler;
        }

        public override IToolWindow CreateToolWindow(Guid toolWindowId)
        {
            if (toolWindowId == typeof(FormPreviewToolWindow).GUID)
            {
                return FormPreviewToolWindow.Instance;
            }
            return base.CreateToolWindow(toolWindowId);
        }
    }
}
