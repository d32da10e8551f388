/*
 * Revokes every OAuth grant one user holds in one repository. It stamps the update date, updating
 * user and revoked date on the matching gam.OauthGrantUserApp rows and sets their status to 'C'.
 * execute stores the cache repository and user GUID, calls initialize to build the data store
 * provider, then calls executePrivate. executePrivate reads the current time and the logged-in
 * user's GUID, runs the single update cursor, flags the table as changed in the Default store's
 * smart cache, and calls cleanup. executeSubmit does the same work on a fresh instance that runs
 * on a thread pool thread.
 */
using System;
namespace Jalnora.Security.API {
   using System.Data;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public class gamrevokeusergrants : GXProcedure {
      /// <summary>
      /// This constructor creates and owns its context, so IsMain is true and cleanup closes the
      /// context's connections.
      /// </summary>
      public gamrevokeusergrants( )
      {
         context = new GxContext(  );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// This constructor shares the caller's context; IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gamrevokeusergrants( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_UserGUID )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV9UserGUID = aP1_UserGUID;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Builds a separate instance that copies the caller's context configuration and queues it on
      /// the thread pool. The method returns before the update has run.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_UserGUID )
      {
         gamrevokeusergrants objgamrevokeusergrants;
         objgamrevokeusergrants = new gamrevokeusergrants();
         objgamrevokeusergrants.AV8CacheRepository = aP0_CacheRepository;
         objgamrevokeusergrants.AV9UserGUID = aP1_UserGUID;
         objgamrevokeusergrants.context.SetSubmitInitialConfig(context);
         objgamrevokeusergrants.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(objgamrevokeusergrants.executePrivateCatch), objgamrevokeusergrants);
      }

      /// <summary>
      /// Thread pool entry point: any exception is written to the event log and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamrevokeusergrants)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // One timestamp is taken and bound as both the update date and the revoked date, so the
         // two columns get the same value.
         AV10Now = DateTimeUtil.Now( context);
         GXt_char1 = AV11UserGUIDLoged;
         new getuserguidloged(context ).execute( out  GXt_char1) ;
         // Cursor parameters come as a null flag then a value for each nullable column, followed
         // by the user GUID and the repository Id. The flags are never assigned here, so they stay
         // false and the real values are bound.
         AV11UserGUIDLoged = GXt_char1;
         /* Using cursor P009X2 */
         pr_default.execute(0, new Object[] {n946OGUserAppUpdDate, AV10Now, n947OGUserAppUpdUser, AV11UserGUIDLoged, n906OGUserAppRevokedDate, AV10Now, AV9UserGUID, AV8CacheRepository.gxTpr_Id});
         pr_default.close(0);
         // Marks OauthGrantUserApp as updated so that cached reads of that table in the smart
         // cache are not served after this change.
         dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns the context, then ends through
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
      /// Must run before executePrivate because it creates pr_default. The update cursor returns no
      /// rows, so its result buffer list is empty.
      /// </summary>
      public override void initialize( )
      {
         AV10Now = (DateTime)(DateTime.MinValue);
         AV11UserGUIDLoged = "";
         GXt_char1 = "";
         A946OGUserAppUpdDate = (DateTime)(DateTime.MinValue);
         A947OGUserAppUpdUser = "";
         A906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
         pr_default = new DataStoreProvider(context, new gamrevokeusergrants__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV9UserGUID ;
      private string AV11UserGUIDLoged ;
      private string GXt_char1 ;
      private DateTime AV10Now ;
      private DateTime A946OGUserAppUpdDate ;
      private DateTime A906OGUserAppRevokedDate ;
      private bool n946OGUserAppUpdDate ;
      private bool n947OGUserAppUpdUser ;
      private bool n906OGUserAppRevokedDate ;
      private string A947OGUserAppUpdUser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private SdtCacheRepository AV8CacheRepository ;
   }

   /// <summary>
   /// Holds the statement and parameter binding for the revoke's one update cursor on the GAM
   /// store.
   /// </summary>
   public class gamrevokeusergrants__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built on the first getCursors call and then shared by all
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP009X2;
            prmP009X2 = new Object[] {
            new Object[] {"OGUserAppUpdDate",GXType.DateTime,8,5} ,
            new Object[] {"OGUserAppUpdUser",GXType.NVarChar,250,60} ,
            new Object[] {"OGUserAppRevokedDate",GXType.DateTime,10,5} ,
            new Object[] {"AV9UserGUID",GXType.Char,40,0} ,
            new Object[] {"AV8CacheRepository__Id",GXType.Int32,9,0}
            };
            // Only rows for this user and repository whose revoked date still holds the minimum
            // date, or whose status is 'A', are changed. A row that has some other status and a
            // real revoked date keeps its values.
            def= new CursorDef[] {
                new CursorDef("P009X2", "UPDATE gam.OauthGrantUserApp SET OGUserAppUpdDate=?, OGUserAppUpdUser=?, OGUserAppStatus='C', OGUserAppRevokedDate=?  WHERE (UserGUID = ? and RepId = ?) AND ((OGUserAppRevokedDate = '0001-01-01-00.00.00.000000') or OGUserAppStatus = 'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009X2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Maps eight parms entries onto five statement positions. The pairs (0,1), (2,3) and (4,5)
      /// fill positions 1 to 3, binding SQL NULL when the flag is true; for example, parms[0] false
      /// binds parms[1] at position 1. parms[6] and parms[7] fill positions 4 and 5.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime( 1, (DateTime)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter( 2, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime( 3, (DateTime)parms[5]);
                  }
                  stmt.SetParameter( 4, (string)parms[6]);
                  stmt.SetParameter( 5, (int)parms[7]);
                  break;
         }
      }

      public String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
