// Stand-in for Northwoods.Go.GoDocument of Northwoods.Go.dll: the model of a diagram, its objects in
// layers (links in the links layer), shown by the views that hold it.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Northwoods.Go
{
	public class GoDocument
	{
		private readonly List<GoView> m_Views = new List<GoView>();
		private bool m_SuspendsUpdates;

		public GoDocument()
		{
			Layers = new GoLayerCollection(this);
			DefaultLayer = Layers.CreateNewLayerAfter(null);
			LinksLayer = DefaultLayer;
		}

		public GoLayerCollection Layers { get; private set; }
		public GoLayer DefaultLayer { get; private set; }
		public GoLayer LinksLayer { get; set; }

		/// <summary>The area the objects take, from the origin.</summary>
		public SizeF Size { get; private set; }

		public event EventHandler<GoChangedEventArgs> Changed;

		public bool SuspendsUpdates
		{
			get { return m_SuspendsUpdates; }
			set { m_SuspendsUpdates = value; }
		}

		public void Add(GoObject obj)
		{
			(obj is IGoLink ? LinksLayer : DefaultLayer).Add(obj);
			UpdateDocumentBounds(obj);
		}

		public void Remove(GoObject obj)
		{
			if (obj.Layer != null && obj.Layer.Document == this)
				obj.Layer.Remove(obj);
		}

		public void Clear()
		{
			foreach (GoLayer layer in Layers)
				layer.Clear();
			Size = SizeF.Empty;
		}

		internal void OnRemoved(GoObject obj)
		{
			foreach (GoView view in m_Views)
				view.Selection.Remove(obj);
		}

		public void UpdateDocumentBounds(GoObject obj)
		{
			RectangleF r = obj.Bounds;
			Size = new SizeF(Math.Max(Size.Width, r.Right), Math.Max(Size.Height, r.Bottom));
		}

		internal void AddView(GoView view)
		{
			m_Views.Add(view);
		}

		public void UpdateViews()
		{
			foreach (GoView view in m_Views)
				view.UpdateView();
		}

		public void InvalidateViews()
		{
			if (m_SuspendsUpdates)
				return;
			foreach (GoView view in m_Views)
				view.Invalidate();
		}

		internal void RaiseChanged(GoChangedEventArgs e)
		{
			EventHandler<GoChangedEventArgs> handler = Changed;
			if (handler != null)
				handler(this, e);
			InvalidateViews();
		}

		public int TransactionLevel { get; private set; }

		public bool StartTransaction()
		{
			TransactionLevel++;
			return true;
		}

		public bool FinishTransaction(string name)
		{
			if (TransactionLevel == 0)
				return false;
			TransactionLevel--;
			if (TransactionLevel == 0)
				InvalidateViews();
			return true;
		}
	}
}
