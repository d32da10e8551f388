/*
 * A dockable tool window that hosts one attribute editor filling its whole area. It loads
 * attributes on Initialize or Refresh and passes the editor's selection changes on as the window's
 * own selection. The nested command target handles Delete, Copy and SelectAll only while the
 * editor's grid has focus. It reads the selected objects back through its selection container,
 * which is this window when the target comes from CommandTarget.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.FrameworkDE;
using System.Collections;
using Jalnora.Elderen.UI.Resources;
using System.Drawing;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
	[Guid("A1F13296-1221-483b-81A5-18C499C1142C")]
	public class WorkWithAttributes : Jalnora.FrameworkDE.AbstractToolWindow
	{
		private System.ComponentModel.IContainer components = null;
		private WorkWithAttributesEditor attEditor;

		public WorkWithAttributes()
			: base()
		{
			InitializeComponent();

			// Subscribing must follow InitializeComponent, because attEditor is only created
			// there.
			Init();
		}

		private void Init()
		{
			this.attEditor.ChangeSelectedEvent += new WorkWithAttributesEditor.ChangeSelectedEventHandler(attEditor_ChangeSelectedEvent);
		}

		private void attEditor_ChangeSelectedEvent(object sender, SelectedEventArgs e)
		{
			// The same collection is passed for both selection arguments.
			SetSelection(e.SelectedObjects, e.SelectedObjects);
		}

		public void Initialize()
		{
			this.attEditor.LoadAttributes();
		}

        /// <summary>
        /// Reloads every attribute from the editor; the Delete command calls this after a
        /// successful delete.
        /// </summary>
        public void Refresh()
        {
            this.Initialize();
        }

		public override bool SetFocus()
		{
			return this.attEditor.SetFocus();
		}

		public override void Reset()
		{
			// The editor's dialog is finished before the selection is cleared and the window is
			// closed.
			attEditor.FinishDialog();

			SetSelection(null, null);

			UIServices.ToolWindows.CloseToolWindow(this.Id);
		}

		public override Icon Icon
		{
			get
			{
				return Jalnora.Elderen.UI.Resources.Images.WWAttribute;
			}
		}

		protected override Jalnora.Common.Framework.Commands.ICommandTarget CommandTarget
		{
			get
			{
				// Each access builds a new target bound to this window as its selection container.
				return new AttributeCommandTarget(this);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.attEditor = new WorkWithAttributesEditor();
			this.SuspendLayout();
			// 
			// attEditor
			// 
			this.attEditor.AutoScroll = true;
			this.attEditor.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.attEditor.DataSource = null;
			this.attEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.attEditor.Location = new System.Drawing.Point(0, 0);
			this.attEditor.Name = "attEditor";
			this.attEditor.Objects = null;
			this.attEditor.Size = new System.Drawing.Size(365, 334);
			this.attEditor.TabIndex = 0;
			// 
			// WorkWithAttributes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.attEditor);
			this.Name = "WorkWithAttributes";
			this.Size = new System.Drawing.Size(365, 334);
			this.ResumeLayout(false);
		}

		#endregion

		#region Command Target
		public class AttributeCommandTarget : ICommandTarget
		{
			private Jalnora.Common.Framework.Selection.ISelectionContainer m_SelectonContainer;

			public AttributeCommandTarget() : this(null) { }

			public AttributeCommandTarget(Jalnora.Common.Framework.Selection.ISelectionContainer selectonContainer)
			{
				m_SelectonContainer = selectonContainer;
			}

			internal ISelectionContainer SelectionContainer
			{
				set { m_SelectonContainer = value; }
			}

			#region ICommandTarget Members

			bool ICommandTarget.Exec(CommandKey cmdKey, CommandData commandData)
			{
				if (cmdKey == CommandKeys.Core.Delete)
				{
					// Delete is handled only when the selection is a KBObject collection;
					// otherwise false reports the command as not handled.
					if (m_SelectonContainer != null && m_SelectonContainer.SelectedObjects is ICollection<KBObject>)
					{
						WorkWithAttributes populatedWw = m_SelectonContainer as WorkWithAttributes;
						if (populatedWw != null && populatedWw.GridContainFocus())
						{
							// The window reloads only when the delete reports success, but the
							// command counts as handled either way once the grid has focus.
							if (UIServices.Objects.Delete(m_SelectonContainer.SelectedObjects as ICollection<KBObject>, true))
								populatedWw.Refresh();

							return true;
						}
					}

					return false;
				}
				else if (cmdKey == CommandKeys.Core.Copy)
				{
					WorkWithAttributes populatedWw = m_SelectonContainer as WorkWithAttributes;
					if (populatedWw != null && populatedWw.GridContainFocus())
					{
						IEnumerable<KBObject> attrEnumerable = m_SelectonContainer.SelectedObjects as IEnumerable<KBObject>;
						if (attrEnumerable != null)
						{
							// The clipboard receives the selected objects and then the text of the
							// selected cells, so other programs can paste plain text.
							UIServices.Clipboard.SetData(attrEnumerable);

							string selectedCells = populatedWw.attEditor.GetSelectedText();
							UIServices.Clipboard.AddData(DataFormats.Text, true, selectedCells);
							return true;
						}
						return false;
					}
					return false;
				}
				else if (cmdKey == CommandKeys.Core.SelectAll)
				{
					((WorkWithAttributes)m_SelectonContainer).attEditor.SelectAll();
				}

				return false;
			}

			bool ICommandTarget.QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
			{
				if (cmdKey == CommandKeys.Core.Delete)
				{
					// Delete is enabled only for a non-empty KBObject selection while the grid has
					// focus; in every other case it is reported disabled and still handled.
					if (m_SelectonContainer != null && m_SelectonContainer.SelectedObjects is ICollection<KBObject> && m_SelectonContainer.SelectedObjects.Count > 0)
					{
						WorkWithAttributes populatedWw = m_SelectonContainer as WorkWithAttributes;
						if (populatedWw != null && populatedWw.GridContainFocus())
						{
							status.State = CommandState.Enabled;
							return true;
						}
					}
					status.State = CommandState.Disabled;
					return true;
				}
				else if (cmdKey == CommandKeys.Core.Copy ||
					cmdKey == CommandKeys.Core.Cut ||
					cmdKey == CommandKeys.Core.Paste)
				{
					WorkWithAttributes populatedWw = m_SelectonContainer as WorkWithAttributes;
					if (populatedWw != null && populatedWw.GridContainFocus())
					{
						// While the grid has focus, Cut and Paste are always disabled, and Copy is
						// enabled only for a non-empty KBObject selection. Without focus, the code
						// falls through and returns false.
						status.Enable(cmdKey == CommandKeys.Core.Copy && m_SelectonContainer.SelectedObjects is IEnumerable<KBObject> && m_SelectonContainer.SelectedObjects.Count > 0);
						return true;
					}
				}
				else if (cmdKey == CommandKeys.Core.SelectAll)
				{
					WorkWithAttributes ww = m_SelectonContainer as WorkWithAttributes;

					// SelectAll is offered only while the editor's grid holds focus.
					if (ww != null && ww.GridContainFocus())
					{
						status.Enable();
						return true;
					}
				}
				return false;
			}

			#endregion
		} 
		#endregion

		public bool GridContainFocus()
		{
			return this.attEditor.GridContainsFocus();
		}
	}
}
