/*
 * Base user control for dockable tool windows. It keeps a Selection object behind all the
 * ISelectionContainer members, forwards commands to an optional CommandTarget that subclasses
 * supply, and raises events when its name or icon changes. The constructor registers the instance
 * with the event service so that its EventSubscription methods are called. On Load, outside design
 * mode, it replays AfterOpenKB for a knowledge base that is already open, so subclasses reach
 * OnAfterOpenKB(kb) whether the window is created before or after the knowledge base opens. A
 * focus request that fails is retried once, on the next visibility change.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.GDI;
using System.Xml;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Concurrency;
using Jalnora.Architecture.Common;

namespace Jalnora.FrameworkDE
{
	/// <summary>
	/// Base class for the implementation of gxw Tool Windows. 
	/// </summary>
	public class AbstractToolWindow : UserControl, IToolWindow, ICommandTarget, ISelectionContainer, IExtraInfoContainer, IToolChange
	{
		/// <summary>
		/// Starts from the default icon of a newly created Form until a subclass or caller sets
		/// one.
		/// </summary>
		private System.Drawing.Icon m_Icon = new Form().Icon;
		/// <summary>
		/// Random per-instance id, returned by Id only when the runtime type's GUID is empty.
		/// </summary>
		private Guid m_Id = Guid.NewGuid();
		/// <summary>
		/// Lazily built from Icon the first time Bitmap is read, then reused.
		/// </summary>
		private System.Drawing.Bitmap m_Bitmap;
		/// <summary>
		/// Kept in a field so the same delegate instance can later be detached from VisibleChanged.
		/// </summary>
		private EventHandler m_SetFocusOnNextViewHandler;


		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Constructor / Destructor

		public AbstractToolWindow()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.m_SetFocusOnNextViewHandler = new EventHandler(SetFocusOnNextView);
			selection = new Jalnora.Common.Framework.Selection.Selection();

			// Registration binds this instance's EventSubscription methods, such as OnAfterOpenKB,
			// to the application's events.
			Jalnora.Architecture.Common.Events.EventsService.Events.Participate(this);

			this.Load += new EventHandler(AbstractToolWindow_Load);

        }

		private void AbstractToolWindow_Load(object sender, EventArgs e)
		{
			// Site is null when the control is not hosted by a designer; a designer host in design
			// mode skips knowledge base initialisation.
			if (this.Site == null || !this.Site.DesignMode)
			{
				if (UIServices.KB.CurrentKB != null)
				{
					// A knowledge base opened before this window loaded would otherwise never
					// reach it, so the open event is replayed here.
					OnAfterOpenKB(UIServices.KB.CurrentKB, new KBEventArgs(UIServices.KB.CurrentKB));
				}
			}
		}

		protected void SetSelection(ICollection items, ICollection objToSave)
		{
			this.selection.SetSelection(items, objToSave);
		}

		protected void SetSelection(object item, object objToSave)
		{
			this.selection.SetSelection(item, objToSave);
		}

		[EventSubscription("event://UI/AfterOpenKB")]
		public void OnAfterOpenKB(object sender, KBEventArgs args)
		{
			// Registers with the knowledge base's own event service so that knowledge-base-scoped
			// subscriptions, such as RemoteModifiedModel, reach this window; the virtual hook runs
			// afterwards.
			args.KB.Events.Participate(this);
			OnAfterOpenKB(args.KB);
		}

		protected virtual void OnAfterOpenKB(KnowledgeBase kb)
		{
		}

		public virtual void Reset()
		{
            
			// The base behaviour only empties the selection.
			selection.Clear();
		}

		#endregion

		#region Implementation of IToolWindow

		void IToolWindow.Reset()
		{
			// Clears the selection before calling the virtual Reset, so overrides run with the
			// selection already empty, and the base Reset clears it a second time.
			selection.Clear();
			Reset();
		}


		#endregion

		#region Implementation of IToolWindowProperties

		[Browsable(false)]
		public virtual Guid Id
		{
			get
			{
				// When the type has a non-empty GUID, it replaces the random id and is cached in
				// m_Id; otherwise the random id stays.
				if (this.GetType().GUID != Guid.Empty)
					m_Id = this.GetType().GUID;
				return m_Id;
			}
		}

		public virtual bool ShowInViewMenu
		{
			get { return true; }
		}

		public virtual bool RemoveOnClose
		{
			get { return false; }
		}

		[Browsable(false)]
		public System.Windows.Forms.Control Control
		{
			get { return this; }
		}

		[Browsable(false)]
		public virtual string ToolName
		{
			get
			{
				return this.Name;
			}
			set
			{
				string oldName = this.Name;
				// ToolNameChanged is raised, with the previous name, only when the name actually
				// changes.
				if (oldName != value)
				{
					this.Name = value;
					OnToolNameChanged(oldName);
				}
			}
		}

		[Browsable(false)]
		public virtual void OnToolWindowTabClicked()
		{

		}

		protected virtual void OnToolNameChanged(string oldName)
		{
			if (ToolNameChanged != null)
				ToolNameChanged(this, oldName);
		}

		public event ToolNameChangeHandler ToolNameChanged;

		[Browsable(false)]
		public virtual System.Drawing.Icon Icon
		{
			get
			{
				return m_Icon;
			}
			set
			{
				System.Drawing.Icon oldValue = m_Icon;
				// The icon is rescaled for the current DPI before the comparison, and the
				// reference to the resized icon is what gets stored and compared.
				System.Drawing.Icon newValue = GdiHelper.ResizeIconDPI(value);
				if (oldValue != newValue)
				{
					m_Icon = newValue;
					OnIconChanged(oldValue);
				}
			}
		}

		protected virtual void OnIconChanged(System.Drawing.Icon oldIcon)
		{
			if (IconChanged != null)
				IconChanged(this, oldIcon);
		}

		public event IconChangeHandler IconChanged;

		[Browsable(false)]
		public virtual Shortcut Shortcut
		{
			get
			{
				return Shortcut.None;
			}
		}

		#endregion Implementation of IToolWindowProperties

		#region IDisposable Members

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region SetFocus

		/// <summary>
		/// Detaches itself before retrying, so this deferred focus attempt runs only on the first
		/// visibility change.
		/// </summary>
		private void SetFocusOnNextView(object sender, EventArgs e)
		{
			this.VisibleChanged -= m_SetFocusOnNextViewHandler;
			SetFocus();
		}

		public void SetFocusOnNextView()
		{
			// Focus fails while the control cannot take it, for example while hidden; the attempt
			// is then repeated when visibility next changes.
			if (!SetFocus())
			{
				this.VisibleChanged += m_SetFocusOnNextViewHandler;
			}
		}

		/// <summary>
		/// Virtual so that a subclass can move focus to an inner control; the result decides
		/// whether a retry is queued.
		/// </summary>
		public virtual bool SetFocus()
		{
			return Focus();
		}

		#endregion

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// AbstractToolWindow
			// 
			this.Name = "AbstractToolWindow";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ResumeLayout(false);

		}

		#endregion




		#region ICommandTarget Members

		[Browsable(false)]
		protected virtual ICommandTarget CommandTarget
		{
			// Null by default, which makes Exec and QueryState return false until a subclass
			// supplies a target.
			get { return null; }
		}

		#region Implementación de la intefaz ICommandTarget.

		public virtual bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			return (CommandTarget != null) ? CommandTarget.Exec(cmdKey, commandData) : false;
		}

		public virtual bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			return (CommandTarget != null) ? CommandTarget.QueryState(cmdKey, commandData, ref status) : false;
		}
		#endregion

		#endregion

		#region ISelectionContainer Members

		[Browsable(false)]
		protected virtual ISelectionContainer SelectionContainer
		{
			// Defaults to the internal Selection object; overriding it redirects every selection
			// member and the SelectionChanged event.
			get { return selection; }
		}

		private Jalnora.Common.Framework.Selection.Selection selection;

		[Browsable(false)]
		public virtual object Context
		{
			get { return null; }
		}

		public virtual event EventHandler SelectionChanged
		{
			// Handlers are attached to whatever SelectionContainer returns at that moment, so it
			// should not switch between adding and removing a handler.
			add { SelectionContainer.SelectionChanged += value; }
			remove { SelectionContainer.SelectionChanged -= value; }
		}


		[Browsable(false)]
		public virtual int Count
		{
			get { return SelectionContainer.Count; }
		}


		[Browsable(false)]
		public virtual object SelectedObject
		{
			get { return SelectionContainer.SelectedObject; }
		}


		[Browsable(false)]
		public virtual System.Collections.ICollection SelectedObjects
		{
			get { return SelectionContainer.SelectedObjects; }
		}


		[Browsable(false)]
		public virtual System.Collections.ICollection ObjectsToSave
		{
			get { return SelectionContainer.ObjectsToSave; }
		}


		[Browsable(false)]
		public virtual bool KeepSelection
		{
			get { return SelectionContainer.KeepSelection; }
		}

		#endregion

		public virtual void OnClose()
		{
		}

		[EventSubscription("event://KnowledgeBase/RemoteModifiedModel")]
		void OnRemoteModifiedModel(object sender, EntityHistoryCollectionEventArgs args)
		{
            // When called off the UI thread, the handler re-enters itself through Invoke, and the
            // else branch then runs on the UI thread.
            if (UIServices.Environment.InvokeRequired)
				UIServices.Environment.Invoke(new Action(() => OnRemoteModifiedModel(sender, args)));
			else
				OnRemoteModifiedObject(sender, args);
		}

		protected virtual void OnRemoteModifiedObject(object sender, EntityHistoryCollectionEventArgs args)
		{

		}

		public Bitmap Bitmap
		{
			get
			{
				// Converted from the current Icon only once.
				if (this.m_Bitmap == null)
					this.m_Bitmap = GdiHelper.ToBitmap(this.Icon);
				return this.m_Bitmap;
			}
		}



		#region IExtraInfoContainer members
		///<summary>
		///Indicates whether this Tool Window keeps Extra Information to be stored.
		///</summary>
		public virtual bool HasExtraInfo
		{
			get
			{
				return false;
			}
		}

		///<summary>
		///Stores the extra information in a given XmlTextWriter.
		///</summary>
		///<param name="writer">XmlTextWriter where information is stored.</param>
		public virtual void WriteExtraInfo(XmlTextWriter writer)
		{
		}

		///<summary>
		///Reads the extra information stored from the given XmlNode.
		///</summary>
		///<param name="extraInfoNode">XML Node with the extra info.</param>
		public virtual void ReadExtraInfo(XmlNode extraInfoNode)
		{
		}

		///<summary>
		///Indicates whether the extra information should be actually apllied.
		///</summary>
		public virtual bool ExtraInfoEnabled
		{
			get
			{
				// The setter ignores its value, so this remains false unless a subclass overrides
				// both accessors.
				return false;
			}
			set
			{
			}
		}

		#endregion IExtraInfoContainer

	}
}
