/*
 * Fans selection changes out to listeners registered by Guid. Callers either pass an
 * ISelectionContainer directly or let the object overloads wrap raw items in a Selection, or in a
 * SelectionWithPosition when a position is given. All paths end in the container overload, which
 * calls each listener synchronously on the caller's thread. A null container goes to the navigator
 * instead of the listeners.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Location;

namespace Jalnora.Core.UI.Services
{
	public class TrackSelectionService : AbstractService, ITrackSelectionService
	{
		private BackgroundWorker worker;
		public TrackSelectionService()
		{
		}

		#region Data Members
		/// <summary>
		/// Maps Guid to ISelectionListener. Subscribe and Unsubscribe change it, and OnSelectChange
		/// enumerates its values.
		/// </summary>
		Hashtable m_Listeners = new Hashtable();
		#endregion

		#region IService
		public override void Initialize()
		{
			base.Initialize();
			worker = new BackgroundWorker();
			worker.WorkerSupportsCancellation = true;
		}

		public override Guid Id
		{
			get { return UIServicesGuid.STrackSelectionService; }
		}
		#endregion

		#region ITrackServices

		public bool OnSelectChange(ISelectionContainer pSC)
		{
			// A null container is passed only to the navigator; listeners are not called and false
			// is returned.
			if (pSC == null)
			{
				(Jalnora.Architecture.UI.Framework.Services.UIServices.Navigator.GetNavigator() as Navigator).OnSelectChange(null);
				return false;
			}

			foreach (ISelectionListener listener in m_Listeners.Values)
				listener.OnSelectChange(pSC);

			return true;
		}

		private void worker_DoWork(object sender, DoWorkEventArgs e)
		{
			foreach (ISelectionListener listener in m_Listeners.Values)
				listener.OnSelectChange(e.Argument as ISelectionContainer);
		}

		public void Subscribe(Guid guid, ISelectionListener listener)
		{
			// Empty guids and null listeners are ignored. Hashtable.Add throws ArgumentException
			// if the guid is already subscribed.
			if (guid != Guid.Empty && listener != null)
				m_Listeners.Add(guid, listener);
		}
		public void Unsubscribe(Guid guid)
		{
			// Removing a guid that was never subscribed does nothing.
			m_Listeners.Remove(guid);
		}

		public void OnSelectChange(object obj, object objToSave)
		{
			// The collection overload is used only when both arguments are collections. For
			// example, a list paired with a single object falls through and the list is wrapped as
			// one item.
			if (obj is ICollection && objToSave is ICollection)
			{
				this.OnSelectChange((ICollection)obj, (ICollection)objToSave);
				return;
			}

			Jalnora.Common.Framework.Selection.Selection selection = new Jalnora.Common.Framework.Selection.Selection(obj, objToSave);
			OnSelectChange((ISelectionContainer)selection);
		}

		public void OnSelectChange(ICollection objs, ICollection objToSave)
		{
			Jalnora.Common.Framework.Selection.Selection selection = new Jalnora.Common.Framework.Selection.Selection(objs, objToSave);
			OnSelectChange((ISelectionContainer)selection);
		}

		public void OnSelectChange(object objs, object objToSave, IPosition position)
		{
			SelectionWithPosition selection = new SelectionWithPosition(objs, objToSave, position);
			OnSelectChange((ISelectionContainer)selection);
		}


		#endregion
	}
}
