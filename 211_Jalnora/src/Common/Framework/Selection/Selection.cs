/*
 * Stores the current selection either as a single object or as a collection, and builds the other
 * form lazily the first time it is read. SetSelection replaces the selection and raises
 * SelectionChanged. The objects to save are kept beside the selection, and a single one is wrapped
 * in a one-element array. Clear resets every field but raises no event.
 */
using System;
using System.Collections;

namespace Jalnora.Common.Framework.Selection
{
	public class Selection : ISelectionContainer
	{
		private Object m_Context;
		private Object m_SelectedObject;
		private ICollection m_SelectedObjects;
		private ICollection m_ObjectsToSave;
		private EventHandler m_SelectionChangedHandler;

		#region Public Interface

		public Selection(){}

		public Selection(ICollection items, ICollection objToSave)
		{
			m_SelectedObjects = items;
			m_ObjectsToSave = objToSave;
		}

		/// <summary>
		/// objToSave is wrapped even when it is null, so ObjectsToSave then reports Count 1.
		/// </summary>
		public Selection(Object item, Object objToSave)
		{
			m_SelectedObject = item;
			m_ObjectsToSave = new Object[]{objToSave};
		}

		public void SetSelection(ICollection items, ICollection objToSave)
		{
			m_SelectedObject = null;
			m_SelectedObjects = items;
			m_ObjectsToSave = objToSave;
			
			if (m_SelectionChangedHandler != null)
			{
				m_SelectionChangedHandler(this, new EventArgs());
			}
		}

		public void SetSelection(Object item, Object objToSave)
		{
			// Routes to the collection overload only when both arguments are collections. A
			// collection item paired with a single save object is stored as one selected object.
			if (item is ICollection && objToSave is ICollection)
			{
				SetSelection(item as ICollection, objToSave as ICollection);
				return;
			}
			m_SelectedObjects = null;
			m_SelectedObject = item;
			m_ObjectsToSave = new Object[]{objToSave};

			if (m_SelectionChangedHandler != null)
			{
				m_SelectionChangedHandler(this, new EventArgs());
			}
		}

		#endregion
		
		#region Public Properties

		public Object Context
		{
			get { return m_Context; }
			set { m_Context = value; }
		}

		public event EventHandler SelectionChanged
		{
			add	{m_SelectionChangedHandler += value;} 
			remove {m_SelectionChangedHandler -= value;}
		}

		#endregion

		#region ISelectionContainer Members
		public int Count
		{
			// Reads through SelectedObjects, which builds an empty list when nothing is stored, so
			// an empty selection counts 0 instead of throwing.
			get {return SelectedObjects.Count;}
		}
	
		public bool KeepSelection
		{
			get {return false;}
		}

		public Object SelectedObject
		{
			get 
			{
				// With no single object stored, the loop walks the whole collection and keeps the
				// last element. For example, {a, b, c} yields c, which is then cached in
				// m_SelectedObject.
				if (m_SelectedObject == null && m_SelectedObjects != null && m_SelectedObjects.Count > 0)
				{
					foreach (Object toRet in m_SelectedObjects)
					{
						this.m_SelectedObject = toRet;
					}
				}
				
				return m_SelectedObject; 
			}
		}

		public ICollection SelectedObjects
		{
			get 
			{
				// Built once from the single object (empty if there is none) and cached until
				// SetSelection or Clear replaces it.
				if (m_SelectedObjects == null)
				{
					ArrayList array = new ArrayList();
					if (m_SelectedObject != null)
					{
						array.Add(m_SelectedObject);
					}
					m_SelectedObjects = array;
				}
				
				return m_SelectedObjects;
			}
		}

		public ICollection ObjectsToSave
		{
			get { return m_ObjectsToSave; }
		}
		#endregion

		#region ICollection

		public bool Contains(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			else
			{
				return this.Contains(
				  delegate(object obj2)
				  {
					  // obj's own Equals decides each match.
					  return obj.Equals(obj2);
				  }
				  );
			}
		}

		public bool Contains(Predicate<object> match)
		{
			if (match == null)
			{
				throw new ArgumentNullException("match");
			}

			// The single object is tested first, then every element of SelectedObjects, which may
			// contain that object again.
			if (m_SelectedObject != null && match(m_SelectedObject))
			{
				return true;
			}

			foreach (object obj in this.SelectedObjects)
			{
				if (match(obj))
				{
					return true;
				}
			}

			return false;
		}

		#endregion

		public void Clear()
		{
			m_SelectedObject = null;
			m_SelectedObjects = null;
			m_ObjectsToSave = null;
			m_Context = null;
		}
	}
}
