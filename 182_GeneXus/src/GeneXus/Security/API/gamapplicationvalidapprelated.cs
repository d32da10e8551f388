/*
 * Checks the parent and base application ids against the Application table of the current
 * repository. For each id, zero means none and is left as is. A non-zero id is read with a
 * single-row cursor filtered by repository and application id. The parent must have the requested
 * AppType, and the base must be flagged as a base application. A missing row or a failed rule adds
 * an error when GiveErrors is true; otherwise it resets that id to zero. Both ids return through
 * ref parameters, and the errors from both checks collect in one list.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamapplicationvalidapprelated : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context, looks up the "GAM" and "Gam" data stores, and sets
      /// IsMain so cleanup closes connections.
      /// </summary>
      public gamapplicationvalidapprelated( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context and takes the same two data stores from it,
      /// leaving connection closing to the caller.
      /// </summary>
      public gamapplicationvalidapprelated( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// AppParAppId and AppBaseAppId are in/out. Each comes back unchanged when it passes its
      /// check or when GiveErrors is true. It comes back as zero when it was zero, or when it
      /// failed a check with GiveErrors false.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CAcheRepository ,
                           short aP1_AppType ,
                           ref long aP2_AppParAppId ,
                           ref long aP3_AppBaseAppId ,
                           bool aP4_GiveErrors ,
                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV11CAcheRepository = aP0_CAcheRepository;
         this.AV10AppType = aP1_AppType;
         this.AV9AppParAppId = aP2_AppParAppId;
         this.AV8AppBaseAppId = aP3_AppBaseAppId;
         this.AV14GiveErrors = aP4_GiveErrors;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_AppParAppId=this.AV9AppParAppId;
         aP3_AppBaseAppId=this.AV8AppBaseAppId;
         aP5_Errors=this.AV13Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CAcheRepository ,
                                                       short aP1_AppType ,
                                                       ref long aP2_AppParAppId ,
                                                       ref long aP3_AppBaseAppId ,
                                                       bool aP4_GiveErrors )
      {
         execute(aP0_CAcheRepository, aP1_AppType, ref aP2_AppParAppId, ref aP3_AppBaseAppId, aP4_GiveErrors, out aP5_Errors);
         return AV13Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CAcheRepository ,
                                 short aP1_AppType ,
                                 ref long aP2_AppParAppId ,
                                 ref long aP3_AppBaseAppId ,
                                 bool aP4_GiveErrors ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV11CAcheRepository = aP0_CAcheRepository;
         this.AV10AppType = aP1_AppType;
         this.AV9AppParAppId = aP2_AppParAppId;
         this.AV8AppBaseAppId = aP3_AppBaseAppId;
         this.AV14GiveErrors = aP4_GiveErrors;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_AppParAppId=this.AV9AppParAppId;
         aP3_AppBaseAppId=this.AV8AppBaseAppId;
         aP5_Errors=this.AV13Errors;
      }

      protected override void ExecutePrivate( )
      {
         // A zero parent id needs no lookup and stays zero.
         if ( ( 0 == AV9AppParAppId ) || ( 0 == AV9AppParAppId ) )
         {
            AV9AppParAppId = 0;
         }
         else if ( ! ( 0 == AV9AppParAppId ) )
         {
            // AV15GXLvl6 records whether the cursor returned a row. It stays 0 when no application
            // with this id exists in this repository.
            AV15GXLvl6 = 0;
            /* Using cursor P00IS2 */
            pr_default.execute(0, new Object[] {AV11CAcheRepository.gxTpr_Id, AV9AppParAppId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A131AppId = P00IS2_A131AppId[0];
               A1RepId = P00IS2_A1RepId[0];
               A897AppType = P00IS2_A897AppType[0];
               AV15GXLvl6 = 1;
               // Example: the requested AppType is 1 and the stored AppType is 2. With GiveErrors
               // true, error 80 is added and the id is kept. With GiveErrors false, the id becomes
               // 0 and no error is added.
               if ( A897AppType != AV10AppType )
               {
                  if ( AV14GiveErrors )
                  {
                     AV12Error = new SdtErrorSDT(context);
                     AV12Error.gxTpr_Code = 80;
                     AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
                     AV13Errors.Add(AV12Error, 0);
                  }
                  else
                  {
                     AV9AppParAppId = 0;
                  }
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The cursor is closed on both the found and the not-found paths before the flag is
            // tested.
            pr_default.close(0);
            // No matching row: error 81 with GiveErrors, otherwise the parent id is cleared.
            if ( AV15GXLvl6 == 0 )
            {
               if ( AV14GiveErrors )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 81;
                  AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
                  AV13Errors.Add(AV12Error, 0);
               }
               else
               {
                  AV9AppParAppId = 0;
               }
            }
         }
         // A zero base id likewise skips the lookup.
         if ( ( 0 == AV8AppBaseAppId ) || ( 0 == AV8AppBaseAppId ) )
         {
            AV8AppBaseAppId = 0;
         }
         else if ( ! ( 0 == AV8AppBaseAppId ) )
         {
            // AV16GXLvl41 plays the same found/not-found role for the base application lookup.
            AV16GXLvl41 = 0;
            /* Using cursor P00IS3 */
            pr_default.execute(1, new Object[] {AV11CAcheRepository.gxTpr_Id, AV8AppBaseAppId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A131AppId = P00IS3_A131AppId[0];
               A1RepId = P00IS3_A1RepId[0];
               A748AppIsBaseApplication = P00IS3_A748AppIsBaseApplication[0];
               AV16GXLvl41 = 1;
               // A row whose AppIsBaseApplication is false fails the check, giving error 82, or
               // the base id is reset to zero.
               if ( ! ( A748AppIsBaseApplication ) )
               {
                  if ( AV14GiveErrors )
                  {
                     AV12Error = new SdtErrorSDT(context);
                     AV12Error.gxTpr_Code = 82;
                     AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
                     AV13Errors.Add(AV12Error, 0);
                  }
                  else
                  {
                     AV8AppBaseAppId = 0;
                  }
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // No matching row: error 83 with GiveErrors, otherwise the base id is cleared.
            if ( AV16GXLvl41 == 0 )
            {
               if ( AV14GiveErrors )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 83;
                  AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
                  AV13Errors.Add(AV12Error, 0);
               }
               else
               {
                  AV8AppBaseAppId = 0;
               }
            }
         }
         // Both checks run before cleanup with no early exit, so one call can report parent and
         // base problems together.
         cleanup();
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

      public override void initialize( )
      {
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         // Each buffer holds one element because a cursor delivers one row at a time, and
         // getResults writes each column into element 0.
         P00IS2_A131AppId = new long[1] ;
         P00IS2_A1RepId = new int[1] ;
         P00IS2_A897AppType = new short[1] ;
         AV12Error = new SdtErrorSDT(context);
         P00IS3_A131AppId = new long[1] ;
         P00IS3_A1RepId = new int[1] ;
         P00IS3_A748AppIsBaseApplication = new bool[] {false} ;
         // The buffer arrays are grouped per cursor in the order getResults fills them: index 0
         // for P00IS2 and index 1 for P00IS3.
         pr_default = new DataStoreProvider(context, new gamapplicationvalidapprelated__default(),
            new Object[][] {
                new Object[] {
               P00IS2_A131AppId, P00IS2_A1RepId, P00IS2_A897AppType
               }
               , new Object[] {
               P00IS3_A131AppId, P00IS3_A1RepId, P00IS3_A748AppIsBaseApplication
               }
            }
         );
      }

      private short AV10AppType ;
      private short AV15GXLvl6 ;
      private short A897AppType ;
      private short AV16GXLvl41 ;
      private int A1RepId ;
      private long AV9AppParAppId ;
      private long AV8AppBaseAppId ;
      private long A131AppId ;
      private bool AV14GiveErrors ;
      private bool A748AppIsBaseApplication ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV11CAcheRepository ;
      private long aP2_AppParAppId ;
      private long aP3_AppBaseAppId ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private IDataStoreProvider pr_default ;
      private long[] P00IS2_A131AppId ;
      private int[] P00IS2_A1RepId ;
      private short[] P00IS2_A897AppType ;
      private SdtErrorSDT AV12Error ;
      private long[] P00IS3_A131AppId ;
      private int[] P00IS3_A1RepId ;
      private bool[] P00IS3_A748AppIsBaseApplication ;
      private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
   }

   /// <summary>
   /// Supplies the two SELECT statements, their parameter definitions and the column-to-buffer
   /// mapping used by gamapplicationvalidapprelated.
   /// </summary>
   public class gamapplicationvalidapprelated__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Shared by all instances, and built only on the first getCursors call because of the null
    /// check.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00IS2;
          // Parameters bind in order to the placeholders: the repository id as a 9-digit Int32,
          // then the application id as a 12-digit number.
          prmP00IS2 = new Object[] {
          new ParDef("AV11CAcheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV9AppParAppId",GXType.Number,12,0)
          } ;
          Object[] prmP00IS3;
          prmP00IS3 = new Object[] {
          new ParDef("AV11CAcheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV8AppBaseAppId",GXType.Number,12,0)
          } ;
          // Both queries filter on RepId and AppId, so at most one application matches. The caller
          // also stops after the first row.
          def= new CursorDef[] {
              new CursorDef("P00IS2", "SELECT AppId, RepId, AppType FROM Application WHERE RepId = :AV11CAcheRepository__Id and AppId = :AV9AppParAppId ORDER BY RepId, AppId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IS2,1,GxCacheFrequency.HARDLY_EVER,false,true )
             ,new CursorDef("P00IS3", "SELECT AppId, RepId, AppIsBaseApplication FROM Application WHERE RepId = :AV11CAcheRepository__Id and AppId = :AV8AppBaseAppId ORDER BY RepId, AppId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IS3,1,GxCacheFrequency.HARDLY_EVER,false,true )
          };
       }
    }

    /// <summary>
    /// buf is the per-cursor array list set up in initialize. Columns are read by 1-based position
    /// into element 0 of the matching buffer.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((bool[]) buf[2])[0] = rslt.getBool(3);
                return;
       }
    }

    /// <summary>
    /// Sends these cursors to the "GAM" data store.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
