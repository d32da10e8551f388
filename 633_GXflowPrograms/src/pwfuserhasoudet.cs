/*
 * Given a workflow user code, finds one restriction flagged WFRstDet = 1, collects its values into
 * an SdtWFSDTRestriction, and reports through hasDet whether any restriction was found. It first
 * searches WFUsers1 joined to WFRestrictions. If that finds a row, it also appends matching WFURR
 * values for the same restriction code; otherwise it searches WFURR joined to WFRestrictions
 * instead. Only the first restriction code in sort order is taken. The __default helper supplies
 * the SQL, parameter binding and column copying into the one-element buffers that initialize
 * registers with the DataStoreProvider.
 */
using System;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using System.Xml.Serialization;
using NpgsqlTypes;
namespace GXflow.Programs {
   public class pwfuserhasoudet : GXProcedure
   {
      /// <summary>
      /// Cached in a static field on first read. Falls back to "Default" when the configuration key
      /// is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// A non-empty schema such as "wf" becomes "wf.". An empty schema leaves the table names
      /// unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores. IsMain is true here,
      /// so cleanup closes the connections.
      /// </summary>
      public pwfuserhasoudet( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside the caller's context. IsMain is false, so cleanup leaves the shared
      /// connections open for the caller.
      /// </summary>
      public pwfuserhasoudet( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Outputs are reset first, so a user with no flagged restriction gets hasDet false and an
      /// empty restriction object. initialize must run before executePrivate because it creates the
      /// buffers and the cursor provider.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           out bool aP1_hasDet ,
                           out SdtWFSDTRestriction aP2_OUDet )
      {
         this.A80WFUsrCod = aP0_WFUsrCod;
         this.AV10hasDet = false ;
         this.AV12OUDet = new SdtWFSDTRestriction(context) ;
         initialize();
         executePrivate();
         aP1_hasDet=this.AV10hasDet;
         aP2_OUDet=this.AV12OUDet;
      }

      /// <summary>
      /// Same steps as execute, but the restriction object is returned as the method result.
      /// </summary>
      public SdtWFSDTRestriction executeUdp( string aP0_WFUsrCod ,
                                             out bool aP1_hasDet )
      {
         this.A80WFUsrCod = aP0_WFUsrCod;
         this.AV10hasDet = false ;
         this.AV12OUDet = new SdtWFSDTRestriction(context) ;
         initialize();
         executePrivate();
         aP1_hasDet=this.AV10hasDet;
         aP2_OUDet=this.AV12OUDet;
         return AV12OUDet ;
      }

      /// <summary>
      /// Prepares a separate instance, passes it this context's submit settings, and queues its
      /// executePrivate on the thread pool. The method returns without waiting for that work to
      /// finish.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 out bool aP1_hasDet ,
                                 out SdtWFSDTRestriction aP2_OUDet )
      {
         pwfuserhasoudet objpwfuserhasoudet;
         objpwfuserhasoudet = new pwfuserhasoudet();
         objpwfuserhasoudet.A80WFUsrCod = aP0_WFUsrCod;
         objpwfuserhasoudet.AV10hasDet = false ;
         objpwfuserhasoudet.AV12OUDet = new SdtWFSDTRestriction(context) ;
         objpwfuserhasoudet.context.SetSubmitInitialConfig(context);
         objpwfuserhasoudet.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfuserhasoudet);
         aP1_hasDet=this.AV10hasDet;
         aP2_OUDet=this.AV12OUDet;
      }

