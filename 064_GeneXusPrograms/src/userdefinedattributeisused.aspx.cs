/*
 * Decides whether a KB object is referenced by any object of one fixed type. It takes the result
 * of GxKBObject.getreferencesto() and scans it, comparing each item's gxTpr_Type with a constant
 * identifier string. The scan stops at the first match. The answer is false when the collection is
 * empty or nothing matches. Example: with 4 references where the 3rd matches, items 1 to 3 are
 * visited and true is returned.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Threading;

namespace GeneXus.Programs
{
	public class userdefinedattributeisused : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain true makes cleanup close its connections.
		/// </summary>
		public userdefinedattributeisused( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public userdefinedattributeisused( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// aP0_GxKBObject is dereferenced in executePrivate, so it must not be null.
		/// </summary>
		public void execute( SdtGxKBObject aP0_GxKBObject ,
							 out bool aP1_isUsed )
		{
			this.GxKBObject = aP0_GxKBObject;
			this.AV11isUsed = false ;
			initialize();
			executePrivate();
			aP1_isUsed=this.AV11isUsed;
		}

		public bool executeUdp( SdtGxKBObject aP0_GxKBObject )
		{
			this.GxKBObject = aP0_GxKBObject;
			this.AV11isUsed = false ;
			initialize();
			executePrivate();
			aP1_isUsed=this.AV11isUsed;
			return AV11isUsed ;
		}

		public void executeSubmit( SdtGxKBObject aP0_GxKBObject ,
								   out bool aP1_isUsed )
		{
			userdefinedattributeisused objuserdefinedattributeisused;
			objuserdefinedattributeisused = new userdefinedattributeisused();
			objuserdefinedattributeisused.GxKBObject = aP0_GxKBObject;
			objuserdefinedattributeisused.AV11isUsed = false ;
			objuserdefinedattributeisused.context.SetSubmitInitialConfig(context);
			objuserdefinedattributeisused.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objuserdefinedattributeisused);
			aP1_isUsed=this.AV11isUsed;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((userdefinedattributeisused)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate()
		{
			// Replaces the empty collection created in initialize with the object's references.
			GxKBObjectCollection = GxKBObject.getreferencesto( );
			// Reset here so that an empty reference list yields false.
			AV11isUsed = false ;
			AV14GXV1 = 1;
			while ( AV14GXV1 <= GxKBObjectCollection.Count )
			{
				GxKBObjectItem = ((SdtGxKBObject)GxKBObjectCollection.Item(AV14GXV1));
				// Exact comparison with a fixed type identifier; the break ends the scan at the
				// first hit.
				if ( StringUtil.StrCmp(GxKBObjectItem.gxTpr_Type, "926a06b9-3417-4ab4-9f8c-09c2f626bb1c") == 0 )
				{
					AV11isUsed = true ;
					if (true) break;
				}
				AV14GXV1 = (int)((AV14GXV1) + (1));
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain) context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GxKBObjectCollection = new GxExternalCollection( context, "SdtGxKBObject", "GeneXus.Programs");
			GxKBObjectItem = new SdtGxKBObject(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// 1-based cursor over GxKBObjectCollection.
		/// </summary>
		private int AV14GXV1 ;
		private bool AV11isUsed ;
		private bool aP1_isUsed ;
		[ObjectCollection(ItemType=typeof( SdtGxKBObject ))]
		private IGxCollection GxKBObjectCollection ;
		private SdtGxKBObject GxKBObject ;
		private SdtGxKBObject GxKBObjectItem ;
	}

}
