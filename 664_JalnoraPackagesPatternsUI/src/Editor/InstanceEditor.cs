/*
 * Hosts a single composite instance editor control that fills the editor and passes the editor
 * lifecycle on to it. Construction registers the control as the inner editor, Initialize and
 * LoadDocument hand it the pattern object, and Release releases and then disposes it before the
 * base release.
 */
using System.Windows.Forms;

using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.UI.Editor
{
	public partial class InstanceEditor : BaseEditorContainerFixed
	{
		#region Constructor
		public InstanceEditor()
		{
			InitializeComponent();

            RegisterInnerEditor(this.instanceEditorControl);
		}
		#endregion

		#region BaseEditor implementation

        public override bool ReadOnly
        {
            get
            {
                return this.instanceEditorControl.ReadOnly;
            }
            set
            {
                this.instanceEditorControl.ReadOnly = value;
            }
        }

        protected override Control ActiveEditor
        {
            get { return instanceEditorControl; }
        }

		public override void Initialize()
		{
            this.instanceEditorControl.Initialize(this, (PatternBase)Object);
		}

		protected override void LoadDocument(object data)
        {
            // The loaded data is a KBObjectPart whose owning KBObject is the pattern being edited.
            this.instanceEditorControl.LoadDocument((PatternBase)((KBObjectPart)data).KBObject);
		}

		public override void Release()
		{
            this.instanceEditorControl.Release();
            this.instanceEditorControl.Dispose();
			base.Release();
		}
		
		#endregion
	}
}
