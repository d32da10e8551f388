/*
 * Shows Infragistics tooltips on controls. Content for an object comes from the first registered
 * provider that accepts it, with the service itself as fallback, formatting tooltips for KB object
 * surrogates. A single timer handles delayed display by keeping the target control in its Tag;
 * every show or hide call first cancels a pending delay, so only the latest request can appear.
 * The manager's Enabled flag is turned on when a tooltip is shown and off when hidden, and is
 * exposed as the service's Enabled state.
 */
#region USES

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.Dates;
using Infragistics.Win.UltraWinToolTip;

#endregion

namespace Jalnora.Core.UI.Services
{
    public class ToolTipService : AbstractService, IToolTipService, IToolTipContentProvider
    {
        /// <summary>
        /// One manager serves all controls; its Enabled flag tracks whether a tooltip is currently
        /// shown.
        /// </summary>
        private readonly UltraToolTipManager toolTipManager;
        private readonly IList<IToolTipContentProvider> toolTipContentProviders;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread.
        /// </summary>
        private readonly Timer                          timer;

        public ToolTipService()
        {
            this.toolTipManager = new UltraToolTipManager();
            this.toolTipManager.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.Office2007;

            this.toolTipContentProviders = new List<IToolTipContentProvider>();
            this.timer = new Timer();
            this.timer.Enabled = false;
            this.timer.Tick += this.timer_Tick;
        }

        #region IToolTipService

        public override Guid Id
        {
            get { return UIServicesGuid.SToolTipService; }
        }

        /// <summary>
        /// Ignores null and already-added providers; registration order sets priority, since
        /// ShowToolTip takes the first provider that accepts the object.
        /// </summary>
        public void AddContentProvider(IToolTipContentProvider contentProvider)
        {
            if (contentProvider != null && !this.toolTipContentProviders.Contains(contentProvider))
            {
                this.toolTipContentProviders.Add(contentProvider);
            }
        }

        public bool ShowToolTip(Control control, object obj)
        {
            return this.ShowToolTip(control, obj, 0);
        }

        /// <summary>
        /// Returns false for a null control or object, or when no provider yields data. A
        /// registered provider that accepts KBObjectSurrogate overrides the built-in format.
        /// </summary>
        public bool ShowToolTip(Control control, object obj, int delay)
        {
            if (control == null || obj == null)
            {
                return false;
            }

            IToolTipContentProvider provider = null;
            foreach (var contentProvider in this.toolTipContentProviders)
            {
                if (contentProvider.CanProvideToolTipData(obj))
                {
                    provider = contentProvider;
                    break;
                }
            }

            if (provider == null && this.CanProvideToolTipData(obj))
            {
                provider = this;
            }

            ToolTipData data;
            // A provider that claims the object but returns null ends the search with false; later
            // providers are not tried.
            if (provider == null || (data = provider.GetToolTipData(obj)) == null)
            {
                return false;
            }

            this.ShowToolTip(control, data, delay);
            return true;
        }

        public void ShowToolTip(Control control, ToolTipData toolTipData)
        {
            this.ShowToolTip(control, toolTipData, 0);
        }

        public void ShowToolTip(Control control, ToolTipData toolTipData, int delay)
        {
            // Cancels a pending delayed tooltip first, even when this request then returns early
            // for a null argument.
            if (this.timer.Enabled)
            {
                this.timer.Enabled = false;
            }

            if (control == null || toolTipData == null)
            {
                return;
            }

            // The image kind is Custom only when an image is supplied, matching the image set on
            // the appearance below.
            var info = new UltraToolTipInfo(toolTipData.Text,
                                            toolTipData.Image == null
                                                ? Infragistics.Win.ToolTipImage.None
                                                : Infragistics.Win.ToolTipImage.Custom,
                                            toolTipData.Title,
                                            Infragistics.Win.DefaultableBoolean.True);

            if (toolTipData.Image != null)
            {
                info.Appearance.Image = toolTipData.Image;
            }

            // Attaches the content to the control; display happens either at once or when the
            // timer fires.
            this.toolTipManager.SetUltraToolTip(control, info);
            // Delay is in milliseconds; for example, 500 shows the tooltip half a second later
            // unless another show or hide call comes first.
            if (delay > 0)
            {
                this.timer.Interval = delay;
                this.timer.Tag = control;
                this.timer.Stop();
                this.timer.Start();
            }
            else
            {
                this.toolTipManager.ShowToolTip(control);
                this.toolTipManager.Enabled = true;
            }
        }

        /// <summary>
        /// The timer repeats by default, so disabling it here makes each delayed show fire once; a
        /// Tag that is not a control shows nothing.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (this.timer.Enabled)
            {
                this.timer.Enabled = false;
                var control = this.timer.Tag as Control;
                if (control != null)
                {
                    this.toolTipManager.ShowToolTip(control);
                    this.toolTipManager.Enabled = true;
                }
            }
        }

        public void HideToolTip()
        {
            // Cancels any pending delayed tooltip before hiding the visible one.
            if (this.timer.Enabled)
            {
                this.timer.Enabled = false;
            }

            if (this.toolTipManager.Enabled)
            {
                this.toolTipManager.HideToolTip();
                this.toolTipManager.Enabled = false;
            }
        }

        public bool Enabled
        {
            get { return this.toolTipManager.Enabled; }
        }

        #endregion

        #region IToolTipContentProvider

        public bool CanProvideToolTipData(object data)
        {
            return data is KBObjectSurrogate;
        }

        /// <summary>
        /// Text is description, " - ", the local short date of the last update, then user name and
        /// appended text on separate lines; the title is the type description, ": " and the name;
        /// the image is the type's bitmap. Returns null without a surrogate or type descriptor.
        /// </summary>
        public ToolTipData GetToolTipData(object data)
        {
            var kbObjectSurrogate = data as KBObjectSurrogate;
            if (kbObjectSurrogate != null)
            {
                var typeDescriptor = kbObjectSurrogate.TypeDescriptor;
                if (typeDescriptor != null)
                {
                    return new ToolTipData(
                        kbObjectSurrogate.Description + " - " + DateHelper.ToLocalShortDate(kbObjectSurrogate.LastUpdate) + "\r\n" + kbObjectSurrogate.UserName + "\r\n" + kbObjectSurrogate.TooltipAppendedText,
                        typeDescriptor.Description + ": " + kbObjectSurrogate.Name,
                        typeDescriptor.Bitmap);
                }
            }

            return null;
        }
        #endregion
    }
}
