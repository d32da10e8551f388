/*
 * Fills in a workflow role given its numeric Id. It copies the WFRoles description into Name, sets
 * Parent from the WFRH hierarchy table, and builds Email as a semicolon-separated list of the
 * addresses of users assigned to the role. execute and executeUdp run on the calling thread and
 * hand back the updated role plus an error code, which is 109 when no role row matches.
 * executeSubmit queues the same work on the thread pool. The procedure drives three cursors from
 * pwfilratt__default through a DataStoreProvider, which writes each fetched row into the one-slot
 * arrays built in initialize, so initialize must run before executePrivate.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
using GeneXus.Programs;

    #pragma warning restore 162
    #pragma warning restore 219
namespace GXflow.Programs {
   public class pwfilratt : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It creates and owns its context and data stores, so IsMain is true and
      /// cleanup closes the connections afterward.
      /// </summary>
      public pwfilratt( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain is false, so cleanup leaves those connections open
      /// for the caller.
      /// </summary>
      public pwfilratt( IGxContext context )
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
      /// The role is passed by ref and updated in place. Its Id must be set, since it is the only
      /// value the lookup uses. WFError starts at 0 and stays 0 on success.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           ref SdtWFSDTRoles_WFSDTRole aP1_role ,
                           out short aP2_WFError )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV19role = aP1_role;
         this.AV9WFError = 0 ;
         initialize();
         executePrivate();
         aP1_role=this.AV19role;
         aP2_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Same flow as execute, but the error code is the return value instead of an out parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               ref SdtWFSDTRoles_WFSDTRole aP1_role )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV19role = aP1_role;
         this.AV9WFError = 0 ;
         initialize();
         executePrivate();
         aP1_role=this.AV19role;
         aP2_WFError=this.AV9WFError;
         return AV9WFError ;
      }

      /// <summary>
      /// Runs the lookup on a separate instance whose new context is seeded from this one, queued
      /// on the thread pool. The method returns before that work finishes. The role and error
      /// written back are this instance's fields, not results of the queued run.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 ref SdtWFSDTRoles_WFSDTRole aP1_role ,
                                 out short aP2_WFError )
      {
         pwfilratt objpwfilratt;
         objpwfilratt = new pwfilratt();
         objpwfilratt.AV11WFUsrSH = aP0_WFUsrSH;
         objpwfilratt.AV19role = aP1_role;
         objpwfilratt.AV9WFError = 0 ;
         objpwfilratt.context.SetSubmitInitialConfig(context);
         objpwfilratt.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpwfilratt);
         aP1_role=this.AV19role;
         aP2_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Worker entry for executeSubmit; stateInfo is the queued pwfilratt instance. An exception
      /// is written to the event log and then rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfilratt)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // AV22GXLvl13 stays 0 unless the role cursor yields a row; it decides the 109 error
         // below.
         AV13WFRolCod = AV19role.gxTpr_Id;
         AV22GXLvl13 = 0;
         /* Using cursor P004R2 */
         pr_default.execute(0, new Object[] {AV13WFRolCod});
         // Loops until the cursor reports status 101, which this code treats as no more rows. The
         // break at the end of the body means at most one role row is processed.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A86WFRolCod = P004R2_A86WFRolCod[0];
            A244WFRolDsc = P004R2_A244WFRolDsc[0];
            AV22GXLvl13 = 1;
            AV19role.gxTpr_Name = A244WFRolDsc;
            AV23GXLvl18 = 0;
            /* Using cursor P004R3 */
            pr_default.execute(1, new Object[] {AV13WFRolCod});
            // Reads WFRH rows with this role as child and a parent id above 0. Each row overwrites
            // Parent, so with several parents the last one fetched wins.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A692WFParRolCod = P004R3_A692WFParRolCod[0];
               A691WFChiRolCod = P004R3_A691WFChiRolCod[0];
               AV23GXLvl18 = 1;
               AV19role.gxTpr_Parent = A692WFParRolCod;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // No qualifying parent row leaves the role without a parent, recorded as Parent -1.
            if ( AV23GXLvl18 == 0 )
            {
               AV19role.gxTpr_Parent = -1;
            }
            // Email is rebuilt from scratch, so any value the caller passed in is discarded.
            AV19role.gxTpr_Email = "";
            /* Using cursor P004R4 */
            pr_default.execute(2, new Object[] {A86WFRolCod});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A80WFUsrCod = P004R4_A80WFUsrCod[0];
               A536WFUsrEmail = P004R4_A536WFUsrEmail[0];
               A536WFUsrEmail = P004R4_A536WFUsrEmail[0];
               // Each trimmed address is appended after a ";", so the list starts with a stray
               // separator whenever at least one user exists.
               AV19role.gxTpr_Email = AV19role.gxTpr_Email + ";" + StringUtil.Trim( A536WFUsrEmail);
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // Removes that leading separator. Example: users with trimmed addresses "A" and "B"
            // make Email ";A;B", of length 4. Substring from position 2 for up to 4 characters
            // then gives "A;B". With no users Email stays empty and is left unchanged.
            AV16c = StringUtil.Substring( AV19role.gxTpr_Email, 1, 1);
            if ( StringUtil.StrCmp(AV16c, ";") == 0 )
            {
               AV17len = (Int16)(StringUtil.Len( AV19role.gxTpr_Email));
               AV19role.gxTpr_Email = StringUtil.Substring( AV19role.gxTpr_Email, 2, AV17len);
            }
            break;
         }
         pr_default.close(0);
         // 109 means no WFRoles row has the requested Id. In that case the role object comes back
         // unchanged.
         if ( AV22GXLvl13 == 0 )
         {
            AV9WFError = 109;
            cleanup();
            return  ;
         }
         cleanup();
      }

      public override void cleanup( )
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

      /// <summary>
      /// Creates the one-element arrays the provider fills per fetched row and binds them to
      /// pwfilratt__default. The outer order must match cursor indexes 0, 1 and 2, and each inner
      /// array must follow the column order that getResults writes.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P004R2_A86WFRolCod = new int[1] ;
         P004R2_A244WFRolDsc = new string[] {""} ;
         A244WFRolDsc = "";
         P004R3_A692WFParRolCod = new int[1] ;
         P004R3_A691WFChiRolCod = new int[1] ;
         P004R4_A80WFUsrCod = new string[] {""} ;
         P004R4_A86WFRolCod = new int[1] ;
         P004R4_A536WFUsrEmail = new string[] {""} ;
         A80WFUsrCod = "";
         A536WFUsrEmail = "";
         AV16c = "";
         pr_default = new DataStoreProvider(context, new pwfilratt__default(),
            new Object[][] {
                new Object[] {
               P004R2_A86WFRolCod, P004R2_A244WFRolDsc
               }
               , new Object[] {
               P004R3_A692WFParRolCod, P004R3_A691WFChiRolCod
               }
               , new Object[] {
               P004R4_A80WFUsrCod, P004R4_A86WFRolCod, P004R4_A536WFUsrEmail
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Lazy static lookup of the data store name used by both constructors, defaulting to
      /// "Default" when the setting is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      private short AV9WFError ;
      private short AV22GXLvl13 ;
      private short AV23GXLvl18 ;
      private short AV17len ;
      private int AV13WFRolCod ;
      private int A86WFRolCod ;
      private int A692WFParRolCod ;
      private int A691WFChiRolCod ;
      private string scmdbuf ;
      private string A244WFRolDsc ;
      private string A80WFUsrCod ;
      private string AV11WFUsrSH ;
      private string A536WFUsrEmail ;
      private string AV16c ;
      private static String _GXflowDataStore=null ;
      private static String _GXflowDBSchema=null ;
      private static String _GXFlowDeclareRI=null ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTRoles_WFSDTRole aP1_role ;
      private IDataStoreProvider pr_default ;
      private int[] P004R2_A86WFRolCod ;
      private string[] P004R2_A244WFRolDsc ;
      private int[] P004R3_A692WFParRolCod ;
      private int[] P004R3_A691WFChiRolCod ;
      private string[] P004R4_A80WFUsrCod ;
      private int[] P004R4_A86WFRolCod ;
      private string[] P004R4_A536WFUsrEmail ;
      private short aP2_WFError ;
      private SdtWFSDTRoles_WFSDTRole AV19role ;
   }

   public class pwfilratt__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built on the first getCursors call and shared by all instances. The schema prefix current
      /// then is fixed into the SQL.
      /// </summary>
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Three read-only cursors, indexed 0 to 2 in the order executePrivate uses them: the role by
      /// id, the role's parents in WFRH, and the role's users joined to WFUsers for their email.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP004R2;
          prmP004R2 = new Object[] {
          new object[] {"AV13WFRolCod",DB2Type.Integer,6,0}
          };
          Object[] prmP004R3;
          prmP004R3 = new Object[] {
          new object[] {"AV13WFRolCod",DB2Type.Integer,6,0}
          };
          Object[] prmP004R4;
          prmP004R4 = new Object[] {
          new object[] {"WFRolCod",DB2Type.Integer,6,0}
          };
          def= new CursorDef[] {
              new CursorDef("P004R2", "SELECT WFRolCod, WFRolDsc FROM " + GXflowDBSchemaPrefix + "WFRoles WHERE WFRolCod = ? ORDER BY WFRolCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP004R2, 1,2,true,true )
             ,new CursorDef("P004R3", "SELECT WFParRolCod, WFChiRolCod FROM " + GXflowDBSchemaPrefix + "WFRH WHERE (WFChiRolCod = ?) AND (WFParRolCod > 0) ORDER BY WFChiRolCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP004R3, 100,2,false,false )
             ,new CursorDef("P004R4", "SELECT T1.WFUsrCod, T1.WFRolCod, T2.WFUsrEmail FROM (" + GXflowDBSchemaPrefix + "WFRoles1 T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFUsers T2 ON T2.WFUsrCod = T1.WFUsrCod) WHERE T1.WFRolCod = ? ORDER BY T1.WFRolCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP004R4, 100,1,false,false )
          };
       }
    }

    /// <summary>
    /// Copies a fetched row into slot 0 of each buffer array, in SELECT column order. The
    /// description and email are read with length 100 and the user code with 40. The array types
    /// must match those created in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                return;
       }
    }

    /// <summary>
    /// Every cursor takes the role id as its single integer parameter. parms[0] must be a boxed int
    /// or the cast throws.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
