/*
 * Closes every session that one user holds in one cache repository by running five SQL updates
 * against the gam.Session table, all filtered by the user's GUID and the repository id. Sessions
 * with status T, D, P or A become status F and get the same end timestamp, and A sessions also get
 * the reload flag set. E sessions keep their status and only have their refresh token cleared. The
 * procedure class runs the updates in a fixed order and marks the "Session" smart cache as updated
 * after each one. The helper class holds the SQL and binds each cursor's arguments by position.
 */
using System;
using System.Data.SqlTypes;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Holds the inputs of one call and runs it either synchronously through execute or on a pool
   /// thread through executeSubmit.
   /// </summary>
   public class finishusersessions : GXProcedure
   {
      /// <summary>
      /// Standalone form: it creates and owns its context, so IsMain is true and cleanup later
      /// closes that context's connections.
      /// </summary>
      public finishusersessions( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested form: it shares the caller's context, and IsMain false leaves the connections open
      /// for the caller.
      /// </summary>
      public finishusersessions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate, because it builds pr_default, which the updates
      /// go through.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_UserGUID )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV9UserGUID = aP1_UserGUID;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns as soon as the work item is queued. The updates run later on a separate instance
      /// that copies this context's submit configuration.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_UserGUID )
      {
         finishusersessions objfinishusersessions;
         objfinishusersessions = new finishusersessions();
         objfinishusersessions.AV10CacheRepository = aP0_CacheRepository;
         objfinishusersessions.AV9UserGUID = aP1_UserGUID;
         objfinishusersessions.context.SetSubmitInitialConfig(context);
         objfinishusersessions.initialize();
         // The callback is bound to this instance, but the state object is the new one, and that
         // is the instance whose executePrivate runs.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objfinishusersessions);
      }

      private void executePrivateCatch( object stateInfo )
      {
         // An exception on the pool thread is written to the event log before being rethrown.
         try
         {
            ((finishusersessions)stateInfo).executePrivate();
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", ex);
            throw ex;
         }
      }

      void executePrivate( )
      {
         // Taken once so that all four status-closing updates write the identical SesEndDate.
         AV8Now = DateTimeUtil.Now( context);
         // Only cursor 3 uses this value, so only sessions in status A get SesReload set.
         AV11SesReload = true;
         /* Using cursor P00C72 */
         pr_default.execute(0, new Object[] {AV8Now, AV9UserGUID, AV10CacheRepository.gxTpr_Id});
         pr_default.close(0);
         // Repeated after every update so that cached Session reads made after any step see the
         // changed rows.
         dsDefault.SmartCacheProvider.SetUpdated("Session") ;
         /* Using cursor P00C73 */
         pr_default.execute(1, new Object[] {AV8Now, AV9UserGUID, AV10CacheRepository.gxTpr_Id});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("Session") ;
         /* Using cursor P00C74 */
         pr_default.execute(2, new Object[] {AV8Now, AV9UserGUID, AV10CacheRepository.gxTpr_Id});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("Session") ;
         /* Using cursor P00C75 */
         pr_default.execute(3, new Object[] {AV11SesReload, AV8Now, AV9UserGUID, AV10CacheRepository.gxTpr_Id});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("Session") ;
         /* Using cursor P00C76 */
         pr_default.execute(4, new Object[] {AV9UserGUID, AV10CacheRepository.gxTpr_Id});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("Session") ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // A nested call must not close connections that belong to the shared caller context.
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
         // Resets the state before each run. The five empty buffer arrays match the five cursors,
         // which return no rows.
         AV8Now = (DateTime)(DateTime.MinValue);
         AV11SesReload = false;
         A94SesEndDate = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new finishusersessions__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV9UserGUID ;
      private DateTime AV8Now ;
      private DateTime A94SesEndDate ;
      private bool AV11SesReload ;
      private bool A287SesReload ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private SdtCacheRepository AV10CacheRepository ;
   }

   /// <summary>
   /// Supplies the cursor list, SQL text and parameter binding that pr_default uses for this
   /// procedure.
   /// </summary>
   public class finishusersessions__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array position is the cursor number that executePrivate passes to
         // pr_default.execute, from 0 to 4.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    /// <summary>
    /// Static and built on first use, so every instance shares one set of definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Without this check the definitions would be rebuilt each time getCursors is called.
       if ( def == null )
       {
          Object[] prmP00C72;
          prmP00C72 = new Object[] {
          new Object[] {"SesEndDate",GeneXus.Data.GXType.DateTime,10,5} ,
          new Object[] {"AV9UserGUID",GeneXus.Data.GXType.NChar,40,0} ,
          new Object[] {"AV10CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0}
          } ;
          Object[] prmP00C73;
          prmP00C73 = new Object[] {
          new Object[] {"SesEndDate",GeneXus.Data.GXType.DateTime,10,5} ,
          new Object[] {"AV9UserGUID",GeneXus.Data.GXType.NChar,40,0} ,
          new Object[] {"AV10CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0}
          } ;
          Object[] prmP00C74;
          prmP00C74 = new Object[] {
          new Object[] {"SesEndDate",GeneXus.Data.GXType.DateTime,10,5} ,
          new Object[] {"AV9UserGUID",GeneXus.Data.GXType.NChar,40,0} ,
          new Object[] {"AV10CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0}
          } ;
          Object[] prmP00C75;
          prmP00C75 = new Object[] {
          new Object[] {"SesReload",GeneXus.Data.GXType.Boolean,4,0} ,
          new Object[] {"SesEndDate",GeneXus.Data.GXType.DateTime,10,5} ,
          new Object[] {"AV9UserGUID",GeneXus.Data.GXType.NChar,40,0} ,
          new Object[] {"AV10CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0}
          } ;
          Object[] prmP00C76;
          prmP00C76 = new Object[] {
          new Object[] {"AV9UserGUID",GeneXus.Data.GXType.NChar,40,0} ,
          new Object[] {"AV10CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0}
          } ;
          // The ? placeholders are filled positionally by setParameters, and the listed parameter
          // types give the NChar width of 40 for the GUID.
          def = new CursorDef[] {
              new CursorDef("P00C72", "UPDATE gam.Session SET SesEndDate=?, SesSts='F'  WHERE (UserGUID = ? and RepId = ?) AND (SesSts = 'T')", GxErrorMask.GX_NOMASK, prmP00C72) ,
              new CursorDef("P00C73", "UPDATE gam.Session SET SesEndDate=?, SesSts='F'  WHERE (UserGUID = ? and RepId = ?) AND (SesSts = 'D')", GxErrorMask.GX_NOMASK, prmP00C73) ,
              new CursorDef("P00C74", "UPDATE gam.Session SET SesEndDate=?, SesSts='F'  WHERE (UserGUID = ? and RepId = ?) AND (SesSts = 'P')", GxErrorMask.GX_NOMASK, prmP00C74) ,
              new CursorDef("P00C75", "UPDATE gam.Session SET SesReload=?, SesEndDate=?, SesSts='F'  WHERE (UserGUID = ? and RepId = ?) AND (SesSts = 'A')", GxErrorMask.GX_NOMASK, prmP00C75) ,
              new CursorDef("P00C76", "UPDATE gam.Session SET SesRefreshToken=''  WHERE (UserGUID = ? and RepId = ?) AND (SesSts = 'E')", GxErrorMask.GX_NOMASK, prmP00C76)
          };
       }
    }

    /// <summary>
    /// Left empty because all five cursors are updates with no result set.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    /// <summary>
    /// parms arrive in the same order as the object arrays built in executePrivate, and statement
    /// positions start at 1. For example, cursor 3 receives {true, now, guid, id}, which binds
    /// SesReload=1, SesEndDate=2, UserGUID=3 and RepId=4.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameterDatetime(1, (DateTime)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                return;
             case 1 :
                stmt.SetParameterDatetime(1, (DateTime)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                return;
             case 2 :
                stmt.SetParameterDatetime(1, (DateTime)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                return;
             case 3 :
                stmt.SetParameter(1, (bool)parms[0]);
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                return;
             // Cursor 4 has no date, so its two parameters start at index 0 of parms.
             case 4 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
       }
    }

    /// <summary>
    /// Names the GAM data store, which matches the gam schema used in every SQL statement.
    /// </summary>
    public string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
