/*
 * Hosts a canvas that draws a remote device's UI layout and lets the user inspect it.
 * LoadLayoutData receives the device payload, decodes the JSON layout, sets the device type and
 * stores the theme and language. DrawLayout hands the layout to the canvas and refills the checked
 * list of visible objects. The toolbar controls write their settings into canvas.Context and then
 * invalidate the canvas. Clicking a control or class on the canvas opens the matching object,
 * theme or design system in the editor, and the refresh button and touch events send notifications
 * back to the device session.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Drawing2D;
using System.Web.Script.Serialization;
using System.Collections;

using System.Runtime.InteropServices;

using Jalnora.FrameworkDE;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Location;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Discover;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.EditorManagement;

using Jalnora.Debugx.Common.RemoteUI;

using Jalnora.Packages.Debugx.UI.Resources;

using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common.Location;

namespace Jalnora.Packages.Debugx.UI.LivePreview
{
    [Guid("83FB4A48-B639-4457-9228-2D365309BF75")]
    public partial class LivePreviewLayoutInspectorToolwindow : AbstractToolWindow
    {
        private string m_themeName = string.Empty;
        private string m_languageName = string.Empty;
        private DeviceType m_deviceType = DeviceType.Unknown;
        #region ctor

        /// <summary>
        /// Wires the events the designer does not cover and overrides some of the designer's canvas
        /// defaults.
        /// </summary>
        public LivePreviewLayoutInspectorToolwindow()
        {
            InitializeComponent();

            // With the third mode button hidden, radioButton3 stays unchecked, so InspectorMode
            // stays Inspect.
            radioButton3.Visible = false;

            SizeChanged += new EventHandler(LivePreviewLayoutInspectorToolwindow_SizeChanged);

            canvas.ControlSelected += new LivePreviewLayoutCanvas.RemoteLayoutControlDelegate(canvas_ControlSelected);
            canvas.ClassSelected += new LivePreviewLayoutCanvas.RemoteLayoutControlClassDelegate(canvas_ClassSelected);
            // The touch event could happen with remote rendered controls not edited in Gx
            canvas.TouchEvent += Canvas_TouchEvent;
            // Overrides the designer's ClipToDeviceFrame = false so the canvas matches cbClip,
            // which starts checked.
            canvas.Context.ClipToDeviceFrame = true;
            // Setting the index fires comboBox1_SelectedIndexChanged, which puts the canvas in
            // WireframesAndContent mode.
            comboBox1.SelectedIndex = 0;
            objListchk.ItemCheck += new ItemCheckEventHandler(objListchk_ItemCheck);
            panelOptions.Visible = false;
            // Every time the tw opens, updates the controls
            UIServices.TrackSelection.OnSelectChange((ISelectionContainer)this);
        }

        /// <summary>
        /// Forwards a touch made on the canvas to the debug session, passing the control's z value
        /// and the raw event data, with a null second argument.
        /// </summary>
        private void Canvas_TouchEvent(RemoteLayoutControl control, string eventData)
        {
            // Send the touch to the device
            Jalnora.Debugx.Common.Session.Instance.Notify(new SDNotificationDataTouchEvent(control.z, eventData), null);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Each resize zooms the layout to fit again and moves the zoom slider to match, so any
        /// manual zoom is lost.
        /// </summary>
        void LivePreviewLayoutInspectorToolwindow_SizeChanged(object sender, EventArgs e)
        {
            ResetZoom();
            canvas.Invalidate();
        }

        public static Guid Id
        {
            // Returns the value of the Guid attribute on the class.
            get { return typeof(LivePreviewLayoutInspectorToolwindow).GUID; }
        }

        public override bool ShowInViewMenu
        {
            get { return true; }
        }

        public override System.Drawing.Icon Icon
        {
            get { return Resources.Resources.watchlisticon; }
        }

        public override string ToolName
        {
            get { return Resources.Resources.LiveInspectorToolName; }
            set { base.ToolName = value; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Expects "Data" to hold the serialized RemoteLayoutData. Without it, nothing is redrawn,
        /// but the theme and language are still replaced.
        /// </summary>
        public void LoadLayoutData(IDictionary<string, string> data)
        {
            if (data.ContainsKey("Data"))
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // Raises the serializer's length limit to int.MaxValue so large layouts can be
                // deserialized.
                serializer.MaxJsonLength = int.MaxValue;

                RemoteLayoutData layout = serializer.Deserialize<RemoteLayoutData>(data["Data"]);
                string os;

                // Without an OSName entry, the device type stays as the deserialized layout set
                // it.
                if (data.TryGetValue("OSName", out os))
                {
                    // Each of these names is matched case-insensitively, so "ANDROID" counts as
                    // Mobile.
                    if (os.Equals("iPad", StringComparison.InvariantCultureIgnoreCase) ||
                        os.Equals("iPhone", StringComparison.InvariantCultureIgnoreCase) ||
                        os.Equals("iPod", StringComparison.InvariantCultureIgnoreCase) ||
                        os.Equals("tvOS", StringComparison.InvariantCultureIgnoreCase) ||
                        os.Equals("watchOS", StringComparison.InvariantCultureIgnoreCase) ||
                        os.Equals("Android", StringComparison.InvariantCultureIgnoreCase)
                       )
                    {
                        layout.setDeviceType(DeviceType.Mobile);
                        canvas.Context.SelectControlEnabled = true;
                    } else if (os.Equals("Web", StringComparison.InvariantCultureIgnoreCase))
                    {
                        layout.setDeviceType(DeviceType.Web);
                        canvas.Context.SelectControlEnabled = false;
                    } else
                    {
                        // For an unrecognized OS name, SelectControlEnabled keeps whatever value
                        // an earlier payload left it with.
                        layout.setDeviceType(DeviceType.Unknown); // This is not necessary, but to be sure.
                    }
                }
                m_deviceType = layout.getDeviceType();
                DrawLayout(layout);
            }
            if (data.ContainsKey("Theme"))
            {
                // A missing key clears the stored name rather than keeping the previous one, so
                // canvas_ClassSelected and canvas_ControlSelected then look up a theme by an empty
                // name.
                m_themeName = data["Theme"];
            } else {
                m_themeName = String.Empty;
            }

            if (data.ContainsKey("Language"))
            {
                m_languageName = data["Language"];
            } else
            {
                m_languageName = String.Empty;
            }
            // The theme name is pushed to the canvas after DrawLayout has already run.
            canvas.Context.ThemeName = m_themeName;
        }
        #endregion

        #region Routines
        /// <summary>
        /// Layout is suspended so that refilling the list and invalidating the canvas end in a
        /// single layout pass.
        /// </summary>
        private void DrawLayout(RemoteLayoutData layout)
        {
            SuspendLayout();
            canvas.LayoutControls(layout);
            // Update the objects in the list
            UpdateObjectList();
            LayoutControls();
            // Only the first layout after construction is zoomed to fit. Later payloads keep the
            // user's zoom.
            if (m_firstLayout)
            {
                ResetZoom();
                m_firstLayout = false;
            }
            ResumeLayout(true);
        }

        /// <summary>
        /// Marks the canvas for repaint. Every setting change on this window ends here.
        /// </summary>
        private void LayoutControls()
        {
            canvas.Invalidate();
        }

        /// <summary>
        /// True while the list is being refilled. It makes objListchk_ItemCheck ignore check
        /// changes, so the rebuild does not write back into canvas.VisibleObjects.
        /// </summary>
        private bool m_loadingObjList = false;
        private void UpdateObjectList()
        {
            // When called off the UI thread, the method queues itself on the environment and
            // returns at once. The list is then refilled later, not before the caller continues.
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(new Action(UpdateObjectList));
                return;
            }
            objListchk.SuspendLayout();
            objListchk.Items.Clear();
            
            // VisibleObjects is locked both here and in objListchk_ItemCheck, so the list never
            // sees a half-updated map.
            lock (canvas.VisibleObjects)
            {
                m_loadingObjList = true;
                foreach (KeyValuePair<string, Boolean> kv in canvas.VisibleObjects)
                {
                    objListchk.Items.Add(kv.Key, kv.Value);
                }
                m_loadingObjList = false;
            }
            objListchk.ResumeLayout(true);
        }

        /// <summary>
        /// While true, trackBar1_Scroll skips recomputing scaleFactor. SilentSetTrack uses it when
        /// the zoom came from the canvas.
        /// </summary>
        private bool ignoreTrackChanged = false;
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            if (!ignoreTrackChanged)
            {
                // The slider maps quadratically to zoom, scale = 0.022·(v/10)² + 0.1. For example,
                // the default 64 gives 0.022·40.96 + 0.1 ≈ 1.0, 0 gives 0.1, and the maximum 150
                // gives 5.05.
                float perc = trackBar1.Value / 10.0f;
                canvas.Context.scaleFactor = 0.022f * perc * perc + 0.1f;

                LayoutControls();
            }
        }

        /// <summary>
        /// Moves the slider to show a zoom the canvas already applied. It clamps to the slider
        /// range first, so for example a computed 170 becomes 150.
        /// </summary>
        private void SilentSetTrack(int value)
        {
            ignoreTrackChanged = true;
            if (value < trackBar1.Minimum)
            {
                value = trackBar1.Minimum;
            } else if (value > trackBar1.Maximum)
            {
                value = trackBar1.Maximum;
            }
            trackBar1.Value = value;
            ignoreTrackChanged = false;
        }

        private void trackBar2_Scroll(object sender, EventArgs e)
        {
            // Slider values run from 1 to 100 and are written straight into the separation
            // setting.
            canvas.Context.separation = trackBar2.Value;
            LayoutControls();
        }

        /// <summary>
        /// Resets rotation and auto-zooms. The callback then moves the slider to the resulting zoom
        /// without applying it again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            canvas.ResetRotationAndAutoZoom(() => {
                // Inverts the slider formula, v = √((scale − 0.1) / 0.022)·10, truncated. A scale
                // of 1.0 gives √40.909·10 ≈ 63.96, so 63.
                int track = (int)(Math.Sqrt((canvas.Context.scaleFactor - .1) / .022) * 10);
                SilentSetTrack(track);
            });
        }

        /// <summary>
        /// Cleared by DrawLayout after the first zoom-to-fit.
        /// </summary>
        private bool m_firstLayout = true;
        private void ResetZoom()
        {
            canvas.ZoomToFit();
            int track = (int)(Math.Sqrt((canvas.Context.scaleFactor - .1) / .022) * 10);
            SilentSetTrack(track);
        }

        /// <summary>
        /// Writes the user's check change into the canvas's visibility map. Names not already in
        /// the map are ignored.
        /// </summary>
        private void objListchk_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!m_loadingObjList)
            {
                lock (canvas.VisibleObjects)
                {
                    string objectCheckBoxChanging = objListchk.Items[e.Index] as string;
                    if (canvas.VisibleObjects.ContainsKey(objectCheckBoxChanging))
                    {
                        // Uses e.NewValue because ItemCheck fires before the checked state of the
                        // list changes.
                        canvas.VisibleObjects[objectCheckBoxChanging] = (e.NewValue == CheckState.Checked);
                    }
                }
                LayoutControls();
            }
        }

        /// <summary>
        /// Opens the editor at the clicked CSS class. It first tries the theme named by
        /// m_themeName, and only if no such theme exists tries a design system of that name.
        /// </summary>
        private void canvas_ClassSelected(RemoteLayoutControl control, string className)
        {
            var kb = UIServices.KB.CurrentModel;
            if (kb != null)
            {
                var currentTheme = Jalnora.Elderen.Common.Objects.Theme.Get(UIServices.KB.CurrentModel, m_themeName);
                // If the theme is found, selects the class in the theme!
                if (currentTheme != null)
                {
                    // Search the class in the theme!
                    var style = currentTheme.ThemeStyles.GetStyle(className);
                    // If the theme exists but has no such style, nothing opens. The design-system
                    // branch is not tried.
                    if (style != null)
                    {
                        var pos = new Jalnora.Elderen.Common.Objects.Themes.ThemeStylePosition(style);
                        OpenDocumentOptions opt = OpenDocumentOptions.CurrentVersionPart(
                            currentTheme.ThemeStyles.Type,
                            pos
                        );
                        opt.ActivateWindow = false;
                        UIServices.Objects.Open(currentTheme as KBObject, opt);
                    }
                } else
                {
                    // This is how the search is done, maybe theme is against a DesignSystem!
                    var DS = Jalnora.Elderen.Common.Objects.DesignSystem.Get(kb, new QualifiedName(m_themeName));
                    if (DS != null)
                    {
                        var entity = DS.DesignStyles;
                        if (entity.HasClass(className))
                        {
                            // Search the Design System
                            var pos = new Jalnora.Elderen.Common.Location.ClassPosition(entity, className);
                            OpenDocumentOptions opt = OpenDocumentOptions.CurrentVersionPart(
                                entity.Type, 
                                pos
                            );

                            // Unlike the theme branch, ActivateWindow is left at its default here.
                            UIServices.Objects.Open(DS as KBObject, opt);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the KB object whose name is in control.ObjName and moves its Layout part to the
        /// clicked control. If a theme with the stored name exists, it is opened first without
        /// activation.
        /// </summary>
        private void canvas_ControlSelected(RemoteLayoutControl control, bool activateWindow)
        {
            var kb = UIServices.KB.CurrentModel;
            if (kb != null)
            {
                Jalnora.Udm.Framework.EntityKey key = UIServices.KB.CurrentModel.Objects.GetKey(
                    "Objects",
                    new QualifiedName(control.ObjName)
                );
                if (key != null)
                {
                    var obj = KBObject.Get(UIServices.KB.CurrentModel, key);
                    if (obj != null)
                    {
                        var currentTheme = Jalnora.Elderen.Common.Objects.Theme.Get(UIServices.KB.CurrentModel, m_themeName);

                        if (currentTheme != null)
                        {
                            OpenDocumentOptions opt = Jalnora.Architecture.UI.Framework.Services.OpenDocumentOptions.CurrentVersion;
                            opt.ActivateWindow = false;

                            UIServices.Objects.Open(currentTheme as KBObject, opt);
                        }

                        // Finds the part type of the object's Layout part from the object type.
                        Guid partType = Genexus.Common.Helpers.PartHelper.GetGuidFromSpecLocation(key.Type, "Layout");
                        // The position string has the form "cn;<layout>;<control name>", built
                        // from the control's Layout and Name values.
                        IPosition position = new NavigationPosition("Layout", string.Format("cn;{0};{1}", control.Layout, control.Name));
                        OpenDocumentOptions opt2 = OpenDocumentOptions.CurrentVersionPart(partType, position);
                        opt2.ActivateWindow = activateWindow;
                        UIServices.Objects.Open(obj, opt2);
                        // Runs the Properties command after opening, for the newly opened part.
                        UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.Properties);
                    }
                }

            }
        }
        #endregion

        #region UI events handler

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 selects Wireframes and 2 selects Content. Any other index, including 0 or -1
            // for no selection, draws both.
            switch (comboBox1.SelectedIndex)
            {
                case 1:
                    canvas.Context.Mode = DrawingContext.DrawMode.Wireframes;
                    break;
                case 2:
                    canvas.Context.Mode = DrawingContext.DrawMode.Content;
                    break;
                default:
                    canvas.Context.Mode = DrawingContext.DrawMode.WireframesAndContent;
                    break;
            }
            LayoutControls();
        }

        /// <summary>
        /// Opens the object named by the clicked list entry and makes it the current selection. It
        /// does not depend on the entry's check state.
        /// </summary>
        private void objListchk_SelectedIndexChanged(object sender, EventArgs e)
        {
            // selects the object when clicked in the list, it doesn't matter if it's visible or not
            var kb = UIServices.KB.CurrentModel;
            if (kb != null && objListchk.SelectedItem != null)
            {
                Jalnora.Udm.Framework.EntityKey key = UIServices.KB.CurrentModel.Objects.GetKey(
                    "Objects",
                    new QualifiedName(objListchk.SelectedItem.ToString())
                );
                if (key != null)
                {
                    var obj = KBObject.Get(UIServices.KB.CurrentModel, key);
                    if (obj != null)
                    {
                        OpenDocumentOptions opt = OpenDocumentOptions.CurrentVersion;
                        opt.ActivateWindow = false;
                        UIServices.Objects.Open(obj, opt);
                        // Makes the opened object the current selection.
                        SetSelection(obj, null);
                    }
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Toggles the options panel and brings it to the front so it shows above the canvas,
            // then sets the button caption to the opposite action.
            panelOptions.Visible = !panelOptions.Visible;
            panelOptions.BringToFront();
            button2.Text = (panelOptions.Visible ? Resources.Resources.BtnHideOptions : Resources.Resources.BtnShowOptions);
        }

        private void chkDrawScroll_CheckedChanged(object sender, EventArgs e)
        {
            canvas.Context.DrawScrolls = chkDrawScroll.Checked;
            LayoutControls();
        }

        private void chkShowDevice_CheckedChanged(object sender, EventArgs e)
        {
            canvas.Context.ShowDeviceFrame = chkShowDevice.Checked;
            LayoutControls();
        }

        /// <summary>
        /// Clears the canvas, rebuilds the object list from the canvas's current map and hides the
        /// options panel.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            canvas.Reset();
            UpdateObjectList();
            panelOptions.Visible = false;
            button2.Text = Resources.Resources.BtnShowOptions;
        }

        /// <summary>
        /// The mode buttons share one panel, so CheckedChanged fires for both the button being
        /// checked and the one being cleared. Each handler updates its own highlight.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            SetAppearance((RadioButton)sender);
            
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            SetAppearance((RadioButton)sender);
            // The second mode button inverts which drag gesture pans and which rotates.
            canvas.Context.InvertDefaultPanRotation = radioButton2.Checked;
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            SetAppearance((RadioButton)sender);
            // Switches between Design and Inspect modes, though radioButton3 is hidden at
            // construction.
            canvas.Context.InspectorMode = radioButton3.Checked ? LivePreviewLayoutCanvas.InspectorMode.Design : LivePreviewLayoutCanvas.InspectorMode.Inspect;
            LayoutControls();
        }

        /// <summary>
        /// Highlights the checked mode button and returns unchecked ones to the window colour.
        /// </summary>
        private void SetAppearance(RadioButton button)
        {
            if (button.Checked)
            {
                button.BackColor = SystemColors.MenuHighlight;
            }
            else
            {
                button.BackColor = SystemColors.Window;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Sends an inspect-UI request to the device currently selected for live inspection.
            Jalnora.Debugx.Common.Session.Instance.Notify(new SDNotificationDataInspectUI(), Jalnora.Debugx.Common.Session.Instance.LiveInspectorCurrentDeviceId);
        }

        private void cbClip_CheckedChanged(object sender, EventArgs e)
        {
            // Switches clipping of the drawing to the device frame and redraws.
            canvas.Context.ClipToDeviceFrame = cbClip.Checked;
            LayoutControls();
        }
        #endregion
    }
}
