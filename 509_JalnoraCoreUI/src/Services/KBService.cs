using System;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Core.UI.Resources;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Core.UI.Services
{
	/// <summary>
	/// Implementation of <see cref="IKBService"/>
	/// </summary>
	internal class KBService : AbstractService, IKBService
	{
		private KnowledgeBase m_CurrentKB;
		private KBModel m_PreviousModel;

		#region AbstractService Members

		/// <summary>
		/// See <see cref="IService"/> for more information
		/// </summary>
		public override Guid Id
		{
			get
			{
				return UIServicesGuid.SKBService;
			}
		}
		#endregion

		#region IKBService Members

		/// <summary>
		/// See <see cref="IKBService"/> for more information
		/// </summary>
		public KnowledgeBase CurrentKB
		{
			get
			{
				return m_CurrentKB;
			}
			// Assigning the same instance raises no event. Any real change resets the previous
			// model, so the next CurrentModelChanged reports null as the old model.
			internal set
			{
				if (m_CurrentKB == value)
				{
					return;
				}

				m_CurrentKB = value;
				m_PreviousModel = null;

				OnCurrentKBChanged();
			}
		}

		/// <summary>
		/// See <see cref="IKBService"/> for more information
		/// </summary>
		public KBModel CurrentModel
		{
			get
			{
				// The current model is always the design model of the open knowledge base, or null
				// when no knowledge base is open.
				if (m_CurrentKB != null) { return m_CurrentKB.DesignModel; }
				return null;
			}
		}

		/// <summary>
		/// See <see cref="IKBService"/> for more information
		/// </summary>
		public Module DefaultModule
		{
			get
			{
				if (CurrentModel != null)
				{
					return CurrentModel.RootModule;
				}
				return null;
			}
		}

		public KBEnvironment WorkingEnvironment
		{
			get
			{
				if (CurrentModel != null)
				{
					return CurrentModel.Environment;
				}
				return null;
			}
		}

		/// <summary>
		/// See <see cref="IKBService"/> for more information
		/// </summary>
		public void Close()
		{
			// Throws when no knowledge base is open, so calling Close twice fails on the second
			// call.
			if (m_CurrentKB == null)
			{
				throw new InvalidOperationException(Messages.CannotCloseKBNotOpened);
			}

			// The instance is kept locally because clearing CurrentKB below fires CurrentKBChanged
			// with null before the knowledge base itself is closed.
			var kb = m_CurrentKB;

			// We make sure we don't have anything open when we close the kb, to avoid memory leaks
			CurrentKB = null;

			kb.Close();
		}
		public void CopyModel(KBModel fromModel, KBModel toModel)
		{
			this.CurrentKB.CopyModel(fromModel, toModel);
		}

		#endregion

		#region EventHandlers

		[EventSubscription("event://KnowledgeBase/AfterSetActiveVersion")]
		private void OnAfterSetActiveVersion(object sender, KBVersionEventArgs args)
		{
			// Knowledge base events can arrive off the UI thread. The handler re-enters itself on
			// the UI thread so that subscribers and the navigator only run there.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(()=> OnAfterSetActiveVersion(sender, args)));
				return;
			}
			OnCurrentModelChanged();
			UIServices.Navigator.GetNavigator().OnCurrentModelChanged(args.Model);
		}

		[EventSubscription("event://KnowledgeBase/AfterSaveKBProperties")]
		private void OnAfterSaveProperties(object sender, KBEventArgs args)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(() => OnAfterSaveProperties(sender, args)));
				return;
			}
			OnKBPropertiesChanged(args.KB);
		}

		#endregion

		#region IKBService Events

		/// <summary>
		/// See <see cref="IKBService"/> for more information
		/// </summary>
		public event KBEventHandler KBCreated;

		/// <summary>
		/// See <see cref="IKBService"/> for more information
		/// </summary>
		public void OnKBCreated()
		{
			if (KBCreated != null)
			{
				KBCreated(m_CurrentKB);
			}
		}

		/// <summary>
		/// See <see cref="IKBService"/> for more information
		/// </summary>
		public event KBEventHandler CurrentKBChanged;

		private void OnCurrentKBChanged()
		{
			if (CurrentKBChanged != null)
			{
				CurrentKBChanged(m_CurrentKB);
			}
		}


		/// <summary>
		/// See <see cref="IKBService"/> for more information
		/// </summary>
		public event ModelEventHandler ModelCreated;

		/// <summary>
		/// See <see cref="IKBService"/> for more information
		/// </summary>
		public void OnModelCreated()
		{
			if (ModelCreated != null)
			{
				// Reports null as the old model, because a newly created model has no predecessor.
				ModelCreated(null, CurrentModel);
			}
		}

		/// <summary>
		/// See <see cref="IKBService"/> for more information
		/// </summary>
		public event ModelEventHandler CurrentModelChanged;

		private void OnCurrentModelChanged()
		{
			if (CurrentModelChanged != null)
			{
				CurrentModelChanged(m_PreviousModel, CurrentModel);
			}
			// Recorded after notifying, so the next change reports this model as the previous one.
			m_PreviousModel = CurrentModel;
		}

		/// <summary>
		/// See <see cref="IKBService"/> for more information
		/// </summary>
		public event KBEventHandler KBPropertiesChanged;

		private void OnKBPropertiesChanged(KnowledgeBase kb)
		{
			// Property saves for any knowledge base other than the open one are ignored.
			if (kb == m_CurrentKB && KBPropertiesChanged != null)
			{
				KBPropertiesChanged(m_CurrentKB);
			}
		}

		#endregion
	}
}
