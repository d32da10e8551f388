/*
 * Copies every row of the WFSubMenus table into the GXA0064 table, one insert per row read. Cursor
 * 0, defined in wfsubmenusconversion__default, selects seven columns ordered by WFMenuId then
 * WFSubMenuId, and getResults fills the one-element buffer arrays registered in initialize, so
 * initialize must run before executePrivate. For each row executePrivate copies the buffers into
 * AV variables and runs insert cursor 1 with them. WFSubMenuGxObj and WFSubMenuParm may be null;
 * each travels with its own flag, so the insert writes NULL instead of an empty string.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure that runs the copy on the caller's thread through execute or on a thread-pool
   /// worker through executeSubmit.
   /// </summary>
   public class wfsubmenusconversion : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates a context, loads the data stores and sets IsMain so cleanup
      /// closes the connections at the end.
      /// </summary>
      public wfsubmenusconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false keeps cleanup from closing its
      /// connections.
      /// </summary>
      public wfsubmenusconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Starts a separate instance on the thread pool with the submit configuration copied from
      /// this context; control returns before the copy runs.
      /// </summary>
      public void executeSubmit( )
      {
         wfsubmenusconversion objwfsubmenusconversion;
         objwfsubmenusconversion = new wfsubmenusconversion();
         objwfsubmenusconversion.context.SetSubmitInitialConfig(context);
         objwfsubmenusconversion.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objwfsubmenusconversion);
      }

      /// <summary>
      /// Thread-pool callback: writes any exception to the event log under "Design", then throws it
      /// again.
      /// </summary>
      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfsubmenusconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor WFSUBMENUS2 */
         pr_default.execute(0);
         // Status 101 on cursor 0 stops the loop; since it is tested before the first row, an
         // empty WFSubMenus table leads straight to cleanup with no inserts.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A294WFSubMenuOrd = WFSUBMENUS2_A294WFSubMenuOrd[0];
            A295WFSubMenuParm = WFSUBMENUS2_A295WFSubMenuParm[0];
            n295WFSubMenuParm = WFSUBMENUS2_n295WFSubMenuParm[0];
            A293WFSubMenuGxObj = WFSUBMENUS2_A293WFSubMenuGxObj[0];
            n293WFSubMenuGxObj = WFSUBMENUS2_n293WFSubMenuGxObj[0];
            A296WFSubMenuVis = WFSUBMENUS2_A296WFSubMenuVis[0];
            A292WFSubMenuName = WFSUBMENUS2_A292WFSubMenuName[0];
            A291WFSubMenuId = WFSUBMENUS2_A291WFSubMenuId[0];
            A297WFMenuId = WFSUBMENUS2_A297WFMenuId[0];
            // Menu id, submenu id, name and visibility are passed unchanged; only the two nullable
            // columns go through the checks below.
            AV2WFMenuId = A297WFMenuId;
            AV3WFSubMenuId = A291WFSubMenuId;
            AV4WFSubMenuName = A292WFSubMenuName;
            AV5WFSubMenuVis = A296WFSubMenuVis;
            // A null WFSubMenuGxObj sets nV6WFSubMenuGxObj, which setParameters turns into a Char
            // NULL at placeholder 5; otherwise the fetched text is passed with the flag false.
            if ( WFSUBMENUS2_n293WFSubMenuGxObj[0] )
            {
               AV6WFSubMenuGxObj = "";
               nV6WFSubMenuGxObj = false;
               nV6WFSubMenuGxObj = true;
            }
            else
            {
               AV6WFSubMenuGxObj = A293WFSubMenuGxObj;
               nV6WFSubMenuGxObj = false;
            }
            // Same handling for WFSubMenuParm: its flag makes setParameters bind a VarChar NULL at
            // placeholder 6.
            if ( WFSUBMENUS2_n295WFSubMenuParm[0] )
            {
               AV7WFSubMenuParm = "";
               nV7WFSubMenuParm = false;
               nV7WFSubMenuParm = true;
            }
            else
            {
               AV7WFSubMenuParm = A295WFSubMenuParm;
               nV7WFSubMenuParm = false;
            }
            AV8WFSubMenuOrd = A294WFSubMenuOrd;
            /* Using cursor WFSUBMENUS3 */
            pr_default.execute(1, new Object[] {AV2WFMenuId, AV3WFSubMenuId, AV4WFSubMenuName, AV5WFSubMenuVis, nV6WFSubMenuGxObj, AV6WFSubMenuGxObj, nV7WFSubMenuParm, AV7WFSubMenuParm, AV8WFSubMenuOrd});
            pr_default.close(1);
            // Marks GXA0064 as changed in the smart cache after each insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0064");
            // Status 1 from the insert sets Gx_err to 1 and the GXM_noupdate message, but the loop
            // continues, so these fields report only the last row's insert.
            if ( pr_default.getStatus(1) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            pr_default.readNext(0);
         }
         // Closes the select cursor after the last row, before cleanup.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then calls
      /// exitApplication.
      /// </summary>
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
      /// Allocates the buffers and registers them with the provider; the first array's order must
      /// match the buf indexes written by getResults (0 to 8), and the second is empty because the
      /// insert returns nothing.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFSUBMENUS2_A294WFSubMenuOrd = new short[1] ;
         WFSUBMENUS2_A295WFSubMenuParm = new String[] {""} ;
         WFSUBMENUS2_n295WFSubMenuParm = new bool[] {false} ;
         WFSUBMENUS2_A293WFSubMenuGxObj = new String[] {""} ;
         WFSUBMENUS2_n293WFSubMenuGxObj = new bool[] {false} ;
         WFSUBMENUS2_A296WFSubMenuVis = new short[1] ;
         WFSUBMENUS2_A292WFSubMenuName = new String[] {""} ;
         WFSUBMENUS2_A291WFSubMenuId = new String[] {""} ;
         WFSUBMENUS2_A297WFMenuId = new String[] {""} ;
         A295WFSubMenuParm = "";
         A293WFSubMenuGxObj = "";
         A292WFSubMenuName = "";
         A291WFSubMenuId = "";
         A297WFMenuId = "";
         AV2WFMenuId = "";
         AV3WFSubMenuId = "";
         AV4WFSubMenuName = "";
         AV6WFSubMenuGxObj = "";
         AV7WFSubMenuParm = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new wfsubmenusconversion__default(),
            new Object[][] {
                new Object[] {
               WFSUBMENUS2_A294WFSubMenuOrd, WFSUBMENUS2_A295WFSubMenuParm, WFSUBMENUS2_n295WFSubMenuParm, WFSUBMENUS2_A293WFSubMenuGxObj, WFSUBMENUS2_n293WFSubMenuGxObj, WFSUBMENUS2_A296WFSubMenuVis, WFSUBMENUS2_A292WFSubMenuName, WFSUBMENUS2_A291WFSubMenuId, WFSUBMENUS2_A297WFMenuId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Data store name read once from configuration key GXflowDataStore into a static field
      /// shared by all instances, with "Default" when the key is absent.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Schema name from configuration key GXflowDBSchema, cached the same way; a missing key
      /// gives an empty string.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Prefix added to table names: a schema WF gives "WF.", so the select reads WF.WFSubMenus;
      /// an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+".";
            }
            return string.Empty;
         }
      }

      /// <summary>
      /// A-prefixed fields hold the fetched row; AV-prefixed fields hold the values bound to the
      /// insert.
      /// </summary>
      private short A294WFSubMenuOrd ;
      private short A296WFSubMenuVis ;
      private short AV5WFSubMenuVis ;
      private short AV8WFSubMenuOrd ;
      private int GIGXA0064 ;
      private string scmdbuf ;
      private string A293WFSubMenuGxObj ;
      private string A292WFSubMenuName ;
      private string A291WFSubMenuId ;
      private string A297WFMenuId ;
      private string AV2WFMenuId ;
      private string AV3WFSubMenuId ;
      private string AV4WFSubMenuName ;
      private string AV6WFSubMenuGxObj ;
      private string Gx_emsg ;
      /// <summary>
      /// n295 and n293 copy the fetched null indicators; nV6 and nV7 tell setParameters to bind
      /// NULL.
      /// </summary>
      private bool n295WFSubMenuParm ;
      private bool n293WFSubMenuGxObj ;
      private bool nV6WFSubMenuGxObj ;
      private bool nV7WFSubMenuParm ;
      private string A295WFSubMenuParm ;
      private string AV7WFSubMenuParm ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers shared with the provider; index 0 is overwritten by getResults on
      /// every fetch.
      /// </summary>
      private short[] WFSUBMENUS2_A294WFSubMenuOrd ;
      private string[] WFSUBMENUS2_A295WFSubMenuParm ;
      private bool[] WFSUBMENUS2_n295WFSubMenuParm ;
      private string[] WFSUBMENUS2_A293WFSubMenuGxObj ;
      private bool[] WFSUBMENUS2_n293WFSubMenuGxObj ;
      private short[] WFSUBMENUS2_A296WFSubMenuVis ;
      private string[] WFSUBMENUS2_A292WFSubMenuName ;
      private string[] WFSUBMENUS2_A291WFSubMenuId ;
      private string[] WFSUBMENUS2_A297WFMenuId ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Holds the select and insert definitions and maps fetched columns to buffers and AV values to
   /// insert parameters.
   /// </summary>
   public class wfsubmenusconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Index 0 is the select iterated by readNext and index 1 the insert, matching the numbers
      /// passed to execute in executePrivate.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// Filled by the first call to cursorDefinitions and reused afterwards.
      /// </summary>
      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+".";
            }
            return string.Empty;
         }
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
         Object[] prmWFSUBMENUS2 ;
         prmWFSUBMENUS2 = new Object[] {
         } ;
         Object[] prmWFSUBMENUS3 ;
         // Parameter definitions in insert placeholder order: Char 40 ids, Char 100 name, SmallInt
         // visibility and order, Char 31 object, VarChar 254 parameter.
         prmWFSUBMENUS3 = new Object[] {
         new Object[] {"AV2WFMenuId",DB2Type.Char,40,0} ,
         new Object[] {"AV3WFSubMenuId",DB2Type.Char,40,0} ,
         new Object[] {"AV4WFSubMenuName",DB2Type.Char,100,0} ,
         new Object[] {"AV5WFSubMenuVis",DB2Type.SmallInt,1,0} ,
         new Object[] {"AV6WFSubMenuGxObj",DB2Type.Char,31,0} ,
         new Object[] {"AV7WFSubMenuParm",DB2Type.VarChar,254,0} ,
         new Object[] {"AV8WFSubMenuOrd",DB2Type.SmallInt,4,0}
         } ;
         // The select takes no parameters and is declared read-only with FOR FETCH ONLY; the
         // schema prefix is fixed when the definitions are first built.
         def= new CursorDef[] {
            new CursorDef("WFSUBMENUS2", "SELECT WFSubMenuOrd, WFSubMenuParm, WFSubMenuGxObj, WFSubMenuVis, WFSubMenuName, WFSubMenuId, WFMenuId FROM "+GXflowDBSchemaPrefix+"WFSubMenus ORDER BY WFMenuId, WFSubMenuId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFSUBMENUS2, 100,3,true,false )
            ,new CursorDef("WFSUBMENUS3", "INSERT INTO "+GXflowDBSchemaPrefix+"GXA0064 (WFMenuId, WFSubMenuId, WFSubMenuName, WFSubMenuVis, WFSubMenuGxObj, WFSubMenuParm, WFSubMenuOrd) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFSUBMENUS3)
         };
         }
      }

      /// <summary>
      /// Copies the current row of cursor 0: columns 1 to 7 go to buf 0, 1, 3, 5, 6, 7 and 8, with
      /// the null indicators of columns 2 and 3 in buf 2 and 4. WFSubMenuParm is read as variable
      /// length, the other strings at fixed widths 31 and 40.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 31);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 40);
                  ((string[]) buf[7])[0] = rslt.getString(6, 40);
                  ((string[]) buf[8])[0] = rslt.getString(7, 40);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Binds the seven insert placeholders from the nine-entry array; placeholders 5 and
               // 6 receive NULL when parms[4] or parms[6] is true, otherwise the strings in
               // parms[5] and parms[7].
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 5 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 6 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[7]);
                  }
                  stmt.SetParameter(7, (short)parms[8]);
                  return;
         }
      }

   }

}
