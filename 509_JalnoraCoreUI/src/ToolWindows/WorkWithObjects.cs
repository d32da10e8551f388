/*
 * A dockable tool window that hosts an object-list editor, feeds the editor's selection into the
 * window's own selection, and answers Delete, Copy, Select All, Cut and Paste through a nested
 * command target. The constructor builds the editor control, subscribes to its selection event,
 * then creates the editor's dialog and loads the objects. SetContext can later narrow the list by
 * module and type and rename the window. The command target reads the selection back from the
 * window and acts only while the editor's grid has focus, reloading the list after a successful
 * delete.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.FrameworkDE;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Net;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Core.UI.ToolWindows
{
	/// <summary>
	/// Summary description for WorkWithObjects.
	/// </summary>
	[System.Runtime.InteropServices.Guid("6d3fd93f-3caf-4498-a27b-df36e3842249")]
	public class WorkWithObjects : AbstractToolWindow, Architecture.UI.Framework.Controls.IToolWindowInfo
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer		components;
		/// <summary>
		/// Created in InitializeComponent. Every other member works through it, so nothing that
		/// uses it may run before InitializeComponent.
		/// </summary>
		private Jalnora.Core.UI.ToolWindows.WorkWithObjectsEditor objEditor;

		public override System.Guid Id { get; }

		public WorkWithObjects()
			: this(ToolWindowsGuid.WorkWithObjects)
		{
		}

		/// <summary>
		/// The order matters: InitializeComponent must create objEditor before Init subscribes to
		/// its event and Initialize loads the objects. A null icon falls back to the ObjectList
		/// image.
		/// </summary>
		public WorkWithObjects(System.Guid id, System.Drawing.Icon icon = null)
		{
			this.Id = id;
			this.Icon = icon ?? Resources.Images.ObjectList;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			Init();
			Initialize();
		}

		/// <summary>
		/// Each command first checks that the container is a WorkWithObjects whose grid has focus.
		/// When focus is elsewhere, most commands fall through to return false so that another
		/// target can handle them.
		/// </summary>
		public class ObjectCommandTarget : Jalnora.Common.Framework.Commands.ICommandTarget
		{
			Jalnora.Common.Framework.Selection.ISelectionContainer m_SelectonContainer;
			public ObjectCommandTarget() : this(null)
			{
            }

            /// <summary>
            /// Objects whose Type equals either of these ids keep Delete disabled in QueryState.
            /// </summary>
            private readonly Guid tableGuidCONSTANT = new Guid("857CA50E-7905-0000-0007-C5D9FF2975EC");
            private readonly Guid indexGuidCONSTANT = new Guid("9E750647-3679-0000-0100-2529DE263960");

			public ObjectCommandTarget(Jalnora.Common.Framework.Selection.ISelectionContainer selectonContainer)
			{
				m_SelectonContainer = selectonContainer;
			}

			internal ISelectionContainer SelectionContainer
			{
				set
				{
					m_SelectonContainer = value;
				}
			}

			/// <summary>
			/// Returns true only when the command was handled here. Delete requires the selection
			/// to be an ICollection of KBObject.
			/// </summary>
			bool ICommandTarget.Exec(CommandKey cmdKey, CommandData commandData)
			{
				if (cmdKey == Architecture.UI.Framework.Commands.CommandKeys.Core.Delete)
				{
					if (m_SelectonContainer != null && m_SelectonContainer.SelectedObjects is ICollection<Jalnora.Architecture.Common.Objects.KBObject>)
					{
						WorkWithObjects worcswithObject = m_SelectonContainer as WorkWithObjects;
						if (worcswithObject != null && worcswithObject.GridContainFocus())
						{
							// The delete service gets the whole selection at once. It still counts
							// as handled when the service reports failure, but the list is
							// reloaded only on success.
							if (Jalnora.Architecture.UI.Framework.Services.UIServices.Objects.Delete(m_SelectonContainer.SelectedObjects as ICollection<Jalnora.Architecture.Common.Objects.KBObject>, true))
							{
								worcswithObject.RefreshItems();
							}
							return true;
						}
					}
				}
				else if (cmdKey == Architecture.UI.Framework.Commands.CommandKeys.Core.Copy)
				{
					WorkWithObjects worcswithObject = m_SelectonContainer as WorkWithObjects;
					if (worcswithObject != null && worcswithObject.GridContainFocus())
					{
						IEnumerable<Architecture.Common.Objects.KBObject> objects = m_SelectonContainer.SelectedObjects as IEnumerable<Jalnora.Architecture.Common.Objects.KBObject>;
						if (objects != null)
						{
							UIServices.Clipboard.SetData(objects);
							// The objects go on the clipboard first; the editor's selected text is
							// then added in the Text format, so a plain-text paste elsewhere also
							// gets content.
							string selText = worcswithObject.objEditor.GetSelectedText();
							UIServices.Clipboard.AddData(DataFormats.Text, true, selText);
							return true;
						}
					}
				}
				else if (cmdKey == Architecture.UI.Framework.Commands.CommandKeys.Core.SelectAll)
				{
					WorkWithObjects worcswithObject = m_SelectonContainer as WorkWithObjects;
					if (worcswithObject != null && worcswithObject.GridContainFocus())
					{
						worcswithObject.objEditor.SelectAll();
					}
				}
				return false;
			}

			/// <summary>
			/// Delete is always answered here. For example, a focused grid with three selected
			/// objects, one of whose Type equals tableGuidCONSTANT, disables Delete; with none
			/// matching, it is enabled.
			/// </summary>
			bool ICommandTarget.QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
			{
				if (cmdKey == Architecture.UI.Framework.Commands.CommandKeys.Core.Delete)
				{
					if (m_SelectonContainer != null && m_SelectonContainer.SelectedObjects is ICollection<Jalnora.Architecture.Common.Objects.KBObject> &&
						m_SelectonContainer.SelectedObjects.Count > 0)
					{
						WorkWithObjects worcswithObject = m_SelectonContainer as WorkWithObjects;
						if (worcswithObject != null && worcswithObject.GridContainFocus())
						{
							// Each item is cast to KBObject, which the ICollection check above
							// makes valid.
							foreach (Architecture.Common.Objects.KBObject item in m_SelectonContainer.SelectedObjects)
							{
								if (item.Type == tableGuidCONSTANT ||
									item.Type == indexGuidCONSTANT)
								{
									status.State = CommandState.Disabled;
									return true;
								}
							}
							status.State = CommandState.Enabled;
							return true;
						}
					}
					// Reached when the selection is empty, of another type, or the grid lacks
					// focus.
					status.State = CommandState.Disabled;
					return true;
				}
				else if (cmdKey == Architecture.UI.Framework.Commands.CommandKeys.Core.Copy)
				{
					WorkWithObjects worcswithObject = m_SelectonContainer as WorkWithObjects;
					if (worcswithObject != null && worcswithObject.GridContainFocus())
					{
						// Copy is enabled only for a non-empty KBObject selection.
						status.Enable((m_SelectonContainer.SelectedObjects is IEnumerable<Jalnora.Architecture.Common.Objects.KBObject> && m_SelectonContainer.SelectedObjects.Count > 0));
						return true;
					}
				}
				else if (cmdKey == Architecture.UI.Framework.Commands.CommandKeys.Core.SelectAll)
				{
					WorkWithObjects worcswithObject = m_SelectonContainer as WorkWithObjects;
					if (worcswithObject != null && worcswithObject.GridContainFocus())
					{
						status.Enable();
						return true;
					}
				}
				else if (cmdKey == Architecture.UI.Framework.Commands.CommandKeys.Core.Cut || cmdKey == Architecture.UI.Framework.Commands.CommandKeys.Core.Paste)
				{
					// Cut and Paste are disabled regardless of focus or selection.
					status.State = CommandState.Disabled;
					return true;
				}
				return false;
			}
		}

		private void Init()
		{
			// Without this subscription, grid selections never reach the window or its command
			// target.
			this.objEditor.ChangeSelectedEvent += new Jalnora.Core.UI.ToolWindows.WorkWithObjectsEditor.ChangeSelectedEventHandler(objEditor_ChangeSelectedEvent);
		}

		private void objEditor_ChangeSelectedEvent(object sender, SelectedEventArgs e)
		{
			// Passing the editor's list on lets ObjectCommandTarget read it through
			// SelectedObjects.
			this.SetSelection(e.SelectedObjects, e.SelectedObjects);
		}

		/// <summary>
		/// Cargo las configuraciones del grillado
		/// </summary>
		public void Initialize()
		{
			// The dialog is created before the first load, which then fills it.
			this.objEditor.CreateDialog();
			this.objEditor.LoadObjects();
		}

		public void RefreshItems()
		{
			// Called after a successful Delete so that removed objects disappear from the grid.
			this.objEditor.LoadObjects();
		}

		public override bool SetFocus()
		{
			return this.objEditor.SetFocus();
		}

		public override void Reset()
		{
			// The dialog is finished and the selection cleared before the window is closed by its
			// Id.
			this.objEditor.FinishDialog(this.Id);
			SetSelection(null, null);
			UIServices.ToolWindows.CloseToolWindow(this.Id);
		}

		protected override ICommandTarget CommandTarget
		{
			get
			{
				// A new target is built on each get, bound to this window as its selection
				// container.
				return new ObjectCommandTarget(this);
			}
		}

		public bool GridContainFocus()
		{
			return objEditor.GridContainsFocus();
		}

		/// <summary>
		/// Only a Dictionary of string to object is read, and each of the keys Module, Type and
		/// Title is optional. A missing key or a value of the wrong type is ignored, any other
		/// context is ignored entirely, and the result is true in every case.
		/// </summary>
		public bool SetContext(object context)
		{
			if (context is Dictionary<string, object>)
			{
				object module;
				Jalnora.Architecture.Common.Objects.Module newModule;
				object typeValue;
				string typeString;
				object titleValue;
				string titleString;

				if (((Dictionary<string, object>)context).TryGetValue("Module", out module))
				{
					newModule = module as Jalnora.Architecture.Common.Objects.Module;
                    if (newModule != null)
                    {
						this.objEditor.Module = newModule;
					}
				}
				if (((Dictionary<string, object>)context).TryGetValue("Type", out typeValue))
				{
					typeString = typeValue as string;
					if (typeString != null)
					{
						// Setting a fixed type also hides the type selector, so the user cannot
						// switch it away.
						this.objEditor.SetType(typeString);
						this.objEditor.HideTypeSelector();
					}
				}
				if (((Dictionary<string, object>)context).TryGetValue("Title", out titleValue))
				{
					titleString = titleValue as string;
					if (titleString != null)
					{
						// The title becomes both ToolName and the control Name before listeners
						// are notified of the change.
						ToolName = titleString;
						this.Name = ToolName;
						OnToolNameChanged(String.Empty);
					}
				}
			}
			return true;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.objEditor = new Jalnora.Core.UI.ToolWindows.WorkWithObjectsEditor();
			this.SuspendLayout();
			// 
			// objEditor
			// 
			this.objEditor.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.objEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.objEditor.Location = new System.Drawing.Point(0, 0);
			this.objEditor.Name = "objEditor";
			this.objEditor.Size = new System.Drawing.Size(802, 629);
			this.objEditor.TabIndex = 0;
			// 
			// WorkWithObjects
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.objEditor);
			this.Name = "WorkWithObjects";
			this.Size = new System.Drawing.Size(802, 629);
			this.ResumeLayout(false);
		}
		#endregion

	}
}
