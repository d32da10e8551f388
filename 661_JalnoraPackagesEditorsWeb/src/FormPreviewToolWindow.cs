/*
 * Renders a live HTML preview of the form shown in the active editor view, styled with CSS from
 * the form's theme or design system, or from a theme or design-system editor that is open later.
 * Selection changes, form edits, theme edits and object deletion all go through OnViewChanged.
 * OnViewChanged never rebuilds at once: it attaches Update_Application_Idle to Application.Idle a
 * single time, or sets m_UpdatePending while the window is hidden so that OnVisibleChanged can
 * attach it later. The idle handler takes the form HTML with two placeholder tokens, computes the
 * CSS on a worker thread, fills in the style and a selection script, and loads the result into
 * m_Browser. Views and objects are held through weak references, so the tracked editors can still
 * be collected.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Style;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.WebUtils;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Packages.Editors.Web.Resources;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Common.Exceptions;
using Genexus = Jalnora.Elderen;

namespace Jalnora.Packages.Editors.Web
{
    /// <summary>
    /// This GUID identifies the tool window: the constructor registers selection tracking under it,
    /// and Package.CreateToolWindow matches it to return Instance.
    /// </summary>
    [Guid("24AC2E66-9368-49A4-A219-9F21980801C8")]
    public class FormPreviewToolWindow : AbstractToolWindow, ISelectionListener
    {
        /// <summary>
        /// Shared instance that Package.CreateToolWindow hands out for this window's GUID.
        /// </summary>
        public static readonly FormPreviewToolWindow Instance = new FormPreviewToolWindow();

        /// <summary>
        /// Each idle update cancels this source and replaces it, so a CSS task queued by an earlier
        /// update is cancelled if it has not started yet.
        /// </summary>
        CancellationTokenSource m_CancellationSourceToken = new CancellationTokenSource();

        /// <summary>
        /// Hosts the rendered preview and is the first handler asked for every command.
        /// </summary>
        GxWebControl m_Browser;

        ToolStripLabel m_WebFormToolStripLabel;
        ToolStrip m_ResponsiveToolStrip;
        ToolStripLabel m_ResponsiveToolStripLabel;

        /// <summary>
        /// Form view currently subscribed for PreviewChanged; at most one view holds that
        /// subscription at a time.
        /// </summary>
        WeakReference<IFormPreviewView> m_CurrentForm;
        /// <summary>
        /// Theme or design-system view subscribed for DocumentDataChanged; it is only set while a
        /// form preview exists.
        /// </summary>
        WeakReference<IGxView> m_CurrentThemeDS;
        /// <summary>
        /// Id of the selected control, passed to the page's selectGxControl on each selection and
        /// embedded as initSelectGxControl on each rebuild.
        /// </summary>
        string m_CurrentSelectedControl;

        /// <summary>
        /// Records a change that arrived while the window was hidden; OnVisibleChanged consumes it.
        /// </summary>
        bool m_UpdatePending;
        /// <summary>
        /// True while Update_Application_Idle is attached to Application.Idle; it prevents a second
        /// attachment that would run the update twice.
        /// </summary>
        bool m_UpdateSubscribed;

        /// <summary>
        /// Placeholders passed to GetPreviewHTML and later filled by ReplaceData with the style
        /// block and the selection script.
        /// </summary>
        const string STYLE_REPLACE = "{{GeneXusThemeStyle}}";
        const string SCRIPT_REPLACE = "{{GeneXusScript}}";
        /// <summary>
        /// The last form's HTML template, name and object are kept so the page can be restyled from
        /// a theme editor after the form view loses focus.
        /// </summary>
        string m_LastFormHtml;
        string m_LastFormName;
        WeakReference<KBObject> m_LastFormObj;

        /// <summary>
        /// Constructor
        /// </summary>
        public FormPreviewToolWindow()
        {
            // Controls exist before selection tracking is subscribed, because OnSelectChange uses
            // m_Browser and the labels.
            InitializeControls();

            // Registered under this window's GUID; OnSelectChange receives the notifications.
            UIServices.TrackSelection.Subscribe(typeof(FormPreviewToolWindow).GUID, this);

            Icon = Genexus.Common.Resources.Images.WebFormPart;
        }

        /// <summary>
        /// Construye los controles y los posiciona en el dock correspondiente.
        /// </summary>
        void InitializeControls()
        {
            // The top bar names the previewed form and its theme; the bottom bar reports the
            // browser width and responsive scale.
            m_WebFormToolStripLabel = new ToolStripLabel(Resources.Strings.FormPreview_WebFormNone);
            m_ResponsiveToolStripLabel = new ToolStripLabel();
            m_ResponsiveToolStripLabel.Alignment = ToolStripItemAlignment.Right;

            m_Browser = new GxWebControl { Dock = DockStyle.Fill };
            m_Browser.SizeChanged += Browser_SizeChanged;
            m_Browser.ContextMenuShowing += Browser_ContextMenuShowing;
            // Added first so it is at the front of the z-order and is docked last, filling the
            // space left by the two toolbars added after it.
            this.Controls.Add(m_Browser);

            ToolStrip tsActionBar = new ToolStrip 
            { 
                Renderer = CustomToolStripRenderer.CreateInstance(),
                Dock = DockStyle.Top, 
                GripStyle = ToolStripGripStyle.Hidden
            };
            tsActionBar.Items.Add(m_WebFormToolStripLabel);
            this.Controls.Add(tsActionBar);

            m_ResponsiveToolStrip = new ToolStrip 
            {  
                Renderer = CustomToolStripRenderer.CreateInstance(),
                Dock = DockStyle.Bottom,
                GripStyle = ToolStripGripStyle.Hidden
            };
            m_ResponsiveToolStrip.Items.Add(m_ResponsiveToolStripLabel);
            // Stays hidden until an update finds a form whose HasResponsive is set.
            m_ResponsiveToolStrip.Visible = false;
            this.Controls.Add(m_ResponsiveToolStrip);
        }

        void Browser_SizeChanged(object sender, EventArgs e)
        {
            int browserWidth = m_Browser.Width;
            // ResponsiveSizes maps the current width to a scale, and the label is rebuilt on every
            // resize.
            ResponsiveScale scale = ResponsiveSizes.ScaleFromWidth(browserWidth);
            string scaleText = ResponsiveSizes.ScaleToString(scale);
            m_ResponsiveToolStripLabel.Text = Resources.Strings.FormatFormPreview_Width(browserWidth, scaleText);
        }

        private void Browser_ContextMenuShowing(object sender, EventArgs e)
        {
            // Shows the shell's named context menu at the cursor position, routed through the
            // environment's Invoke.
            UIServices.Environment.Invoke(() => 
            {
                UIServices.Menu.ShowContextMenu(UIPackageGuid.Core, "GxWebControlContext", Cursor.Position);
            });
        }

        /// <summary>
        /// Setea el estado de un comando.
        /// </summary>
        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            // The browser gets the first chance at each command; the base class is asked only when
            // the browser reports the command as unhandled.
            return m_Browser.QueryState(cmdKey, commandData, ref status) || base.QueryState(cmdKey, commandData, ref status);
        }

        /// <summary>
        /// Ejecuta un comando.
        /// </summary>
        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            // The same order applies as in QueryState: the browser first, then the base class.
            return m_Browser.Exec(cmdKey, commandData) || base.Exec(cmdKey, commandData);
        }

        public void SetHtml(string html)
        {
            // Replaces the whole page; the idle update calls it with the fully substituted HTML.
            m_Browser.DocumentText = html;
        }

        public void Clear()
        {
            // Forgetting the HTML makes later idle updates render nothing until a form view
            // supplies new HTML.
            m_LastFormHtml = null;
            m_LastFormName = null;
            m_LastFormObj = null;
            m_WebFormToolStripLabel.Text = Resources.Strings.FormPreview_WebFormNone;
            m_ResponsiveToolStrip.Visible = false;
            m_Browser.Clear();
            // Detaches from the theme view so that its edits stop scheduling updates.
            if (m_CurrentThemeDS != null)
            {
                IGxView themeDS = m_CurrentThemeDS.GetTarget();
                if (themeDS != null)
                    themeDS.DocumentDataChanged -= CurrentThemeDS_DocumentDataChanged;
            }
            m_CurrentThemeDS = null;
        }

        /// <summary>
        /// Maneja los datos que se reciben por medio del servicio <see cref="IUIContext"/> y <see cref="TrackSelection"/>
        /// </summary>
        public bool OnSelectChange(ISelectionContainer pSC)
        {
            // Only an active view that implements IFormPreviewView becomes the previewed form; any
            // other editor leaves currForm null.
            IFormPreviewView currForm = null;
            IDocumentView docView = UIServices.Environment.ActiveView;
            if (docView != null)
                currForm = docView.ActiveView as IFormPreviewView;

            IFormPreviewControl ctrl = pSC.SelectedObject as IFormPreviewControl;
            m_CurrentSelectedControl = ctrl == null ? null : ctrl.PreviewSelectedControl;
            // The highlight is pushed to the current page without a rebuild; with no selected
            // control, the concatenation sends an empty id.
            m_Browser.ExecuteJavaScriptAsync("selectGxControl(\"" + m_CurrentSelectedControl + "\");");

            WeakReference<IFormPreviewView> prevForm = m_CurrentForm;
            IFormPreviewView prev = prevForm == null ? null : prevForm.GetTarget();

            // Compares by reference so subscriptions move only when the view itself changes;
            // unsubscribing before subscribing keeps at most one handler attached.
            if (!object.ReferenceEquals(currForm, prev))
            {
                if (prev != null)
                    prev.PreviewChanged -= CurrentForm_PreviewChanged;

                m_CurrentForm = currForm == null ? null : new WeakReference<IFormPreviewView>(currForm);
                if (currForm != null)
                    currForm.PreviewChanged += CurrentForm_PreviewChanged;

                OnViewChanged();
            }

            IGxView currentThemeDS = null;

            if (docView?.Document != null)
            {
                // Only a view whose document object is a Theme or DesignSystem counts as a style
                // source; any other view yields null.
                if (docView.Document.Object is Theme || docView.Document.Object is Genexus.Common.Objects.DesignSystem)
                    currentThemeDS = docView.ActiveView;
            }

            WeakReference<IGxView> prevThemeR = m_CurrentThemeDS;
            IGxView prevTheme = prevThemeR == null ? null : prevThemeR.GetTarget();

            if (!object.ReferenceEquals(currentThemeDS, prevTheme))
            {
                if (prevTheme != null)
                    prevTheme.DocumentDataChanged -= CurrentThemeDS_DocumentDataChanged;

                // A theme view is tracked only after a form's HTML has been captured, because its
                // CSS is applied to m_LastFormHtml; without a form it stays untracked.
                m_CurrentThemeDS = m_LastFormHtml == null || currentThemeDS == null ? null : new WeakReference<IGxView>(currentThemeDS);
                if (m_CurrentThemeDS != null)
                    currentThemeDS.DocumentDataChanged += CurrentThemeDS_DocumentDataChanged;

                // When both the form and the theme change, two calls are made here, but
                // OnViewChanged merges them into one idle rebuild.
                OnViewChanged();
            }

            return true;
        }

        /// <summary>
        /// Theme edits, like form edits, only schedule an update; the rebuild waits for idle.
        /// </summary>
        void CurrentThemeDS_DocumentDataChanged(object sender, object data)
        {
            OnViewChanged();
        }

        void CurrentForm_PreviewChanged(object sender, EventArgs e)
        {
            OnViewChanged();
        }

        void OnViewChanged()
        {
            // Merges bursts of notifications: while an update is scheduled, further calls return
            // at once.
            if (m_UpdateSubscribed)
            {
                return;
            }

            if (IsVisible())
            {
                // The call is reposted to the UI thread, because Application.Idle handlers are
                // attached to the thread that subscribes them.
                if (UIServices.Environment.InvokeRequired)
                {
                    UIServices.Environment.BeginInvoke(OnViewChanged);
                    return;
                }

                m_UpdatePending = false;

                m_UpdateSubscribed = true;
                Application.Idle += Update_Application_Idle;
            }
            else
            {
                // While hidden, the change is only recorded; OnVisibleChanged schedules it once
                // the window is shown.
                m_UpdatePending = true;
            }
        }

        bool IsVisible()
        {
            // A window that is not docked anywhere counts as hidden, even if Visible is true.
            return this.Parent != null && this.Visible;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // Turns a change recorded while hidden into one idle update; the m_UpdateSubscribed
            // check avoids a second Idle subscription.
            if (m_UpdatePending)
            {
                m_UpdatePending = false;
                if (!m_UpdateSubscribed)
                {
                    m_UpdateSubscribed = true;
                    Application.Idle += Update_Application_Idle;
                }
            }
        }

        [EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
        public virtual void OnObjectDeleted(object sender, KBObjectEventArgs args)
        {
            // Compares keys so that only deleting the form last previewed schedules an update,
            // which can then clear the preview.
            KBObject kbObj = m_LastFormObj == null ? null : m_LastFormObj.GetTarget();
            if (args.Key == kbObj?.Key)
                OnViewChanged();
        }

        public override void Reset()
        {
            base.Reset();

            // Detaches a scheduled idle update so that nothing runs after the reset.
            if (m_UpdateSubscribed)
            {
                m_UpdateSubscribed = false;
                Application.Idle -= Update_Application_Idle;
            }
        }

        private async void Update_Application_Idle(object sender, EventArgs e)
        {
            // The handler detaches itself first, so it runs once for each scheduling.
            m_UpdateSubscribed = false;
            Application.Idle -= Update_Application_Idle;

            // Does no work after disposal or when no knowledge base is open.
            if (this.IsDisposed || UIServices.KB.CurrentKB == null)
                return;

            // The previous run's CSS task is cancelled only if it has not started yet; this run
            // gets a fresh token.
            m_CancellationSourceToken.Cancel();
            m_CancellationSourceToken = new CancellationTokenSource();

            string style = null;
            string themeDSName = null;
            Task<string> asyncCSSCall = null; 
            // With a live form view, the style comes from that form's own theme or design system;
            // otherwise the remembered HTML is restyled from an open theme or design-system
            // editor.
            if (m_CurrentForm != null)
            {
                IFormPreviewView form = m_CurrentForm.GetTarget();
                if (form != null)
                { 
                    m_LastFormHtml = form.GetPreviewHTML(STYLE_REPLACE, SCRIPT_REPLACE);
                    if (m_LastFormHtml == null)
                    {
                        // The form editor is not ready, retry later.
                        m_UpdateSubscribed = true;
                        // Attaches itself again, so the retry repeats on every idle cycle until
                        // HTML is available or Reset detaches it.
                        Application.Idle += Update_Application_Idle;
                        return;
                    }

                    KBObject formKBO = form.GetKBObject();
                    // Remembered so the else-branch below can still check the object and label the
                    // page after the form view goes away.
                    m_LastFormObj = new WeakReference<KBObject>(formKBO);
                    m_LastFormName = formKBO.QualifiedName.ToString();
                    // The width bar is shown only for forms that support responsive sizes.
                    m_ResponsiveToolStrip.Visible = form.HasResponsive;

                    KBObject themeDS = form.GetThemeDS();
                    if (themeDS == (KBObject)null)
                    {
                        // An empty but non-null style lets the final check pass, so the form
                        // renders without styling.
                        style = string.Empty;
                    }
                    else if (themeDS is Theme testTheme)
                    {
                        themeDSName = testTheme.QualifiedName.ToString();
                        // A theme's CSS comes from its ThemeStyles part; both branches build it on
                        // a worker thread.
                        asyncCSSCall = GetCssSourceAsync(testTheme.ThemeStyles, m_CancellationSourceToken.Token);
                    }
                    else if (themeDS is Genexus.Common.Objects.DesignSystem testDs)
                    {
                        themeDSName = testDs.QualifiedName.ToString();
                        asyncCSSCall = GetCssSourceAsync(testDs, m_CancellationSourceToken.Token);
                    }
                }
            }
            else
            {
                if (m_LastFormHtml != null)
                {
                    KBObject formKBO = m_LastFormObj == null ? null : m_LastFormObj.GetTarget();
                    // The preview is cleared when the form object is gone, or when it is neither
                    // open nor present in its model (or in the current model when it has none).
                    if (formKBO == null || (!UIServices.DocumentManager.IsOpenDocument(formKBO) && !(formKBO.Model ?? UIServices.KB.CurrentModel).Objects.Exists(formKBO.Type, formKBO.Id)))
                        Clear();
                    
                    
                    // After Clear, m_CurrentThemeDS is null, so no style is found and the page is
                    // left untouched.
                    IGxView themeDSView = m_CurrentThemeDS == null ? null : m_CurrentThemeDS.GetTarget();
                    IViewed themeViewedPart = themeDSView?.Viewed as IViewed;
                    // The active theme view's part selects the CSS source: the ThemeStyles part
                    // itself, or the whole Theme or DesignSystem behind any other part.
                    if (themeViewedPart is IGxDocumentPart gxDocumentPart)
                    {
                        if (gxDocumentPart.Part is ThemeStylesPart xpart)
                        {
                            // estamos en la parte "ThemeStyles" del TH
                            themeDSName = xpart.KBObject.QualifiedName.ToString();
                            asyncCSSCall = GetCssSourceAsync(xpart, m_CancellationSourceToken.Token);
                        }
                        else if (gxDocumentPart.GetDocument()?.Object is Theme thObj)
                        {
                            // estamos en una view del TH distinta a "ThemeStyles"
                            themeDSName = thObj.QualifiedName.ToString();
                            asyncCSSCall = GetCssSourceAsync(thObj.ThemeStyles, m_CancellationSourceToken.Token);
                        }
                        else if (gxDocumentPart.GetDocument()?.Object is Genexus.Common.Objects.DesignSystem dsObj)
                        {
                            themeDSName = dsObj.QualifiedName.ToString();
                            asyncCSSCall = GetCssSourceAsync(dsObj, m_CancellationSourceToken.Token);
                        }
                    }
                }
            }

            if (asyncCSSCall != null)
            {
                try
                {
                    // The continuation returns to the UI thread, where the labels and the browser
                    // are updated.
                    style = await asyncCSSCall;
                }
                catch(TaskCanceledException) { }
            }

            // Renders only when both a template and a style exist; with no form view and no theme
            // editor open, style stays null and nothing changes.
            if (m_LastFormHtml != null && style != null)
            {
                // The selected control's id is embedded so the page can select it after loading; a
                // null id becomes an empty string.
                string control = string.Format("var initSelectGxControl = '{0}'", m_CurrentSelectedControl ?? "");
                // The style placeholder is filled first, then the script placeholder.
                string html = ReplaceData(ReplaceData(m_LastFormHtml, STYLE_REPLACE, style), SCRIPT_REPLACE, control);
                // The label shows the form alone, or the form with its theme or design-system
                // name.
                if (string.IsNullOrEmpty(themeDSName))
                {
                    m_WebFormToolStripLabel.Text = Resources.Strings.FormatFormPreview_WebForm(m_LastFormName);
                }
                else
                {
                    m_WebFormToolStripLabel.Text = Resources.Strings.FormatFormPreview_WebFormTheme(m_LastFormName, themeDSName);
                }

                SetHtml(html);
            }
        }

        static async Task<string> GetCssSourceAsync(ThemeStylesPart themeStylesPart, CancellationToken token)
        {
            // The token is checked only before the work starts; a cancelled start surfaces as
            // TaskCanceledException at the await in the idle handler.
            return await Task.Run(() =>
            {
                return GetCssSource(themeStylesPart);
            }, token);
        }

        static string GetCssSource(ThemeStylesPart themeStylesPart)
        {
            // Failures are logged and return an empty string, which is non-null, so the form still
            // renders, unstyled.
            string style = string.Empty;
            try
            {
                _ = themeStylesPart.KBObject; // Important: Ensure that the KBObject is resolved before we use it from a second thread.
                style = "<STYLE>" + themeStylesPart.GetCssSource(true) + "</STYLE>";
            }
            catch (Exception e)
            {
                ExceptionManager.LogException(e);
            }
            return style;
        }

        static async Task<string> GetCssSourceAsync(Genexus.Common.Objects.DesignSystem ds, CancellationToken token)
        {
            return await Task.Run(() =>
            {
                return GetCssSource(ds);
            }, token);
        }

        static string GetCssSource(Genexus.Common.Objects.DesignSystem ds)
        {
            // Exceptions from GenerateCss are not caught here; they reach the await in the idle
            // handler, which catches only cancellation.
            return "<STYLE>" + ds.GenerateCss() + "</STYLE>";
        }

        static string ReplaceData(string html, string keyword, string value)
        {
            // Replaces only the first occurrence and returns html unchanged when keyword is
            // absent; for example, "a{{X}}b{{X}}" with value "Y" gives "aYb{{X}}".
            int pos = html.IndexOf(keyword);
            if (pos != -1)
            {
                return html.Substring(0, pos) + value + html.Substring(pos + keyword.Length);
            }
            return html;
        }

        [EventSubscription("event://KnowledgeBase/BeforeCloseKB")]
        public void OnBeforeCloseKB(object sender, KBEventArgs e)
        {
            // Ignores a KB whose runtime type is anything other than exactly KnowledgeBase,
            // including subclasses.
            if (e.KB == null || e.KB.GetType() != typeof(KnowledgeBase))
                return;

            // Raised on another thread, the clearing is posted to the UI thread.
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(this.Clear);
                return;
            }
            this.Clear();
        }
    }
}