      /// <summary>
      /// Thread-pool callback: an exception from the query is written to the event log and then
      /// thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfuserhasoudet)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e ;
         }
      }

      /// <summary>
      /// Cursor indices 0, 1 and 2 are positions in the helper's getCursors array. Each read fills
      /// the P00OD2_, P00OD3_ or P00OD4_ buffers, which are then copied into the A-prefixed fields.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00OD2 */
         pr_default.execute(0, new Object[] {A80WFUsrCod});
         // A status of 101 ends the loop and is treated as no further rows. On the first row the
         // restriction code is fixed and hasDet is set.
         while ( (pr_default.getStatus(0) != 101) )
         {
            BRKOD2 = false;
            A442WFRstCod = P00OD2_A442WFRstCod[0];
            A443WFRstValue = P00OD2_A443WFRstValue[0];
            A1015WFRstDet = P00OD2_A1015WFRstDet[0];
            A1015WFRstDet = P00OD2_A1015WFRstDet[0];
            AV10hasDet = true;
            AV12OUDet.gxTpr_Code = A442WFRstCod;
            // Rows are ordered by user, code and value, so all values of one code come in a block
            // and are added in ascending value order. Rows (u1,A,x), (u1,A,y), (u1,B,z) give Code
            // A with Values x and y. The break below stops before code B is ever used.
            while ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(P00OD2_A80WFUsrCod[0], A80WFUsrCod) == 0 ) && ( StringUtil.StrCmp(P00OD2_A442WFRstCod[0], A442WFRstCod) == 0 ) )
            {
               BRKOD2 = false;
               A443WFRstValue = P00OD2_A443WFRstValue[0];
               AV12OUDet.gxTpr_Values.Add(A443WFRstValue, 0);
               BRKOD2 = true;
               pr_default.readNext(0);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before the next query runs on the same provider.
         pr_default.close(0);
         // hasDet true means a flagged code came from WFUsers1. In that case, WFURR values for
         // that same code are added after the user's own values.
         if ( AV10hasDet )
         {
            /* Using cursor P00OD3 */
            pr_default.execute(1, new Object[] {A80WFUsrCod, AV12OUDet.gxTpr_Code});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A442WFRstCod = P00OD3_A442WFRstCod[0];
               A443WFRstValue = P00OD3_A443WFRstValue[0];
               A474WFURRolCod = P00OD3_A474WFURRolCod[0];
               AV12OUDet.gxTpr_Values.Add(A443WFRstValue, 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         else
         {
            /* Using cursor P00OD4 */
            pr_default.execute(2, new Object[] {A80WFUsrCod});
            while ( (pr_default.getStatus(2) != 101) )
            {
               BRKOD5 = false;
               A442WFRstCod = P00OD4_A442WFRstCod[0];
               A443WFRstValue = P00OD4_A443WFRstValue[0];
               A1015WFRstDet = P00OD4_A1015WFRstDet[0];
               A474WFURRolCod = P00OD4_A474WFURRolCod[0];
               A1015WFRstDet = P00OD4_A1015WFRstDet[0];
               AV10hasDet = true;
               AV12OUDet.gxTpr_Code = A442WFRstCod;
               // Same grouping as the first loop: consecutive rows with the same user and code are
               // collected, then the outer loop exits after the first code.
               while ( (pr_default.getStatus(2) != 101) && ( StringUtil.StrCmp(P00OD4_A80WFUsrCod[0], A80WFUsrCod) == 0 ) && ( StringUtil.StrCmp(P00OD4_A442WFRstCod[0], A442WFRstCod) == 0 ) )
               {
                  BRKOD5 = false;
                  A443WFRstValue = P00OD4_A443WFRstValue[0];
                  A474WFURRolCod = P00OD4_A474WFURRolCod[0];
                  AV12OUDet.gxTpr_Values.Add(A443WFRstValue, 0);
                  BRKOD5 = true;
                  pr_default.readNext(2);
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
         }
         // Ends the run through cleanup, which closes connections only when this instance owns its
         // context.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Each buffer is a one-element array that the provider overwrites on every read. The order
      /// of the arrays within each cursor's group must match the buf indices used in the helper's
      /// getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00OD2_A80WFUsrCod = new string[] {""} ;
         P00OD2_A442WFRstCod = new string[] {""} ;
         P00OD2_A443WFRstValue = new string[] {""} ;
         P00OD2_A1015WFRstDet = new short[1] ;
         A442WFRstCod = "";
         A443WFRstValue = "";
         P00OD3_A80WFUsrCod = new string[] {""} ;
         P00OD3_A442WFRstCod = new string[] {""} ;
         P00OD3_A443WFRstValue = new string[] {""} ;
         P00OD3_A474WFURRolCod = new int[1] ;
         P00OD4_A80WFUsrCod = new string[] {""} ;
         P00OD4_A442WFRstCod = new string[] {""} ;
         P00OD4_A443WFRstValue = new string[] {""} ;
         P00OD4_A1015WFRstDet = new short[1] ;
         P00OD4_A474WFURRolCod = new int[1] ;
         // The groups are listed in cursor order 0, 1, 2, so group n receives the columns of
         // cursor n.
         pr_default = new DataStoreProvider(context, new pwfuserhasoudet__default(),
            new Object[][] {
                new Object[] {
               P00OD2_A80WFUsrCod, P00OD2_A442WFRstCod, P00OD2_A443WFRstValue, P00OD2_A1015WFRstDet
               }
               ,new Object[] {
               P00OD3_A80WFUsrCod, P00OD3_A442WFRstCod, P00OD3_A443WFRstValue, P00OD3_A474WFURRolCod
               }
               ,new Object[] {
               P00OD4_A80WFUsrCod, P00OD4_A442WFRstCod, P00OD4_A443WFRstValue, P00OD4_A1015WFRstDet, P00OD4_A474WFURRolCod
               }
            }
         );
         // Clears any error code left in the context before the procedure runs.
         context.Gx_err = 0;
      }

      private short A1015WFRstDet ;
      private int A474WFURRolCod ;
      private string A80WFUsrCod ;
      private string scmdbuf ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      private bool BRKOD2 ;
      private bool AV10hasDet ;
      private bool BRKOD5 ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00OD2_A80WFUsrCod ;
      private string[] P00OD2_A442WFRstCod ;
      private string[] P00OD2_A443WFRstValue ;
      private short[] P00OD2_A1015WFRstDet ;
      private string[] P00OD3_A80WFUsrCod ;
      private string[] P00OD3_A442WFRstCod ;
      private string[] P00OD3_A443WFRstValue ;
      private int[] P00OD3_A474WFURRolCod ;
      private string[] P00OD4_A80WFUsrCod ;
      private string[] P00OD4_A442WFRstCod ;
      private string[] P00OD4_A443WFRstValue ;
      private short[] P00OD4_A1015WFRstDet ;
      private int[] P00OD4_A474WFURRolCod ;
      private bool aP1_hasDet ;
      private SdtWFSDTRestriction aP2_OUDet ;
      private SdtWFSDTRestriction AV12OUDet ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Holds the SQL text, parameter descriptors and column mapping for the three read cursors that
   /// pwfuserhasoudet opens.
   /// </summary>
   public class pwfuserhasoudet__default : DataStoreHelperBase, IDataStoreHelper
   {
		 private static CursorDef[] def;
		 private string GXflowDataStore
		 {
			get
			{
				 if (_GXflowDataStore == null)
				 {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				 }
				 return _GXflowDataStore;
			}
		 }

		 private string GXflowDBSchema
		 {
			get
			{
				 if (_GXflowDBSchema == null)
				 {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				 }
				 return _GXflowDBSchema;
			}
		 }

		 private string GXFlowDeclareRI
		 {
			get
			{
				 if (_GXFlowDeclareRI == null)
				 {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				 }
				 return _GXFlowDeclareRI;
			}
		 }

		private string GXflowDBSchemaPrefix
		 {
			 get
			{
				 if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				 else
					return String.Empty;
			}
		 }
		 public override String getDataStoreName( )
		 {
			return GXflowDataStore;
		 }
		 public ICursor[] getCursors( )
		 {
			cursorDefinitions();
			return new Cursor[]{ new ForEachCursor(def[0])
			 ,new ForEachCursor(def[1])
			 ,new ForEachCursor(def[2])};
		 }

		 /// <summary>
		 /// def is static, so the schema prefix from the first call is fixed into the SQL shared by
		 /// every instance.
		 /// </summary>
		 private void cursorDefinitions( )
		 {
			if ( def == null )
			{
			   Object[] prmP00OD2;
			   prmP00OD2 = new Object[] {
			   new Object[] {"WFUsrCod",NpgsqlDbType.Text,40,0}
			   };

			   Object[] prmP00OD3;
			   // The two placeholders are the user code and the restriction code taken from
			   // AV12OUDet.Code, bound in that order.
			   prmP00OD3 = new Object[] {
			   new Object[] {"WFUsrCod",NpgsqlDbType.Text,40,0} ,
			   new Object[] {"AV12OUDet__Code",NpgsqlDbType.Text,40,0}
			   };

			   Object[] prmP00OD4;
			   prmP00OD4 = new Object[] {
			   new Object[] {"WFUsrCod",NpgsqlDbType.Text,40,0}
			   };
			   // Cursor 1 filters WFURR only by user and code, without joining WFRestrictions. It
			   // is run only with a code that cursor 0 already found flagged.
			   def= new CursorDef[] {
					new CursorDef("P00OD2", "SELECT T1.WFUsrCod, T1.WFRstCod, T1.WFRstValue, T2.WFRstDet FROM (" + GXflowDBSchemaPrefix + "WFUsers1 T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFRestrictions T2 ON T2.WFRstCod = T1.WFRstCod) WHERE (T1.WFUsrCod = ( :WFUsrCod)) AND (T2.WFRstDet = 1) ORDER BY T1.WFUsrCod, T1.WFRstCod, T1.WFRstValue ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OD2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00OD3", "SELECT WFUsrCod, WFRstCod, WFRstValue, WFURRolCod FROM " + GXflowDBSchemaPrefix + "WFURR WHERE WFUsrCod = ( :WFUsrCod) and WFRstCod = ( :AV12OUDet__Code) ORDER BY WFUsrCod, WFRstCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OD3,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00OD4", "SELECT T1.WFUsrCod, T1.WFRstCod, T1.WFRstValue, T2.WFRstDet, T1.WFURRolCod FROM (" + GXflowDBSchemaPrefix + "WFURR T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFRestrictions T2 ON T2.WFRstCod = T1.WFRstCod) WHERE (T1.WFUsrCod = ( :WFUsrCod)) AND (T2.WFRstDet = 1) ORDER BY T1.WFUsrCod, T1.WFRstCod, T1.WFRstValue ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OD4,100, GxCacheFrequency.OFF ,true,false )
			   };
			}
		 }
		/// <summary>
		/// Copies columns by 1-based position into slot 0 of each buffer, with strings read at 40
		/// characters. Cursor 2 has a fifth column, the role code, placed in buf[4].
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((int[]) buf[3])[0] = rslt.getInt(4);
					return;
					case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					return;
			}
		}

		public void setParameters( int cursor ,
			                        IFieldSetter stmt ,
			                        Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
					// Cursor 1 binds the user code first and the restriction code second, matching
					// prmP00OD3 and the placeholder order in its WHERE clause.
					case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
					case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
