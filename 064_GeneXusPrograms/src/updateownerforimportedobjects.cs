/*
 * Assigns an owner, given as a user GUID, to those imported KB objects whose type matches either
 * of two type identifiers, and logs each change. It walks the KBObjects collection by one-based
 * index and calls updatekbobjectowner with the meta id, the object's type and name, and the user
 * GUID. When that call reports a change, a message naming the user and the object is logged and
 * sent to the web session. The user name comes from trygetusername, which falls back to the GUID
 * when lookup fails. The whole loop runs inside one logger section titled "Updating queries
 * owner".
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System.Web.Services;
using System.Web;
namespace GeneXus.Programs {
	public class updateownerforimportedobjects : GeneXus.Procedure.GXProcedure
	{
		public updateownerforimportedobjects( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public updateownerforimportedobjects( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 IGxCollection aP1_KBObjects ,
							 string aP2_UserGUID ,
							 SdtLogger aP3_Log ,
							 string aP4_WebSessionId )
		{
			this.AV13MetaId = aP0_MetaId;
			this.AV8KBObjects = aP1_KBObjects;
			this.AV15UserGUID = aP2_UserGUID;
			this.AV18Log = aP3_Log;
			this.AV19WebSessionId = aP4_WebSessionId;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_MetaId ,
								   IGxCollection aP1_KBObjects ,
								   string aP2_UserGUID ,
								   SdtLogger aP3_Log ,
								   string aP4_WebSessionId )
		{
			updateownerforimportedobjects objupdateownerforimportedobjects;
			objupdateownerforimportedobjects = new updateownerforimportedobjects();
			objupdateownerforimportedobjects.AV13MetaId = aP0_MetaId;
			objupdateownerforimportedobjects.AV8KBObjects = aP1_KBObjects;
			objupdateownerforimportedobjects.AV15UserGUID = aP2_UserGUID;
			objupdateownerforimportedobjects.AV18Log = aP3_Log;
			objupdateownerforimportedobjects.AV19WebSessionId = aP4_WebSessionId;
			objupdateownerforimportedobjects.context.SetSubmitInitialConfig(context);
			objupdateownerforimportedobjects.initialize();
			// The queued instance works on a pool thread with the same collection and logger
			// references passed in; failures are logged and thrown again.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objupdateownerforimportedobjects);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((updateownerforimportedobjects)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV18Log.startsection("Updating queries owner");
			// Message template: {0} takes the owner's display name and {1} the object name.
			AV16AsigningOwnerMsg = "Asigning Owner '{0}' to '{1}'...";
			AV22GXV1 = 1;
			// One-based walk; an empty collection skips the loop and leaves only the empty logged
			// section.
			while ( AV22GXV1 <= AV8KBObjects.Count )
			{
				AV9KBObject = ((SdtKBObject)AV8KBObjects.Item(AV22GXV1));
				// Exact string comparison of Type against the two identifiers; objects of any
				// other type are skipped without logging.
				if ( StringUtil.StrCmp(AV9KBObject.gxTpr_Type, "00000000-0000-0000-0000-000000000008") == 0 || StringUtil.StrCmp(AV9KBObject.gxTpr_Type, "926a06b9-3417-4ab4-9f8c-09c2f626bb1c") == 0 )
				{
					// The callee sets AV17OwnerUpdated on every call, so the check below reflects
					// only the current object.
					new updatekbobjectowner(context ).execute( AV13MetaId,  AV9KBObject.gxTpr_Type,  AV9KBObject.gxTpr_Name,  AV15UserGUID, false, out  AV17OwnerUpdated) ;
					if ( AV17OwnerUpdated )
					{
						// The user name is looked up again for each updated object, so each logged
						// change adds one GAM lookup.
						new logandnotifyui(context ).execute(  AV18Log,  new getimportingmsg2(context).executeUdp(  AV16AsigningOwnerMsg,  new trygetusername(context).executeUdp(  AV15UserGUID),  AV9KBObject.gxTpr_Name, true),  AV19WebSessionId) ;
					}
				}
				AV22GXV1 = (int)(AV22GXV1+1);
			}
			// Closes the section opened before the loop, using the same title.
			AV18Log.endsection("Updating queries owner", true);
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV16AsigningOwnerMsg = "";
			AV9KBObject = new SdtKBObject(context);
			context.Gx_err = 0;
		}

		private int AV22GXV1 ;
		private string AV13MetaId ;
		private string AV15UserGUID ;
		private string AV19WebSessionId ;
		private string AV16AsigningOwnerMsg ;
		private bool AV17OwnerUpdated ;
		[ObjectCollection(ItemType=typeof( SdtKBObject ))]
		private IGxCollection AV8KBObjects ;
		private SdtKBObject AV9KBObject ;
		private SdtLogger AV18Log ;
	}

}
