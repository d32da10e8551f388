/*
 * Finds a role by its GUID inside the repository returned by gamgetrepositoryconnection, then
 * loads the full role through roleapi with the "Display" action. If getting the repository reports
 * errors, the procedure stops and returns those errors. Otherwise cursor P00IJ2 reads at most one
 * Role row for that repository and GUID, and only its RoleId is copied into the output role. A
 * nonzero id triggers the Display call, whose errors become the result. A zero id adds a single
 * error with code 200. When the repository's Enabletracing is above zero, start and end trace
 * lines, including JSON dumps of the repository, role and errors, are written via StatusMessage.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
    public class rolegetbyguid : GXProcedure
    {
        /// <summary>
        /// Standalone constructor: it creates its own context and resolves the "GAM" and "Gam" data
        /// stores. Setting IsMain means cleanup will also close the connections.
        /// </summary>
        public rolegetbyguid()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores( context);
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        public rolegetbyguid( IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
        }

        /// <summary>
        /// Stores the GUID, runs initialize and ExecutePrivate, then returns the role and the error
        /// collection the procedure holds at the end.
        /// </summary>
        public void execute( string aP0_GUID ,
                             out SdtRoleSDT aP1_Role ,
                             out GXBaseCollection<SdtErrorSDT> aP2_Errors )
        {
            this.AV12GUID = aP0_GUID;
            this.AV13Role = new SdtRoleSDT(context) ;
            this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            initialize();
            ExecutePrivate();
            aP1_Role=this.AV13Role;
            aP2_Errors=this.AV11Errors;
        }

        /// <summary>
        /// Returns the errors directly, with the field aP2_Errors used as the discarded out target
        /// of execute.
        /// </summary>
        public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_GUID ,
                                                         out SdtRoleSDT aP1_Role )
        {
            execute(aP0_GUID, out aP1_Role, out aP2_Errors);
            return AV11Errors ;
        }

        /// <summary>
        /// Like execute, but calls SubmitImpl. The role and errors are read back as soon as it
        /// returns.
        /// </summary>
        public void executeSubmit( string aP0_GUID ,
                                   out SdtRoleSDT aP1_Role ,
                                   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
        {
            this.AV12GUID = aP0_GUID;
            this.AV13Role = new SdtRoleSDT(context) ;
            this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            SubmitImpl();
            aP1_Role=this.AV13Role;
            aP2_Errors=this.AV11Errors;
        }

        protected override void ExecutePrivate( )
        {
            // AV9CacheRepository is filled by ref, and AV11Errors is replaced by the errors of
            // this call.
            new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
            if ( AV11Errors.Count > 0 )
            {
               // cleanup runs here because the early return skips the cleanup at the end of the
               // method.
               cleanup();
               if (true) return;
            }
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-==+RoleGetByGUID ====== START ---" );
               context.StatusMessage( "GAMTrace-Parm1:" + AV12GUID );
               context.StatusMessage( "GAMTrace-&CacheRepository:" + AV9CacheRepository.ToJSonString(false, true) );
            }
            /* Using cursor P00IJ2 */
            pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV12GUID});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A13RoleGUID = P00IJ2_A13RoleGUID[0];
               A1RepId = P00IJ2_A1RepId[0];
               A2RoleId = P00IJ2_A2RoleId[0];
               // Only the id is taken from the row. roleapi's Display call is left to fill the
               // rest of the role.
               AV13Role.gxTpr_Id = A2RoleId;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // A role id of zero is taken as "no row found for this GUID in this repository".
            if ( 0 != AV13Role.gxTpr_Id )
            {
               // The out parameter replaces AV11Errors with the errors reported by roleapi.
               new roleapi(context ).execute( "Display", AV13Role, out  AV11Errors) ;
            }
            else
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 200;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
            }
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&Role..:" + AV13Role.ToJSonString(false, true) );
               context.StatusMessage( "GAMTrace-&Errors:" + AV11Errors.ToJSonString(false) );
               context.StatusMessage( "GAMTrace-==-RoleGetByGUID ====== END !!!" );
            }
            cleanup();
        }

        /// <summary>
        /// Closes cursors, closes connections only for a standalone instance, then calls ExitApp.
        /// </summary>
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
        /// Allocates the result buffers before building the provider, because the provider takes
        /// them as cursor 0's fields. The GUID buffer starts as a one-element string array holding
        /// "".
        /// </summary>
        public override void initialize( )
        {
            AV13Role = new SdtRoleSDT(context) ;
            AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            AV9CacheRepository = new SdtCacheRepository(context);
            AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
            P00IJ2_A13RoleGUID = new string[] {""} ;
            P00IJ2_A1RepId = new int[1] ;
            P00IJ2_A2RoleId = new long[1] ;
            A13RoleGUID = "";
            AV10Error = new SdtErrorSDT(context);
            pr_default = new DataStoreProvider(context, new rolegetbyguid__default(),
               new Object[][] {
                   new Object[] {
                  P00IJ2_A13RoleGUID, P00IJ2_A1RepId, P00IJ2_A2RoleId
                  }
               }
            );
         }

         private int A1RepId ;
         private long A2RoleId ;
         private string AV12GUID ;
         private string A13RoleGUID ;
         private IDataStoreProvider pr_default ;
         private string[] P00IJ2_A13RoleGUID ;
         private int[] P00IJ2_A1RepId ;
         private long[] P00IJ2_A2RoleId ;
         private SdtErrorSDT AV10Error ;
         private SdtRoleSDT aP1_Role ;
         private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
         private IGxDataStore dsGAM ;
         private IGxDataStore dsDefault ;
         private SdtRoleSDT AV13Role ;
         private GXBaseCollection<SdtErrorSDT> AV11Errors ;
         private SdtCacheRepository AV9CacheRepository ;
         private SdtCacheConnectionCli AV8CacheConnectionCli ;
   }

   /// <summary>
   /// Provides the single read cursor used by rolegetbyguid and maps its columns. It is bound to
   /// the "GAM" data store.
   /// </summary>
   public class rolegetbyguid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The static def array is filled on the first call and then reused by every instance.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00IJ2;
            // The GUID parameter is declared as NChar of length 40 with ChkEmpty set. The same
            // width is used when the column is read back.
            prmP00IJ2 = new Object[] {
            new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV12GUID",GXType.NChar,40,0){ChkEmpty=true}
            };
            // The rownum <= 1 filter limits the database result to one row. TIME_TO_TIME allows
            // results of this read to be cached.
            def= new CursorDef[] {
                new CursorDef("P00IJ2", "SELECT * FROM (SELECT RoleGUID, RepId, RoleId FROM Role WHERE RepId = :AV9CacheRepository__Id and RoleGUID = :AV12GUID ORDER BY RepId, RoleGUID) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IJ2,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies RoleGUID (as a 40-character string), RepId and RoleId, in SELECT order, into the
      /// first slot of each buffer.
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
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
