/*
 * Immutable options for a comparer view: whether views are editable, whether set-as-active and
 * swap are enabled, a tool window title and an optional observer. The constructors chain toward
 * the three-flag form, which starts the title empty.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public class UIComparerOptions
    {
        /// <summary>
        /// Goes through the observer constructor and then the three-flag one, so the title is first
        /// set empty and then replaced with the given title.
        /// </summary>
        public UIComparerOptions(bool editableViews, bool enableSetAsActive, bool enableSwap, string title, IEditableComparerObserver observer)
            : this(editableViews, enableSetAsActive, enableSwap, observer)
        {
            ToolWindowTitle = title;
        }

        public UIComparerOptions(bool editableViews, bool enableSetAsActive, bool enableSwap, IEditableComparerObserver observer)
            : this(editableViews, enableSetAsActive, enableSwap)
        {
            this.Observer = observer;
        }

        public UIComparerOptions(bool editableViews, bool enableSetAsActive, bool enableSwap)
        {
            ToolWindowTitle = string.Empty;
            this.EditableViews = editableViews;
            this.EnableSetAsActive = enableSetAsActive;
            this.EnableSwap = enableSwap;
        }

        public IEditableComparerObserver Observer { get; private set; }
        public bool EditableViews { get; private set; }
        public bool EnableSetAsActive { get; private set; }
        public bool EnableSwap { get; private set; }
        public string ToolWindowTitle { get; private set; }

        /// <summary>
        /// A new instance on each read, with read-only views, set-as-active and swap enabled, no
        /// observer and an empty title.
        /// </summary>
        public static UIComparerOptions Default
        {
            get
            {
                return new UIComparerOptions(false, true, true);
            }
        }
    }
}
