using System;
using System.Collections;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Architecture.UI.Framework.Editors
{
	/// <summary>
	/// The base of the editors of the IDE's parts: a control that design controls are told they
	/// belong to (IDesignControl.SetEditor). Written from its callers (the theme, diagram, web
	/// form, translation and Windows form editors and the form designer's controls): the frame
	/// sets Viewed to the document part; the editor is then initialized once, loads the part's
	/// data and is told its viewed part changed. A change made in the editor marks the part
	/// dirty (DocumentChanged). Its selection is kept as the tool windows keep theirs.
	/// </summary>
	public class BaseEditor : UserControl, IGxView, ICommandTarget, ISelectionContainer
	{
		private IViewed m_Viewed;
		private IGxDocumentPart m_DocumentPart;
		private bool m_Initialized;
		private readonly Jalnora.Common.Framework.Selection.Selection m_Selection = new Jalnora.Common.Framework.Selection.Selection();

		/// <summary>
		/// The document part shown; setting it initializes the editor (the first time), loads the
		/// part's data and calls OnViewedChanged.
		/// </summary>
		public IViewed Viewed
		{
			get { return m_Viewed; }
			set
			{
				m_Viewed = value;
				m_DocumentPart = value as IGxDocumentPart;
				if (!m_Initialized)
				{
					m_Initialized = true;
					Initialize();
				}
				LoadDocument(value != null ? value.GetData() : null);
				OnViewedChanged();
			}
		}

		object IGxView.Viewed
		{
			get { return Viewed; }
			set { Viewed = value as IViewed; }
		}

		public IGxDocumentPart DocumentPart
		{
			get { return m_DocumentPart; }
			protected set { m_DocumentPart = value; }
		}

		public KBObjectPart Part
		{
			get { return m_DocumentPart != null ? m_DocumentPart.Part : null; }
		}

		public KBObject Object
		{
			get { return Part != null ? Part.KBObject : null; }
		}

		public IGxDocument Document
		{
			get { return m_DocumentPart != null ? m_DocumentPart.GetDocument() : null; }
		}

		public virtual bool ReadOnly { get; set; }

		public virtual void Initialize()
		{
		}

		/// <summary>
		/// Shows the data of the viewed part.
		/// </summary>
		protected virtual void LoadDocument(object data)
		{
		}

		public virtual void OnViewedChanged()
		{
		}

		/// <summary>
		/// Shows the part again, as it is now.
		/// </summary>
		public virtual void UpdateView()
		{
		}

		/// <summary>
		/// Writes what the editor shows into the part.
		/// </summary>
		public virtual void UpdateData()
		{
		}

		/// <summary>
		/// The editor's content changed: the part is marked dirty. False when no part is viewed.
		/// </summary>
		public virtual bool DocumentChanged(object data = null)
		{
			if (m_DocumentPart == null)
				return false;
			m_DocumentPart.Dirty = true;
			DocumentDataChanged?.Invoke(this, data);
			return true;
		}

		public event DataChangedEventHandler DocumentDataChanged;

		public virtual void Release()
		{
			m_Selection.Clear();
		}

		private readonly Jalnora.Architecture.UI.Framework.Helper.CommandDelegator m_Commands = new Jalnora.Architecture.UI.Framework.Helper.CommandDelegator();

		/// <summary>
		/// Registers a command of the editor (the diagram and browser layout editors add theirs).
		/// </summary>
		protected void AddCommand(CommandKey commandKey, ExecHandler onExec)
		{
			m_Commands.AddCommand(commandKey, onExec);
		}

		protected void AddCommand(CommandKey commandKey, ExecHandler onExec, QueryHandler onQuery)
		{
			m_Commands.AddCommand(commandKey, onExec, onQuery);
		}

		/// <summary>
		/// The base editor handles the commands added with AddCommand.
		/// </summary>
		public virtual bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			return m_Commands.Exec(cmdKey, commandData);
		}

		public virtual bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			return m_Commands.QueryState(cmdKey, commandData, ref status);
		}

		public void SetSelection(ICollection items, ICollection objToSave)
		{
			m_Selection.SetSelection(items, objToSave);
		}

		protected void SetSelection(object item, object objToSave)
		{
			m_Selection.SetSelection(item, objToSave);
		}

		#region ISelectionContainer Members

		public virtual object Context
		{
			get { return null; }
		}

		public event EventHandler SelectionChanged
		{
			add { m_Selection.SelectionChanged += value; }
			remove { m_Selection.SelectionChanged -= value; }
		}

		public virtual int Count
		{
			get { return m_Selection.Count; }
		}

		public virtual object SelectedObject
		{
			get { return m_Selection.SelectedObject; }
		}

		public virtual ICollection SelectedObjects
		{
			get { return m_Selection.SelectedObjects; }
		}

		public virtual ICollection ObjectsToSave
		{
			get { return m_Selection.ObjectsToSave; }
		}

		public virtual bool KeepSelection
		{
			get { return m_Selection.KeepSelection; }
		}

		#endregion
	}
}
