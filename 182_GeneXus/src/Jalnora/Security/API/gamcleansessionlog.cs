/*
 * Deletes old OAuth user-application grants and old sessions, along with their log rows, from one
 * repository, using a cutoff date. executePrivate works in two passes over the pr_default data
 * store provider. The first pass lists each distinct (repository, app code) pair with a grant
 * older than the cutoff and deletes all OauthGrantUserApp rows of that pair. The second pass lists
 * each distinct (repository, token) pair with a session older than the cutoff and deletes its
 * SessionLog, SessionLogAtt and Session rows. gamcleansessionlog__default holds the SQL text,
 * parameter lists and column mapping that pr_default runs by cursor number, and the one-element
 * P00IR* arrays are the buffers its getResults fills for each row read.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace Jalnora.Security.API {
   public class gamcleansessionlog : GXProcedure
   {
      /// <summary>
      /// Standalone construction: builds its own context, loads the data stores and keeps handles
      /// to the GAM and Default stores. IsMain makes cleanup close the connections.
      /// </summary>
      public gamcleansessionlog( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Uses the caller's context and its GAM and Default stores. IsMain is false, so cleanup
      /// leaves the connections open.
      /// </summary>
      public gamcleansessionlog( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. isOK starts false and the error list starts empty. executePrivate
      /// sets isOK to true and adds nothing to the error list, so after a normal return the caller
      /// gets true and an empty list.
      /// </summary>
      public void execute( SdtCleanSessionLogFilterSDT aP0_CleanGAMSessionLogFilter ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV11CleanGAMSessionLogFilter = aP0_CleanGAMSessionLogFilter;
         this.AV9isOK = false ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV9isOK;
         aP2_Errors=this.AV10Errors;
      }

      /// <summary>
      /// Same run as execute, with the error list also returned as the method's value. The
      /// assignment to aP2_Errors writes the private field of that name.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCleanSessionLogFilterSDT aP0_CleanGAMSessionLogFilter ,
                                                       out bool aP1_isOK )
      {
         this.AV11CleanGAMSessionLogFilter = aP0_CleanGAMSessionLogFilter;
         this.AV9isOK = false ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV9isOK;
         aP2_Errors=this.AV10Errors;
         return AV10Errors ;
      }

      /// <summary>
      /// Queues a new standalone instance, configured from this context, to run on the thread pool.
      /// </summary>
      public void executeSubmit( SdtCleanSessionLogFilterSDT aP0_CleanGAMSessionLogFilter ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         gamcleansessionlog objgamcleansessionlog;
         objgamcleansessionlog = new gamcleansessionlog();
         objgamcleansessionlog.AV11CleanGAMSessionLogFilter = aP0_CleanGAMSessionLogFilter;
         objgamcleansessionlog.AV9isOK = false ;
         objgamcleansessionlog.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamcleansessionlog.context.SetSubmitInitialConfig(context);
         objgamcleansessionlog.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgamcleansessionlog);
         // These values come from the current instance, read right after queuing and without
         // waiting for the queued cleanup. isOK is therefore false here.
         aP1_isOK=this.AV9isOK;
         aP2_Errors=this.AV10Errors;
      }

      /// <summary>
      /// Pool-thread wrapper: logs any exception to the event log with a fixed label, then rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamcleansessionlog)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// The order matters: each pass closes its cursors before the next starts, and cleanup runs
      /// only after both passes.
      /// </summary>
      private void executePrivate( )
      {
         // isOK is set before any database work. A failure below surfaces as an exception, not as
         // a false flag.
         AV9isOK = true;
         // Supplies cursor 1 with the repository id and cutoff date from AV12CleanGAMSessionLog,
         // the filter object created in initialize, together with the current attribute values and
         // their type codes.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV12CleanGAMSessionLog.gxTpr_Repositoryid ,
                                              AV12CleanGAMSessionLog.gxTpr_Cleanuptodate ,
                                              A1RepId ,
                                              A933OGUserAppGrantDate } ,
                                              new int[] {
                                              TypeConstants.INT, TypeConstants.DATE, TypeConstants.INT, TypeConstants.DATE, TypeConstants.BOOLEAN
                                              }
         });
         // Opens the distinct (RepositoryId, OGUserAppCode) list of grants dated before the
         // cutoff. Each row read lands in the P00IR3 buffers.
         pr_default.execute(1, new Object[] {AV12CleanGAMSessionLog.gxTpr_Repositoryid, AV12CleanGAMSessionLog.gxTpr_Cleanuptodate});
         // The loop keeps going until cursor 1's status becomes 101, the value the code treats as
         // no more rows.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1RepId = P00IR3_A1RepId[0];
            A901OGUserAppCode = P00IR3_A901OGUserAppCode[0];
            // Opens cursor 0 for the current pair. A row is deleted only when this cursor yields
            // one.
            pr_default.execute(0, new Object[] {A1RepId, A901OGUserAppCode});
            if ( (pr_default.getStatus(0) != 101) )
            {
               A933OGUserAppGrantDate = P00IR2_A933OGUserAppGrantDate[0];
               n933OGUserAppGrantDate = P00IR2_n933OGUserAppGrantDate[0];
               A1RepId = P00IR2_A1RepId[0];
               A901OGUserAppCode = P00IR2_A901OGUserAppCode[0];
               // Cursor 2 deletes every OauthGrantUserApp row with this repository and app code,
               // not only the expired ones. The statement is closed at once because it returns no
               // rows.
               pr_default.execute(2, new Object[] {A1RepId, A901OGUserAppCode});
               pr_default.close(2);
               // Marks the table as changed in the Default store's smart cache so cached reads of
               // it are refreshed.
               dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp");
            }
            // Cursor 0 is closed on each iteration, whether it found a row or not, before the
            // outer cursor advances.
            pr_default.close(0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(0);
         // Same setup for the second pass: cursor 4 gets the repository id and cutoff date, with
         // SesDate as the compared attribute.
         pr_default.dynParam(4, new Object[]{ new Object[]{
                                              AV12CleanGAMSessionLog.gxTpr_Repositoryid ,
                                              AV12CleanGAMSessionLog.gxTpr_Cleanuptodate ,
                                              A1RepId ,
                                              A80SesDate } ,
                                              new int[] {
                                              TypeConstants.INT, TypeConstants.DATE, TypeConstants.INT, TypeConstants.DATE
                                              }
         });
         // Opens the distinct (RepositoryId, SesToken) list of sessions dated before the cutoff.
         pr_default.execute(4, new Object[] {AV12CleanGAMSessionLog.gxTpr_Repositoryid, AV12CleanGAMSessionLog.gxTpr_Cleanuptodate});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1RepId = P00IR6_A1RepId[0];
            A276SesToken = P00IR6_A276SesToken[0];
            // Cursor 3 is opened with the current repository and token. The per-token deletes
            // below run only when it yields a row.
            pr_default.execute(3, new Object[] {A1RepId, A276SesToken});
            if ( (pr_default.getStatus(3) != 101) )
            {
               A276SesToken = P00IR5_A276SesToken[0];
               A1RepId = P00IR5_A1RepId[0];
               A80SesDate = P00IR5_A80SesDate[0];
               // The SessionLog rows are deleted first, then the SessionLogAtt rows, and the
               // Session row last. Each statement is closed after it runs, and each table's
               // smart-cache entry is marked as changed right after its delete.
               pr_default.execute(5, new Object[] {A1RepId, A276SesToken});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("SessionLog");
               pr_default.execute(6, new Object[] {A1RepId, A276SesToken});
               pr_default.close(6);
               dsDefault.SmartCacheProvider.SetUpdated("SessionLogAtt");
               pr_default.execute(7, new Object[] {A1RepId, A276SesToken});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("Session");
            }
            pr_default.close(3);
            pr_default.readNext(4);
         }
         pr_default.close(4);
         pr_default.close(3);
         pr_default.close(3);
         // Runs once both passes have finished and closed their cursors.
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors is empty, so this only closes the connections of a standalone instance
      /// and then calls exitApplication.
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
      /// Runs before every executePrivate. It resets the attribute fields and buffers to default
      /// values and builds pr_default.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // A new filter object is created on each initialize; the query parameters in
         // executePrivate read their Repositoryid and Cleanuptodate from it.
         AV12CleanGAMSessionLog = new SdtCleanSessionLogFilterSDT(context);
         A933OGUserAppGrantDate = DateTime.MinValue;
         P00IR3_A1RepId = new int[1] ;
         P00IR3_A901OGUserAppCode = new string[] {""} ;
         A901OGUserAppCode = "";
         P00IR2_A933OGUserAppGrantDate = new DateTime[] {DateTime.MinValue} ;
         P00IR2_n933OGUserAppGrantDate = new bool[] {false} ;
         P00IR2_A1RepId = new int[1] ;
         P00IR2_A901OGUserAppCode = new string[] {""} ;
         A80SesDate = DateTime.MinValue;
         P00IR6_A1RepId = new int[1] ;
         P00IR6_A276SesToken = new string[] {""} ;
         A276SesToken = "";
         P00IR5_A276SesToken = new string[] {""} ;
         P00IR5_A1RepId = new int[1] ;
         P00IR5_A80SesDate = new DateTime[] {DateTime.MinValue} ;
         // Element i of this array is the buffer set for cursor i, and getResults writes into it
         // by that index. Elements 2, 5, 6 and 7 are empty because those cursors only delete.
         pr_default = new DataStoreProvider(context, new gamcleansessionlog__default(),
            new Object[][] {
                new Object[] {
               P00IR2_A933OGUserAppGrantDate, P00IR2_n933OGUserAppGrantDate, P00IR2_A1RepId, P00IR2_A901OGUserAppCode
               }
               , new Object[] {
               P00IR3_A1RepId, P00IR3_A901OGUserAppCode
               }
               , new Object[] {
               }
               , new Object[] {
               P00IR5_A276SesToken, P00IR5_A1RepId, P00IR5_A80SesDate
               }
               , new Object[] {
               P00IR6_A1RepId, P00IR6_A276SesToken
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      private string A901OGUserAppCode ;
      private string A276SesToken ;
      private DateTime A933OGUserAppGrantDate ;
      private DateTime A80SesDate ;
      private DateTime AV12CleanGAMSessionLog_gxTpr_Cleanuptodate ;
      private bool AV9isOK ;
      private bool n933OGUserAppGrantDate ;
      private int AV12CleanGAMSessionLog_gxTpr_Repositoryid ;
      private int A1RepId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays: getResults writes the current row into element [0], and executePrivate
      /// copies it into the matching A* field.
      /// </summary>
      private int[] P00IR3_A1RepId ;
      private string[] P00IR3_A901OGUserAppCode ;
      private DateTime[] P00IR2_A933OGUserAppGrantDate ;
      /// <summary>
      /// Null flag for OGUserAppGrantDate, filled by rslt.wasNull in getResults.
      /// </summary>
      private bool[] P00IR2_n933OGUserAppGrantDate ;
      private int[] P00IR2_A1RepId ;
      private string[] P00IR2_A901OGUserAppCode ;
      private int[] P00IR6_A1RepId ;
      private string[] P00IR6_A276SesToken ;
      private string[] P00IR5_A276SesToken ;
      private int[] P00IR5_A1RepId ;
      private DateTime[] P00IR5_A80SesDate ;
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtCleanSessionLogFilterSDT AV11CleanGAMSessionLogFilter ;
      private SdtCleanSessionLogFilterSDT AV12CleanGAMSessionLog ;
   }

   /// <summary>
   /// Holds the SQL statements, parameter lists and column mapping for gamcleansessionlog,
   /// addressed by cursor numbers 0 to 7.
   /// </summary>
   public class gamcleansessionlog__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursors 0, 1, 3 and 4 read rows (ForEachCursor); cursors 2, 5, 6 and 7 run DELETE
      /// statements (UpdateCursor). The order matches def and the buffer array in
      /// gamcleansessionlog.initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
       };
    }

    /// <summary>
    /// Static, so a single set of definitions is shared by all instances once it has been built.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built only on the first call; later calls reuse the existing definitions.
       if ( def == null )
       {
          Object[] prmP00IR2;
          // Each prm array lists, in order, the name, type and size of the parameters of the
          // statement with the same suffix.
          prmP00IR2 = new Object[] {
          new ParDef("RepositoryId",GXType.Int32,10,0) ,
          new ParDef("CleanUpToDate",GXType.Date,8,0) ,
          new ParDef("RepositoryId",GXType.Int32,10,0),
          new ParDef("OGUserAppGrantDate",GXType.Date,8,0)
          };
          Object[] prmP00IR3;
          prmP00IR3 = new Object[] {
          new ParDef("RepositoryId",GXType.Int32,10,0) ,
          new ParDef("CleanUpToDate",GXType.Date,8,0)
          };
          Object[] prmP00IR4;
          prmP00IR4 = new Object[] {
          new ParDef("RepositoryId",GXType.Int32,10,0) ,
          new ParDef("OGUserAppCode",GXType.VarChar,40,0)
          };
          Object[] prmP00IR5;
          prmP00IR5 = new Object[] {
          new ParDef("RepositoryId",GXType.Int32,10,0) ,
          new ParDef("CleanUpToDate",GXType.Date,8,0) ,
          new ParDef("RepositoryId",GXType.Int32,10,0),
          new ParDef("SesToken",GXType.Char,40,0)
          };
          Object[] prmP00IR6;
          prmP00IR6 = new Object[] {
          new ParDef("RepositoryId",GXType.Int32,10,0) ,
          new ParDef("CleanUpToDate",GXType.Date,8,0)
          };
          Object[] prmP00IR7;
          prmP00IR7 = new Object[] {
          new ParDef("RepositoryId",GXType.Int32,10,0) ,
          new ParDef("SesToken",GXType.Char,40,0)
          };
          Object[] prmP00IR8;
          prmP00IR8 = new Object[] {
          new ParDef("RepositoryId",GXType.Int32,10,0) ,
          new ParDef("SesToken",GXType.Char,40,0)
          };
          Object[] prmP00IR9;
          prmP00IR9 = new Object[] {
          new ParDef("RepositoryId",GXType.Int32,10,0) ,
          new ParDef("SesToken",GXType.Char,40,0)
          };
          // Entry i is cursor i: P00IR2 through P00IR9 map to cursors 0 through 7. P00IR2 and
          // P00IR3 read OauthGrantUserApp, P00IR4 deletes from it, P00IR5 and P00IR6 read Session,
          // and P00IR7 to P00IR9 delete from SessionLog, SessionLogAtt and Session.
          def= new CursorDef[] {
              new CursorDef("P00IR2", "SELECT OGUserAppGrantDate, RepositoryId, OGUserAppCode FROM [OauthGrantUserApp] WHERE RepositoryId = @RepositoryId AND OGUserAppGrantDate < @CleanUpToDate ORDER BY RepositoryId, OGUserAppCode ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00IR2,100, 0,false,false )
             ,new CursorDef("P00IR3", "SELECT DISTINCT [RepositoryId], [OGUserAppCode] FROM [OauthGrantUserApp] WHERE RepositoryId = @RepositoryId AND OGUserAppGrantDate < @CleanUpToDate ORDER BY RepositoryId, OGUserAppCode ",true, GxErrorMask.GX_NOMASK, false, this, prmP00IR3,100, 0,false,false )
             ,new CursorDef("P00IR4", "DELETE FROM [OauthGrantUserApp]  WHERE RepositoryId = @RepositoryId AND OGUserAppCode = @OGUserAppCode", GxErrorMask.GX_NOMASK, prmP00IR4)
             ,new CursorDef("P00IR5", "SELECT [SesToken], [RepositoryId], [SesDate] FROM [Session] WHERE RepositoryId = @RepositoryId AND SesDate < @CleanUpToDate AND SesToken <> @SesToken ORDER BY RepositoryId, SesToken ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00IR5,100, 0,true,false )
             ,new CursorDef("P00IR6", "SELECT DISTINCT [RepositoryId], [SesToken] FROM [Session] WHERE RepositoryId = @RepositoryId AND SesDate < @CleanUpToDate ORDER BY RepositoryId, SesToken ",true, GxErrorMask.GX_NOMASK, false, this, prmP00IR6,100, 0,false,false )
             ,new CursorDef("P00IR7", "DELETE FROM [SessionLog]  WHERE RepositoryId = @RepositoryId AND SesToken = @SesToken", GxErrorMask.GX_NOMASK, prmP00IR7)
             ,new CursorDef("P00IR8", "DELETE FROM [SessionLogAtt]  WHERE RepositoryId = @RepositoryId AND SesToken = @SesToken", GxErrorMask.GX_NOMASK, prmP00IR8)
             ,new CursorDef("P00IR9", "DELETE FROM [Session]  WHERE RepositoryId = @RepositoryId AND SesToken = @SesToken", GxErrorMask.GX_NOMASK, prmP00IR9)
          };
       }
    }

    /// <summary>
    /// Copies the current row into buffer element [0] by cursor number. The delete-only cursors (2,
    /// 5, 6, 7) have no case, so nothing is written for them.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Grant date, its null flag, repository id and app code. The flag comes from the same
             // column 1 as the date.
             case 0 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2);
                ((string[]) buf[3])[0] = rslt.getVarchar(3);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
             // SesToken is read as a fixed 40-character string, matching its Char(40) parameter
             // definition.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                return;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                return;
       }
    }

    /// <summary>
    /// Binds parms to statement parameters by position. The number and order in each case follow
    /// the matching prm list in cursorDefinitions.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Cursor 0 reads four values, so it expects parms with at least four elements.
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                return;
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                return;
             case 5 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
             case 6 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
             case 7 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
       }
    }

 }

}
