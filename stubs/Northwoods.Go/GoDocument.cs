// Stand-in for Northwoods.Go.GoDocument of Northwoods.Go.dll: the model of a diagram, its objects in
// layers (links in the links layer), shown by the views that hold it; its changes are recorded by
// its undo manager in transactions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Northwoods.Go
{
	[Serializable]
	public class GoDocument : IGoCollection
	{
		[NonSerialized]
		private List<GoView> m_Views = new List<GoView>();
		private bool m_SuspendsUpdates;
		private GoUndoManager m_UndoManager;

		public GoDocument()
		{
			Layers = new GoLayerCollection(this);
			DefaultLayer = Layers.CreateNewLayerAfter(null);
			LinksLayer = DefaultLayer;
			UndoManager = new GoUndoManager();
		}

		public GoLayerCollection Layers { get; private set; }
		public GoLayer DefaultLayer { get; set; }
		public GoLayer LinksLayer { get; set; }

		/// <summary>The area the objects take, from the origin.</summary>
		public SizeF Size { get; set; }

		/// <summary>The area the objects take.</summary>
		public RectangleF Bounds
		{
			get { return new RectangleF(PointF.Empty, Size); }
		}

		/// <summary>The union of the bounds of the objects, or an empty rectangle.</summary>
		public RectangleF ComputeBounds()
		{
			return ComputeBounds(this, null);
		}

		/// <summary>The union of the bounds of the objects of coll (viewable ones), or an empty rectangle.</summary>
		public static RectangleF ComputeBounds(IGoCollection coll, GoView view)
		{
			RectangleF r = RectangleF.Empty;
			bool any = false;
			foreach (GoObject obj in coll)
			{
				if (!obj.CanView())
					continue;
				r = any ? RectangleF.Union(r, obj.Bounds) : obj.Bounds;
				any = true;
			}
			return r;
		}

		private int m_UpdateLevel;

		/// <summary>Holds back the views' repainting until the matching EndUpdateViews.</summary>
		public void BeginUpdateViews()
		{
			if (m_UpdateLevel++ == 0 && m_Views != null)
				foreach (GoView view in m_Views)
					view.BeginUpdate();
		}

		public void EndUpdateViews()
		{
			if (m_UpdateLevel > 0 && --m_UpdateLevel == 0 && m_Views != null)
				foreach (GoView view in m_Views)
					view.EndUpdate();
		}

		/// <summary>The clipboard format of the document's copied objects.</summary>
		public string DataFormat { get { return GetType().FullName; } }

		public bool AllowMove { get; set; } = true;
		public bool AllowCopy { get; set; } = true;
		public bool AllowDelete { get; set; } = true;
		public bool AllowLink { get; set; } = true;
		public bool AllowEdit { get; set; } = true;
		public bool AllowInsert { get; set; } = true;

		public virtual bool CanEditObjects() { return AllowEdit; }

		[field: NonSerialized]
		public event EventHandler<GoChangedEventArgs> Changed;

		public bool SuspendsUpdates
		{
			get { return m_SuspendsUpdates; }
			set { m_SuspendsUpdates = value; }
		}

		/// <summary>Records the document's changes for undo; null records none.</summary>
		public GoUndoManager UndoManager
		{
			get { return m_UndoManager; }
			set { m_UndoManager = value; }
		}

		/// <summary>While true, changes are not recorded for undo.</summary>
		public bool SkipsUndoManager { get; set; }

		public void Add(GoObject obj)
		{
			(obj is IGoLink ? LinksLayer : DefaultLayer).Add(obj);
		}

		public void Remove(GoObject obj)
		{
			if (obj.Layer != null && obj.Layer.Document == this)
				obj.Layer.Remove(obj);
		}

		public bool Contains(GoObject obj)
		{
			return obj.Layer != null && obj.Layer.Document == this;
		}

		public int Count { get { return Layers.Sum(l => l.Count); } }
		public bool IsEmpty { get { return Count == 0; } }

		public GoObject[] CopyArray()
		{
			return this.ToArray();
		}

		public IEnumerable<GoObject> Backwards
		{
			get { return this.Reverse().ToList(); }
		}

		public IEnumerator<GoObject> GetEnumerator()
		{
			return Layers.SelectMany(l => l).ToList().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		public void Clear()
		{
			foreach (GoLayer layer in Layers)
				layer.Clear();
			Size = SizeF.Empty;
		}

		/// <summary>Gives this document layers like those of other (as many, the links layer at the same place).</summary>
		public void MergeLayersFrom(GoDocument other)
		{
			List<GoLayer> mine = Layers.ToList(), theirs = other.Layers.ToList();
			for (int i = mine.Count; i < theirs.Count; i++)
				mine.Add(Layers.CreateNewLayerAfter(mine[i - 1]));
			for (int i = 0; i < theirs.Count; i++)
			{
				mine[i].Identifier = theirs[i].Identifier;
				if (theirs[i] == other.LinksLayer)
					LinksLayer = mine[i];
			}
		}

		/// <summary>The viewable top-level objects that r contains or meets as style says, added to coll (at most max).</summary>
		public IGoCollection PickObjectsInRectangle(RectangleF r, GoPickInRectangleStyle style, IGoCollection coll, int max)
		{
			if (coll == null)
				coll = new GoCollection();
			bool selectable = style == GoPickInRectangleStyle.SelectableOnlyContained || style == GoPickInRectangleStyle.SelectableOnlyIntersectsBounds;
			bool contained = style == GoPickInRectangleStyle.AnyContained || style == GoPickInRectangleStyle.SelectableOnlyContained;
			foreach (GoObject obj in this)
				if (coll.Count < max && obj.CanView() && (!selectable || obj.Selectable) && (contained ? r.Contains(obj.Bounds) : r.IntersectsWith(obj.Bounds)))
					coll.Add(obj);
			return coll;
		}

		/// <summary>The dictionary a copying into this document records its copies in.</summary>
		public virtual GoCopyDictionary CreateCopyDictionary()
		{
			return new GoCopyDictionary();
		}

		/// <summary>
		/// Copies the top-level objects of coll (only copyable ones when copyableOnly) into this
		/// document, offset, each in the layer of the same index as its own.
		/// </summary>
		public virtual GoCopyDictionary CopyFromCollection(IGoCollection coll, bool copyableOnly, bool dragging, SizeF offset, GoCopyDictionary env)
		{
			if (env == null)
				env = CreateCopyDictionary();
			List<GoObject> copies = new List<GoObject>();
			foreach (GoObject obj in coll.CopyArray())
			{
				if (obj.Parent != null || (copyableOnly && !obj.Copyable) || env.ContainsKey(obj))
					continue;
				GoObject copy = env.Copy(obj);
				copy.Position = new PointF(obj.Position.X + offset.Width, obj.Position.Y + offset.Height);
				GoLayer layer = obj.Layer != null && obj.Layer.Document != null ? LayerLike(obj.Layer) : null;
				if (layer != null)
					layer.Add(copy);
				else
					Add(copy);
			}
			env.FinishDelayedCopies();
			return env;
		}

		private GoLayer LayerLike(GoLayer layer)
		{
			int i = layer.Document.Layers.ToList().IndexOf(layer);
			return Layers.ElementAtOrDefault(i) ?? DefaultLayer;
		}

		internal void OnRemoved(GoObject obj)
		{
			foreach (GoView view in m_Views)
				view.Selection.Remove(obj);
		}

		public virtual void UpdateDocumentBounds(GoObject obj)
		{
			RectangleF r = obj.Bounds;
			Size = new SizeF(Math.Max(Size.Width, r.Right), Math.Max(Size.Height, r.Bottom));
		}

		internal void AddView(GoView view)
		{
			if (m_Views == null)
				m_Views = new List<GoView>();
			m_Views.Add(view);
		}

		public void UpdateViews()
		{
			foreach (GoView view in m_Views)
				view.UpdateView();
		}

		public void InvalidateViews()
		{
			if (m_SuspendsUpdates || m_Views == null)
				return;
			foreach (GoView view in m_Views)
				view.Invalidate();
		}

		internal void RaiseChanged(GoChangedEventArgs e)
		{
			e.Document = this;
			OnChanged(e);
			InvalidateViews();
		}

		/// <summary>Tells the listeners of a change and records it for undo.</summary>
		protected virtual void OnChanged(GoChangedEventArgs e)
		{
			if (e.GoObject != null)
				UpdateDocumentBounds(e.GoObject);
			EventHandler<GoChangedEventArgs> handler = Changed;
			if (handler != null)
				handler(this, e);
			if (m_UndoManager != null && !SkipsUndoManager)
				m_UndoManager.DocumentChanged(this, e);
		}

		private void RaiseFinished(int hint, GoUndoManagerCompoundEdit edit)
		{
			RaiseChanged(new GoChangedEventArgs(null, 0, null, null) { Hint = hint, Object = edit });
		}

		public int TransactionLevel { get; private set; }

		public bool StartTransaction()
		{
			TransactionLevel++;
			if (m_UndoManager != null)
				m_UndoManager.StartTransaction();
			return true;
		}

		/// <summary>Closes a transaction; the outermost one tells the listeners of its edit.</summary>
		public bool FinishTransaction(string name)
		{
			if (TransactionLevel == 0)
				return false;
			TransactionLevel--;
			GoUndoManagerCompoundEdit edit = m_UndoManager != null ? m_UndoManager.CurrentEdit : null;
			bool kept = m_UndoManager != null && m_UndoManager.FinishTransaction(name);
			if (TransactionLevel == 0)
			{
				if (kept || (m_UndoManager == null && name != null))
					RaiseFinished(GoChangedEventArgs.FinishedTransaction, edit);
				InvalidateViews();
			}
			return true;
		}

		/// <summary>Closes every open transaction, undoing what it changed.</summary>
		public bool AbortTransaction()
		{
			if (TransactionLevel == 0)
				return false;
			TransactionLevel = 0;
			if (m_UndoManager != null)
				m_UndoManager.AbortTransaction();
			InvalidateViews();
			return true;
		}

		public bool CanUndo() { return m_UndoManager != null && m_UndoManager.CanUndo(); }
		public bool CanRedo() { return m_UndoManager != null && m_UndoManager.CanRedo(); }

		public void Undo()
		{
			if (!CanUndo())
				return;
			GoUndoManagerCompoundEdit edit = m_UndoManager.EditToUndo;
			m_UndoManager.Undo();
			RaiseFinished(GoChangedEventArgs.FinishedUndo, edit);
		}

		public void Redo()
		{
			if (!CanRedo())
				return;
			GoUndoManagerCompoundEdit edit = m_UndoManager.EditToRedo;
			m_UndoManager.Redo();
			RaiseFinished(GoChangedEventArgs.FinishedRedo, edit);
		}
	}
}
