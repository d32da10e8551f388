/*
 * Gives a placeholder UID to each WFRoles row whose WFRolUID equals the empty string. The
 * placeholder is "GXFLOW_TEMP" followed by the role code. The procedure walks an outer cursor over
 * these rows in code order and re-reads each one with a locking select. If the UID is still blank
 * after trimming, it runs an update and records the WFRoles change in the smart cache. The helper
 * class defines the three SQL cursors and their parameter types, and copies result columns into
 * the procedure's one-element buffers. The data store name and schema prefix come from
 * configuration, and all changes are committed under "PWFXE3R3B".
 */
using System;
using System.Collections;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class apwfxe3r3b : GXProcedure
   {
      private int A86WFRolCod ;
      private string scmdbuf ;
      private string A693WFRolUID ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00OJ3_A86WFRolCod ;
      private string[] P00OJ2_A693WFRolUID ;
      private int[] P00OJ2_A86WFRolCod ;
      /// <summary>
      /// These static caches are shared by every instance; null means the configuration key has not
      /// been read yet, so each key is looked up at most once per process.
      /// </summary>
      private static string _GXflowDataStore = default( string );
      private static string _GXflowDBSchema = default( string );
      private static string _GXFlowDeclareRI = default( string );
      private string GXflowDataStore
      {
         get{
            // When the key is absent, the store falls back to "Default", which is the store that
            // GetDataStore then resolves.
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get{
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get{
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// A schema "WF" yields "WF.", so queries name "WF.WFRoles"; an empty schema leaves the bare
      /// table name.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get{
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "."  ;
            }
            else
            {
               return string.Empty  ;
            }
         }
      }

      /// <summary>
      /// An argument starting with "\config:" sets the configuration file from the text after its 8
      /// characters, so "\config:app.config" gives "app.config". The process returns 0 on success,
      /// or 1 after logging and printing any exception.
      /// </summary>
      public static int Main( string [] args )
      {
         try
         {
            ArrayList _args = new ArrayList() ;
            foreach (string arg in args)
            {
               if (arg.StartsWith("\\config:"))
               {
                  Config.ConfigFileName = arg.Substring(8);
               }
               else
               {
                  _args.Add(arg);
               }
            }
            args = (string[])_args.ToArray(typeof(string));
            new apwfxe3r3b().execute(); return 0;
         }
         catch(Exception e)
         {
            GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr", e); 
            Console.WriteLine(e.ToString()) ; return 1;
         } 
      }

      public void executeCmdLine(string[] args)
      {
         execute();
      }

      /// <summary>
      /// The standalone constructor builds and loads its own context and sets IsMain, so cleanup
      /// will close the connections it opened.
      /// </summary>
      public apwfxe3r3b( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// This constructor reuses the caller's context with IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public apwfxe3r3b( IGxContext context )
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
      /// initialize must run first because it creates pr_default and the result buffers that
      /// executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// This runs a fresh instance on the thread pool using the caller's submit configuration and
      /// returns at once. Failures are only logged by executePrivateCatch.
      /// </summary>
      public void executeSubmit( )
      {
         apwfxe3r3b objapwfxe3r3b;
         objapwfxe3r3b = new apwfxe3r3b();
         objapwfxe3r3b.context.SetSubmitInitialConfig(context);
         objapwfxe3r3b.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objapwfxe3r3b);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apwfxe3r3b)stateInfo).executePrivate();
         }
         catch(Exception e)
         {
            GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr", e); 
            Console.WriteLine(e.ToString()) ; 
         } 
      }

      /// <summary>
      /// Status 101 on a cursor means no row was returned, which ends the loop or skips the row.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P00OJ3 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            // The code read by the outer cursor is the key for the locking re-read below.
            A86WFRolCod = P00OJ3_A86WFRolCod[0] ;
            /* Using cursor P00OJ2 */
            pr_default.execute(0, new Object[] {A86WFRolCod});
            if ( (pr_default.getStatus(0) != 101) )
            {
               A693WFRolUID = P00OJ2_A693WFRolUID[0] ;
               A86WFRolCod = P00OJ2_A86WFRolCod[0] ;
               // The UID is checked again because the row may have changed since the outer read.
               // For code 42, Str gives "        42", Trim gives "42", and the UID becomes
               // "GXFLOW_TEMP42".
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A693WFRolUID)) )
               {
                  A693WFRolUID = "GXFLOW_TEMP" + StringUtil.Trim( StringUtil.Str( (decimal)(A86WFRolCod), 10, 0)) ;
                  /*
                     UPDATE RECORD ON TABLE WFRoles

                  */
                  /* Using cursor P00OJ4 */
                  pr_default.execute(2, new Object[] {A693WFRolUID, A86WFRolCod});
                  pr_default.close(2);
                  // This tells the smart cache that WFRoles has changed, so cached results for
                  // that table are not treated as current.
                  dsDefault.SmartCacheProvider.SetUpdated("WFRoles") ;
               }
            }
            // The inner cursor is closed on every pass so the next execute opens it again with the
            // next code.
            pr_default.close(0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(0);
         // The commit here covers every update in the loop; cleanup then commits again before
         // closing.
         context.CommitDataStores("PWFXE3R3B");
         cleanup();
      }

      /// <summary>
      /// This commits, closes connections only when the instance owns its context, and then exits
      /// the application.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("PWFXE3R3B");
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
      /// Each buffer holds one element that getResults overwrites per fetched row. The buffer
      /// groups line up with cursor indexes 0, 1 and 2, and the update cursor 2 has no outputs.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00OJ3_A86WFRolCod = new int[1] ;
         P00OJ2_A693WFRolUID = new string[] {""} ;
         P00OJ2_A86WFRolCod = new int[1] ;
         A693WFRolUID = "";
         pr_default = new DataStoreProvider(context, new apwfxe3r3b__default(),
            new Object[][] {
                new Object[] {
               P00OJ2_A693WFRolUID, P00OJ2_A86WFRolCod
               }
               , new Object[] {
               P00OJ3_A86WFRolCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// This supplies the cursor definitions, parameter binding and result mapping for the
   /// procedure's DataStoreProvider.
   /// </summary>
   public class apwfxe3r3b__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The array order must match the indexes the procedure passes to execute: 0 is the
         // locking select, 1 is the blank-UID scan and 2 is the update.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    private static CursorDef[] def;
    private static string _GXflowDataStore = default( string );
    private static string _GXflowDBSchema = default( string );
    private static string _GXFlowDeclareRI = default( string );
    private string GXflowDataStore
    {
       get{
          if ( _GXflowDataStore == null )
          {
             if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
             {
                _GXflowDataStore = "Default" ;
             }
          }
          return _GXflowDataStore ;
       }
    }

    private string GXflowDBSchema
    {
       get{
          if ( _GXflowDBSchema == null )
          {
             if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
             {
                _GXflowDBSchema = "" ;
             }
          }
          return _GXflowDBSchema ;
       }
    }

    private string GXFlowDeclareRI
    {
       get{
          if ( _GXFlowDeclareRI == null )
          {
             if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
             {
                _GXFlowDeclareRI = "" ;
             }
          }
          return _GXFlowDeclareRI ;
       }
    }

    private string GXflowDBSchemaPrefix
    {
       get{
          if ( GXflowDBSchema != string.Empty )
          {
             return GXflowDBSchema + "."  ;
          }
          else
          {
             return string.Empty  ;
          }
       }
    }

    /// <summary>
    /// The provider uses this name to choose the data store, taken from the GXflowDataStore
    /// configuration key or "Default".
    /// </summary>
    public override string getDataStoreName( )
    {
       return GXflowDataStore;
    }

    /// <summary>
    /// def is static and built only once, so the schema prefix captured on the first call applies
    /// to every later instance in the process.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00OJ2;
          prmP00OJ2 = new Object[] {
          new Object[] {"WFRolCod",DB2Type.Integer,6,0}
          };
          Object[] prmP00OJ3;
          prmP00OJ3 = new Object[] {
          };
          Object[] prmP00OJ4;
          prmP00OJ4 = new Object[] {
          new Object[] {"WFRolUID",DB2Type.Char,40,0} ,
          new Object[] {"WFRolCod",DB2Type.Integer,6,0}
          };
          // P00OJ2 binds one integer code, P00OJ3 takes no parameters and orders by code, and
          // P00OJ4 binds a 40-character UID followed by the code.
          def = new CursorDef[] {
              new CursorDef("P00OJ2", "SELECT WFRolUID, WFRolCod FROM " + GXflowDBSchemaPrefix + "WFRoles WHERE WFRolCod = ?  FOR UPDATE OF WFRolUID", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00OJ2,1, 2 ,true,false )
             ,new CursorDef("P00OJ3", "SELECT WFRolCod FROM " + GXflowDBSchemaPrefix + "WFRoles WHERE (WFRolUID = '') ORDER BY WFRolCod ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00OJ3,1, 2 ,true,false )
             ,new CursorDef("P00OJ4", "UPDATE " + GXflowDBSchemaPrefix + "WFRoles SET WFRolUID=?  WHERE WFRolCod = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00OJ4)
          };
       }
    }

    /// <summary>
    /// Column indexes are one-based. Cursor 0 fills the UID, up to 40 characters, and the code.
    /// Cursor 1 fills only the code. Cursor 2 returns no rows and has no case here.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
       }
    }

    /// <summary>
    /// Parameters bind by position and must follow the order of the ? placeholders. For cursor 2,
    /// the new UID goes first and the code second, matching "SET WFRolUID=? WHERE WFRolCod = ?".
    /// Cursor 1 has no parameters.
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
             case 2 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
       }
    }

 }

}
