/*
 * Enables or disables one workflow process, identified by process id, after translating a string
 * state into an internal "Y"/"N" flag. ExecutePrivate reads the process row under an update lock,
 * checks that the transition is allowed, and writes the flag back. On success, enabling disables
 * every other enabled process with the same UID, firing an event for each one, and points the
 * process definition's active version at this process id. Disabling zeroes that active version
 * instead. Either way the start-timer flag is updated and a state-change event fires; on failure
 * an error event fires. The helper class defines seven cursors, two SELECTs and five UPDATEs,
 * which ExecutePrivate uses by index.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
using System;
using System.Xml.Serialization;

namespace GXflow.Programs
{
	public class pwfintchpdefstate : GXProcedure
	{
		/// <summary>
		/// Reads the key once and caches it in a static field shared by all instances; falls back
		/// to "Default" when the key is missing.
		/// </summary>
		string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				} return _GXflowDataStore;
			}
		}
 		static string	_GXflowDataStore  = null;
		

		string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				} return _GXflowDBSchema;
			}
		}
 		static string	_GXflowDBSchema  = null;
		

		string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				} return _GXFlowDeclareRI;
			}
		}
 		static string	_GXFlowDeclareRI  = null;
		

		/// <summary>
		/// A non-empty schema such as "wf" produces "wf." in front of each table name; an empty
		/// schema adds nothing.
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
			}
		}
		



		/// <summary>
		/// Owns a new context; IsMain = true makes cleanup close its connections.
		/// </summary>
		public pwfintchpdefstate( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Reuses the caller's context and leaves its connections open.
		/// </summary>
		public pwfintchpdefstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
		}

	   /// <summary>
	   /// Error codes set below: 0 success, 101 process id not found, 106 requested state is
	   /// neither "Y" nor "N", and 200 transition not allowed.
	   /// </summary>
	   public void execute( int aP0_WFPrcId ,
						  string aP1_WFStrState ,
						  out short aP2_WFError )
	   {
		  this.AV13WFPrcId = aP0_WFPrcId;
		  this.AV16WFStrState = aP1_WFStrState;
		  this.AV9WFError = 0 ;
		  initialize();
		  ExecutePrivate();
		  aP2_WFError=this.AV9WFError;
	   }

	   public short executeUdp( int aP0_WFPrcId ,
							   string aP1_WFStrState )
	   {
		   execute(aP0_WFPrcId, aP1_WFStrState, out aP2_WFError );
		   return AV9WFError ;
	   }

	   public void executeSubmit( int aP0_WFPrcId ,
								  string aP1_WFStrState ,
								  out short aP2_WFError )
	   {
		  this.AV13WFPrcId = aP0_WFPrcId;
		  this.AV16WFStrState = aP1_WFStrState;
		  this.AV9WFError = 0 ;
		  SubmitImpl();
		  aP2_WFError=this.AV9WFError;
	   }

	   protected override void ExecutePrivate( )
	   {
		  GXt_char1 = AV12State;
		  // Converts the caller's state string; any result other than "Y" or "N" is rejected below
		  // with error 106.
		  new pwfstringstatetointernalstate(context ).execute(  AV16WFStrState, "P", out  GXt_char1) ;
		  AV12State = GXt_char1;
		  AV21GXLvl3 = 0 ;
		  /* Using cursor P003F2 */
		  pr_default.execute(0, new Object[] {AV13WFPrcId});
		  while ( (pr_default.getStatus(0) != 101) )
		  {
			 A243WFPrcId = P003F2_A243WFPrcId[0];
			 A351WFPrcEnb = P003F2_A351WFPrcEnb[0];
			 A559WFPrcUID = P003F2_A559WFPrcUID[0];
			 n559WFPrcUID = P003F2_n559WFPrcUID[0];
			 AV21GXLvl3 = 1 ;
			 // Saved before any change so the final event can report the old and new states.
			 AV18oldState = A351WFPrcEnb;
			 if ( ( StringUtil.StrCmp(AV12State, "Y") == 0 ) || ( StringUtil.StrCmp(AV12State, "N") == 0 ) )
			 {
				// Allowed transitions are "Y" to "N", and "N" or blank to "Y". For example,
				// current "Y" with requested "Y" gives error 200, and the flag stays as it is.
				if ( ( StringUtil.StrCmp(A351WFPrcEnb, "Y") == 0 ) && ( StringUtil.StrCmp(AV12State, "N") == 0 ) || ( ( StringUtil.StrCmp(A351WFPrcEnb, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A351WFPrcEnb)) ) && ( StringUtil.StrCmp(AV12State, "Y") == 0 ) )
				{
				   A351WFPrcEnb = AV12State;
				}
				else
				{
				   AV9WFError = 200 ;
				}
			 }
			 else
			 {
				AV9WFError = 106 ;
			 }
			 // The UID links this process to its definition and to other versions sharing it.
			 AV20WFPrcUID = A559WFPrcUID;
			 /* Using cursor P003F3 */
			 pr_default.execute(1, new Object[] {A351WFPrcEnb, A243WFPrcId});
			 pr_default.close(1);
			 // Marks the table as changed for the provider's smart cache.
			 pr_default.SmartCacheProvider.SetUpdated("WFProcess");
			 // The id is matched by equality, so only the first row is handled.
			 break;
		  }
		  pr_default.close(0);
		  if ( AV21GXLvl3 == 0 )
		  {
			 AV9WFError = 101 ;
		  }
		  if ( AV9WFError == 0 )
		  {
			 // Enabling leaves at most one enabled process per UID by switching off every other
			 // enabled one.
			 if ( StringUtil.StrCmp(AV12State, "Y") == 0 )
			 {
				/* Using cursor P003F4 */
				pr_default.execute(2, new Object[] {AV20WFPrcUID, AV13WFPrcId});
				while ( (pr_default.getStatus(2) != 101) )
				{
				   A351WFPrcEnb = P003F4_A351WFPrcEnb[0];
				   A243WFPrcId = P003F4_A243WFPrcId[0];
				   A559WFPrcUID = P003F4_A559WFPrcUID[0];
				   n559WFPrcUID = P003F4_n559WFPrcUID[0];
				   A351WFPrcEnb = "N";
				   // Fires the Y-to-N event for each displaced process before its row is updated.
				   new pwffireprcscevent(context ).execute(  A243WFPrcId,  "Y",  "N") ;
				   /* Using cursor P003F5 */
				   pr_default.execute(3, new Object[] {A351WFPrcEnb, A243WFPrcId});
				   pr_default.close(3);
				   pr_default.SmartCacheProvider.SetUpdated("WFProcess");
				   pr_default.readNext(2);
				}
				pr_default.close(2);
				/* Using cursor P003F6 */
				pr_default.execute(4, new Object[] {AV13WFPrcId, AV20WFPrcUID});
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated("WFProcessDef");
			 }
			 else
			 {
				/* Using cursor P003F7 */
				pr_default.execute(5, new Object[] {AV20WFPrcUID});
				pr_default.close(5);
				pr_default.SmartCacheProvider.SetUpdated("WFProcessDef");
			 }
			 /* Using cursor P003F8 */
			 pr_default.execute(6, new Object[] {AV12State, AV13WFPrcId});
			 pr_default.close(6);
			 pr_default.SmartCacheProvider.SetUpdated("WFStartTimer");
			 // Reports the transition using the state saved before the update.
			 new pwffireprcscevent(context ).execute(  AV13WFPrcId,  AV18oldState,  AV12State) ;
		  }
		  else
		  {
			 // AV10WFUsrCod is only ever the empty string set in initialize, so the error event
			 // carries no user code.
			 new pwffireerrorevent(context ).execute(  "Workflow Process Manager",  2,  AV9WFError,  AV10WFUsrCod) ;
		  }
		  this.cleanup();
	   }

	   public override void cleanup( )
	   {
		   CloseCursors();
		   if ( IsMain )
		   {
			   context.CloseConnections();
		   }
		   ExitApp();
	   }

	   /// <summary>
	   /// Buffer arrays are listed in getResults order; the update cursors return no columns and
	   /// get empty arrays.
	   /// </summary>
	   public override void initialize( )
	   {
			AV12State = "";
			GXt_char1 = "";
			P003F2_A243WFPrcId = new int[1] ;
			P003F2_A351WFPrcEnb = new string[] {""} ;
			P003F2_A559WFPrcUID = new string[] {""} ;
			P003F2_n559WFPrcUID = new bool[] {false} ;
			A351WFPrcEnb = "";
			A559WFPrcUID = "";
			AV18oldState = "";
			AV20WFPrcUID = "";
			P003F4_A351WFPrcEnb = new string[] {""} ;
			P003F4_A243WFPrcId = new int[1] ;
			P003F4_A559WFPrcUID = new string[] {""} ;
			P003F4_n559WFPrcUID = new bool[] {false} ;
			A1034WFStartPrcEnb = "";
			AV10WFUsrCod = "";
			pr_default = new DataStoreProvider(context, new pwfintchpdefstate__default(),
				new Object[][] {
					new Object[] {
					P003F2_A243WFPrcId, P003F2_A351WFPrcEnb, P003F2_A559WFPrcUID, P003F2_n559WFPrcUID
					}
					, new Object[] {
					}
					, new Object[] {
					P003F4_A351WFPrcEnb, P003F4_A243WFPrcId, P003F4_A559WFPrcUID, P003F4_n559WFPrcUID
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

	   private short AV9WFError ;
	   private short AV21GXLvl3 ;
	   private int AV13WFPrcId ;
	   private int A243WFPrcId ;
	   private int A1019WFPrcDefActVer ;
	   private string AV16WFStrState ;
	   private string AV12State ;
	   private string GXt_char1 ;
	   private string A351WFPrcEnb ;
	   private string A559WFPrcUID ;
	   private string AV18oldState ;
	   private string AV20WFPrcUID ;
	   private string A1034WFStartPrcEnb ;
	   private bool n559WFPrcUID ;
	   private string AV10WFUsrCod ;
	   private IGxDataStore dsGAM ;
	   private IGxDataStore dsDefault ;
	   private IDataStoreProvider pr_default ;
	   private int[] P003F2_A243WFPrcId ;
	   private string[] P003F2_A351WFPrcEnb ;
	   private string[] P003F2_A559WFPrcUID ;
	   private bool[] P003F2_n559WFPrcUID ;
	   private string[] P003F4_A351WFPrcEnb ;
	   private int[] P003F4_A243WFPrcId ;
	   private string[] P003F4_A559WFPrcUID ;
	   private bool[] P003F4_n559WFPrcUID ;
	   private short aP2_WFError ;
}

public class pwfintchpdefstate__default : DataStoreHelperBase, IDataStoreHelper
{
	 string GXflowDataStore
	 {
		 get
		 {
			 if ( _GXflowDataStore == null)
			 {
				 if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
			 } return _GXflowDataStore;
		 }
	 }
 	static string	_GXflowDataStore  = null;
	 

	 string GXflowDBSchema
	 {
		 get
		 {
			 if ( _GXflowDBSchema == null)
			 {
				 if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
			 } return _GXflowDBSchema;
		 }
	 }
 	static string	_GXflowDBSchema  = null;
	 

	 string GXFlowDeclareRI
	 {
		 get
		 {
			 if ( _GXFlowDeclareRI == null)
			 {
				 if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
			 } return _GXFlowDeclareRI;
		 }
	 }
 	static string	_GXFlowDeclareRI  = null;
	 

	 string GXflowDBSchemaPrefix
	 {
		 get
		 {
			 if ( GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
		 }
	 }
	 

	public override string getDataStoreName( )
	{
		return GXflowDataStore;
	}

 	/// <summary>
 	/// Order is fixed: indexes 0 and 2 are the SELECTs and the rest are UPDATEs, matching the
 	/// numbers used in ExecutePrivate.
 	/// </summary>
 	public ICursor[] getCursors( )
 	{
		cursorDefinitions();
		return new Cursor[] {
         new ForEachCursor(def[0])
        ,new UpdateCursor(def[1])
        ,new ForEachCursor(def[2])
        ,new UpdateCursor(def[3])
        ,new UpdateCursor(def[4])
        ,new UpdateCursor(def[5])
        ,new UpdateCursor(def[6])
		};
 	}

	/// <summary>
	/// Built once per process and shared; the schema prefix is captured when first built.
	/// </summary>
	private static CursorDef[] def;
 	private void cursorDefinitions( )
 	{
		if ( def == null )
		{
			Object[] prmP003F2;
			 prmP003F2 = new Object[] {
			new ParDef("@AV13WFPrcId",GXType.Int32,6,0)
			};
			Object[] prmP003F3;
			 prmP003F3 = new Object[] {
			new ParDef("@WFPrcEnb",GXType.NChar,1,0) ,
			new ParDef("@WFPrcId",GXType.Int32,6,0)
			};
			Object[] prmP003F4;
			 prmP003F4 = new Object[] {
			new ParDef("@AV20WFPrcUID",GXType.NChar,40,0) ,
			new ParDef("@AV13WFPrcId",GXType.Int32,6,0)
			};
			Object[] prmP003F5;
			 prmP003F5 = new Object[] {
			new ParDef("@WFPrcEnb",GXType.NChar,1,0) ,
			new ParDef("@WFPrcId",GXType.Int32,6,0)
			};
			Object[] prmP003F6;
			 prmP003F6 = new Object[] {
			new ParDef("@WFPrcDefActVer",GXType.Int32,6,0) ,
			new ParDef("@AV20WFPrcUID",GXType.NChar,40,0)
			};
			Object[] prmP003F7;
			 prmP003F7 = new Object[] {
			new ParDef("@AV20WFPrcUID",GXType.NChar,40,0)
			};
			Object[] prmP003F8;
			 prmP003F8 = new Object[] {
			new ParDef("@WFStartPrcEnb",GXType.NChar,1,0) ,
			new ParDef("@AV13WFPrcId",GXType.Int32,6,0)
			};
             // UPDLOCK holds the selected rows locked against competing updates until the
             // transaction ends, so the later UPDATEs act on the rows that were read.
             def = new CursorDef[] {
					  new CursorDef("P003F2", "SELECT [WFPrcId], [WFPrcEnb], [WFPrcUID] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (UPDLOCK) WHERE [WFPrcId] = @AV13WFPrcId ORDER BY [WFPrcId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003F2,1, GxCacheFrequency.HARDLY_EVER ,true,true )
					 ,new CursorDef("P003F3", "UPDATE " + GXflowDBSchemaPrefix + "[WFProcess] SET [WFPrcEnb]=@WFPrcEnb  WHERE [WFPrcId] = @WFPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003F3)
					 ,new CursorDef("P003F4", "SELECT [WFPrcEnb], [WFPrcId], [WFPrcUID] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (UPDLOCK) WHERE ([WFPrcUID] = @AV20WFPrcUID) AND ([WFPrcId] <> @AV13WFPrcId) AND ([WFPrcEnb] = 'Y') ORDER BY [WFPrcUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003F4,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					 ,new CursorDef("P003F5", "UPDATE " + GXflowDBSchemaPrefix + "[WFProcess] SET [WFPrcEnb]=@WFPrcEnb  WHERE [WFPrcId] = @WFPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003F5)
					 ,new CursorDef("P003F6", "UPDATE " + GXflowDBSchemaPrefix + "[WFProcessDef] SET [WFPrcDefActVer]=@WFPrcDefActVer  WHERE [WFPrcDefUID] = @AV20WFPrcUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003F6)
					 ,new CursorDef("P003F7", "UPDATE " + GXflowDBSchemaPrefix + "[WFProcessDef] SET [WFPrcDefActVer]=0  WHERE [WFPrcDefUID] = @AV20WFPrcUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003F7)
					 ,new CursorDef("P003F8", "UPDATE " + GXflowDBSchemaPrefix + "[WFStartTimer] SET [WFStartPrcEnb]=@WFStartPrcEnb  WHERE [WFStartPrcId] = @AV13WFPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003F8)
			 };
		}
	}


	/// <summary>
	/// wasNull(3) records whether the UID column was NULL in the n559 buffer; the UPDATE cursors
	/// never reach this method.
	/// </summary>
	public void getResults( int cursor ,
							  IFieldGetter rslt ,
							  Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				((int[]) buf[0])[0] = rslt.getInt(1) ;
				((string[]) buf[1])[0] = rslt.getString(2, 1) ;
				((string[]) buf[2])[0] = rslt.getString(3, 40) ;
				((bool[]) buf[3])[0] = rslt.wasNull(3);
				break;
			case 2 :
				((string[]) buf[0])[0] = rslt.getString(1, 1) ;
				((int[]) buf[1])[0] = rslt.getInt(2) ;
				((string[]) buf[2])[0] = rslt.getString(3, 40) ;
				((bool[]) buf[3])[0] = rslt.wasNull(3);
				break;
		}
	}

}

}
