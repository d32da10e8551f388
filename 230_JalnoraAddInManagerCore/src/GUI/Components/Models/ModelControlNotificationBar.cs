/*
 * Holds the display state for a static notification bar and two floating bars (success and
 * warning) so that a WPF view can bind to it. Each bar exposes a description text, an action
 * label's content, an integer tag and a Visibility. Their setters store the value and, only when
 * it differs, call Notify so that bound controls refresh. A few fixed captions are looked up
 * through TranslationManager once, in the constructor. The update-count caption is rebuilt on
 * every read.
 */
using System.ComponentModel;
using System.Windows;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.GUI.Components.Models
{
    using System.Windows;

    /// <summary>
    /// Binding target for the bars. All state lives in this instance, and change events fire only
    /// through Notify.
    /// </summary>
    internal class ModelControlNotificationBar : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised by Notify with the changed property's name. The name strings must match the
        /// property names exactly, or bindings will not refresh.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        //Bar Messages
        public ModelControlNotificationBar()
        {
            // Captions are read once here, so the stored strings stay as they were at
            // construction. These three are plain auto-properties and raise no PropertyChanged
            // when reassigned.
            MustRestartIDE = TranslationManager.Manager["CONTROL_NOTIFICATION_BAR_STR_01"];
            RestartNow = TranslationManager.Manager["CONTROL_NOTIFICATION_BAR_STR_02"];
            UpdateNow = TranslationManager.Manager["CONTROL_NOTIFICATION_BAR_STR_04"];
        }
        public string MustRestartIDE { get; set; }
        public string RestartNow { get; set; }
        public string UpdateNow { get; set; }
        /// <summary>
        /// Computed on each get by formatting the translated text with
        /// AddinsManagerStatus.Status.UpdatesQty. For example, if the text holds a {0} placeholder
        /// and UpdatesQty is 3, the returned string has 3 in that spot. No change event is raised
        /// for it, so a bound view shows a new count only when it reads the property again.
        /// </summary>
        public string AvailableUpdates { get { return string.Format(TranslationManager.Manager["CONTROL_NOTIFICATION_BAR_STR_03"], AddinsManagerStatus.Status.UpdatesQty); } }
        //Other Bars
        private double _ContainerStaticNotBarHeight;
        /// <summary>
        /// The tag fields default to 0 until a setter assigns them.
        /// </summary>
        private int _LblStaticBarActionTag;
        private string _LblStaticBarActionContent;
        private string _TxtStaticBarDesc;
        private int _LblFloatingBarSuccessActionTag;
        private string _LblFloatingBarSuccessActionContent;
        private string _TxtFloatingBarSuccessDesc;
        private int _LblFloatingBarWarningActionTag;
        private string _LblFloatingBarWarningActionContent;
        private string _TxtFloatingBarWarningDesc;
        /// <summary>
        /// These fields start at the enum's zero value, Visibility.Visible, so the action labels
        /// show until they are set otherwise.
        /// </summary>
        private Visibility _LblFloatingBarWarningActionVisbility;
        private Visibility _LblFloatingBarSuccessActionVisbility;
        private Visibility _LblStaticBarActionVisbility;
        /// <summary>
        /// Height of the static bar's container. It starts at 0.
        /// </summary>
        public double ContainerStaticNotBarHeight
        {
            get { return _ContainerStaticNotBarHeight; }
            set
            {
                // The double comparison is exact, so assigning 24.0 twice in a row raises the
                // event only once.
                if (_ContainerStaticNotBarHeight == value)
                    return;
                _ContainerStaticNotBarHeight = value;
                Notify("ContainerStaticNotBarHeight");
            }
        }
        public string TxtStaticBarDesc
        {
            get
            {
                return _TxtStaticBarDesc;
            }
            set
            {
                // String == compares contents, so assigning an equal string raises no event. Two
                // nulls also count as equal, so clearing an already-null text is silent.
                if (_TxtStaticBarDesc == value)
                    return;
                _TxtStaticBarDesc = value;
                Notify("TxtStaticBarDesc");
            }
        }
        public string LblStaticBarActionContent
        {
            get
            {
                return _LblStaticBarActionContent;
            }
            set
            {
                if (_LblStaticBarActionContent == value)
                    return;
                _LblStaticBarActionContent = value;
                Notify("LblStaticBarActionContent");
            }
        }
        public string TxtFloatingBarSuccessDesc
        {
            get
            {
                return _TxtFloatingBarSuccessDesc;
            }
            set
            {
                if (_TxtFloatingBarSuccessDesc == value)
                    return;
                _TxtFloatingBarSuccessDesc = value;
                Notify("TxtFloatingBarSuccessDesc");
            }
        }
        public string LblFloatingBarSuccessActionContent
        {
            get
            {
                return _LblFloatingBarSuccessActionContent;
            }
            set
            {
                if (_LblFloatingBarSuccessActionContent == value)
                    return;
                _LblFloatingBarSuccessActionContent = value;
                Notify("LblFloatingBarSuccessActionContent");
            }
        }
        public string TxtFloatingBarWarningDesc
        {
            get
            {
                return _TxtFloatingBarWarningDesc;
            }
            set
            {
                if (_TxtFloatingBarWarningDesc == value)
                    return;
                _TxtFloatingBarWarningDesc = value;
                Notify("TxtFloatingBarWarningDesc");
            }
        }
        public string LblFloatingBarWarningActionContent
        {
            get
            {
                return _LblFloatingBarWarningActionContent;
            }
            set
            {
                if (_LblFloatingBarWarningActionContent == value)
                    return;
                _LblFloatingBarWarningActionContent = value;
                Notify("LblFloatingBarWarningActionContent");
            }
        }
        /// <summary>
        /// Integer value attached to the success bar's action label. Callers can later read it back
        /// from this model.
        /// </summary>
        public int LblFloatingBarSuccessActionTag
        {
            get
            {
                return _LblFloatingBarSuccessActionTag;
            }
            set
            {
                // Equal integers return early. Setting 0 on a fresh instance therefore fires
                // nothing, because the field already holds 0.
                if (_LblFloatingBarSuccessActionTag == value)
                    return;
                _LblFloatingBarSuccessActionTag = value;
                Notify("LblFloatingBarSuccessActionTag");
            }
        }
        public int LblStaticBarActionTag
        {
            get { return _LblStaticBarActionTag; }
            set
            {
                if (_LblStaticBarActionTag == value)
                    return;
                _LblStaticBarActionTag = value;
                Notify("LblStaticBarActionTag");
            }
        }
        public int LblFloatingBarWarningActionTag
        {
            get
            {
                return _LblFloatingBarWarningActionTag;
            }
            set
            {
                if (_LblFloatingBarWarningActionTag == value)
                    return;
                _LblFloatingBarWarningActionTag = value;
                Notify("LblFloatingBarWarningActionTag");
            }
        }
        /// <summary>
        /// Controls whether the static bar's action label is shown. A change raises an event just
        /// as the text properties do.
        /// </summary>
        public Visibility LblStaticBarActionVisbility
        {
            get { return _LblStaticBarActionVisbility; }
            set
            {
                if (_LblStaticBarActionVisbility == value)
                    return;
                _LblStaticBarActionVisbility = value;
                Notify("LblStaticBarActionVisbility");
            }
        }
        public Visibility LblFloatingBarSuccessActionVisbility
        {
            get { return _LblFloatingBarSuccessActionVisbility; }
            set
            {
                if (_LblFloatingBarSuccessActionVisbility == value)
                    return;
                _LblFloatingBarSuccessActionVisbility = value;
                Notify("LblFloatingBarSuccessActionVisbility");
            }
        }
        public Visibility LblFloatingBarWarningActionVisbility
        {
            get { return _LblFloatingBarWarningActionVisbility; }
            set
            {
                if (_LblFloatingBarWarningActionVisbility == value)
                    return;
                _LblFloatingBarWarningActionVisbility = value;
                Notify("LblFloatingBarWarningActionVisbility");
            }
        }
        /// <summary>
        /// This is the one place that raises PropertyChanged. Every setter calls it with its own
        /// property name as a literal string.
        /// </summary>
        private void Notify(string propertyName)
        {
            // With no subscribers, the event is null. In that case the call does nothing instead
            // of throwing.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs (propertyName));
            }
        }
    }
}
