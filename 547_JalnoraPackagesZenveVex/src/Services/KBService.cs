/*
 * Gives the web session's knowledge base, model, root module and working environment through the
 * IKBService interface by reading the session context on every access. The KB and model change
 * notifications are accepted but go nowhere. CopyModel is run on the session's current KB.
 */
using System;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.WebIdeProxy;
using Jalnora.Elderen.WebIdeProxy.Services;

namespace Jalnora.Packages.ZenveVex.Services
{
	[System.Runtime.InteropServices.Guid("234dedf1-8a2f-4449-abb8-d594d1a81a79")]
	public class KBService : AbstractService, IKBService
	{
		SessionService m_session = new SessionService();

		GxContext Context { get { return m_session.GetContext(); } }

		public KnowledgeBase CurrentKB
		{
			get { return Context.KnowledgeBase.InnerKB; }
		}
		public KBModel CurrentModel
		{
			get { return Context.Model.InnerModel; }
		}

		public Module DefaultModule
		{
			get
			{
				KBObject obj = Context.Model.GetRoot().InnerKBObject;
				// Null when the model's root object is not a Module.
				return obj as Module;
			}
		}

		public KBEnvironment WorkingEnvironment
		{
			get { return Context.CurrentVersion.InnerWorkingEnvironment; }
			// Assignments are ignored, because the value always comes from the session's current
			// version.
			set { }
		}

		#region Members
		public void CopyModel(KBModel from, KBModel to)
		{
			CurrentKB.CopyModel(from, to);
		}
		#endregion

		#region Events
		public event KBEventHandler KBCreated
		{
			// Both accessors are empty, so handlers are dropped and never called. The same holds
			// for every event in this region.
			add { }
			remove { }
		}
		public event KBEventHandler CurrentKBChanged
		{
			add { }
			remove { }
		}
		public event KBEventHandler KBPropertiesChanged
		{
			add { }
			remove { }
		}
		public event ModelEventHandler ModelCreated
		{
			add { }
			remove { }
		}
		public event ModelEventHandler CurrentModelChanged
		{
			add { }
			remove { }
		}

		public override Guid Id
		{
			// Returns the value of the Guid attribute on the class, which Type.GUID reads.
			get { return typeof(KBService).GUID; }
		}

		#endregion
	}
}
