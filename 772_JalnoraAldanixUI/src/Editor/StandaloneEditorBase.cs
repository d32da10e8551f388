/*
 * Hosts a standalone editor control inside a tool window. The control fills the window, receives
 * commands and selection through the window's overrides, and is loaded with the current model when
 * the window is built. Subclasses supply the control and may change what loading does.
 */
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.FrameworkDE;
using Jalnora.Packages.Editors;

namespace Jalnora.Aldanix.UI.Editor
{
    public abstract class StandaloneEditorBase<TKBObject> : AbstractToolWindow where TKBObject : KBObject
    {
        readonly StandaloneEditorControlBase<TKBObject> control;

        private IContainer components;

        public StandaloneEditorBase(string name, StandaloneEditorControlBase<TKBObject> control)
        {
            InitializeComponent();

            Name = name;

            this.control = control;

            this.control.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Controls.Add(this.control);

            // Initialize is virtual and called from this constructor, so an override runs before
            // the derived class's constructor body.
            this.Initialize();
        }

        protected virtual void Initialize()
        {
            // Loads the current model of the open knowledge base into the hosted control.
            this.control.Load(UIServices.KB.CurrentModel);
        }

        protected override ICommandTarget CommandTarget
        {
            get
            {
                return this.control;
            }
        }

        protected override ISelectionContainer SelectionContainer
        {
            get
            {
                return this.control;
            }
        }

        public override bool SetFocus()
        {
            return this.control.SetFocus();
        }

        /// <summary>
        /// Resetting the window closes it by its id rather than clearing its contents.
        /// </summary>
        public override void Reset()
        {
            UIServices.ToolWindows.CloseToolWindow(this.Id);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
