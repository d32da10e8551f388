/*
 * Lists the configured system connection keys for a named repository connection. It first loads
 * the current repository and client connection, and stops with those errors if any are reported.
 * It then runs cursor P00PR2 against the GAM store to read SysConnectionConfig rows that match the
 * repository GUID and the trimmed connection name, turning each row's trimmed key into a
 * SystemConnectionSDT. A blank name produces a single error with code 30 instead.
 * repositoryconnectiongetkeys__default defines the cursor, its parameters and how result columns
 * are copied into the procedure's row buffers.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Core.genexus.common;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class repositoryconnectiongetkeys : GXProcedure
   {
      public repositoryconnectiongetkeys( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both the "GAM" and "Gam" stores are looked up; the query itself runs through
         // pr_default, whose helper names "GAM" as its store.
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public repositoryconnectiongetkeys( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( SdtRepositoryConnectionSDT aP0_RepositoryConnection ,
                           out GXBaseCollection<SdtSystemConnectionSDT> aP1_SystemConnections ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14RepositoryConnection = aP0_RepositoryConnection;
         this.AV15SystemConnections = new GXBaseCollection<SdtSystemConnectionSDT>( context, "SystemConnectionSDT", "genexus.security") ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_SystemConnections=this.AV15SystemConnections;
         aP2_Errors=this.AV13Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtRepositoryConnectionSDT aP0_RepositoryConnection ,
                                                       out GXBaseCollection<SdtSystemConnectionSDT> aP1_SystemConnections )
      {
         execute(aP0_RepositoryConnection, out aP1_SystemConnections, out aP2_Errors);
         return AV13Errors ;
      }

      public void executeSubmit( SdtRepositoryConnectionSDT aP0_RepositoryConnection ,
                                 out GXBaseCollection<SdtSystemConnectionSDT> aP1_SystemConnections ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14RepositoryConnection = aP0_RepositoryConnection;
         this.AV15SystemConnections = new GXBaseCollection<SdtSystemConnectionSDT>( context, "SystemConnectionSDT", "genexus.security") ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_SystemConnections=this.AV15SystemConnections;
         aP2_Errors=this.AV13Errors;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         new gamgetrepositoryconnection(context ).execute(ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
         // On lookup errors the procedure returns at once, with an empty key collection and the
         // lookup's errors.
         if ( AV13Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // RTrim makes a name made only of spaces count as blank, which takes the error branch.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV14RepositoryConnection.gxTpr_Name), "") != 0 )
         {
            AV8SysConnCfgName = StringUtil.Trim( AV14RepositoryConnection.gxTpr_Name);
            /* Using cursor P00PR2 */
            pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Guid, AV8SysConnCfgName});
            // Status 101 marks that no further row is available; each readNext refills the P00PR2
            // buffers at index 0 before the next check.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1146SysConnCfgName = P00PR2_A1146SysConnCfgName[0];
               A1145SysConnCfgRep = P00PR2_A1145SysConnCfgRep[0];
               A1144SysConnCfgKey = P00PR2_A1144SysConnCfgKey[0];
               // Only the trimmed key goes into each output item, and rows arrive ordered by key
               // from the query.
               AV9SystemConnection = new SdtSystemConnectionSDT(context);
               AV9SystemConnection.gxTpr_Key = StringUtil.Trim( A1144SysConnCfgKey);
               AV15SystemConnections.Add(AV9SystemConnection, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         else
         {
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 30;
            // The message text is looked up from the error-message domain for this code, so the
            // code and its message stay consistent.
            AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
            AV13Errors.Add(AV12Error, 0);
         }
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
         AV15SystemConnections = new GXBaseCollection<SdtSystemConnectionSDT>( context, "SystemConnectionSDT", "genexus.security");
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV11CacheRepository = new SdtCacheRepository(context);
         AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV8SysConnCfgName = "";
         // One-element arrays serve as row buffers: getResults writes each fetched row into
         // element 0, and the same arrays are registered with the data store provider below.
         P00PR2_A1146SysConnCfgName = new String[] {""} ;
         P00PR2_A1145SysConnCfgRep = new String[] {""} ;
         P00PR2_A1144SysConnCfgKey = new String[] {""} ;
         A1146SysConnCfgName = "";
         A1145SysConnCfgRep = "";
         A1144SysConnCfgKey = "";
         AV9SystemConnection = new SdtSystemConnectionSDT(context);
         AV12Error = new SdtErrorSDT(context);
         // The provider ties the helper's cursor definitions to these buffers, so the inner array
         // order must match the buf indexes used in getResults.
         pr_default = new DataStoreProvider(context, new repositoryconnectiongetkeys__default(),
            new Object[][] {
                new Object[] {
               P00PR2_A1146SysConnCfgName, P00PR2_A1145SysConnCfgRep, P00PR2_A1144SysConnCfgKey
               }
            }
         );
      }

      private String A1145SysConnCfgRep ;
      private String A1144SysConnCfgKey ;
      private String AV8SysConnCfgName ;
      private String A1146SysConnCfgName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtRepositoryConnectionSDT AV14RepositoryConnection ;
      private GXBaseCollection<SdtSystemConnectionSDT> AV15SystemConnections ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtCacheConnectionCli AV10CacheConnectionCli ;
      private IDataStoreProvider pr_default ;
      private String[] P00PR2_A1146SysConnCfgName ;
      private String[] P00PR2_A1145SysConnCfgRep ;
      private String[] P00PR2_A1144SysConnCfgKey ;
      private SdtSystemConnectionSDT AV9SystemConnection ;
      private SdtErrorSDT AV12Error ;
      private GXBaseCollection<SdtSystemConnectionSDT> aP1_SystemConnections ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   public class repositoryconnectiongetkeys__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions on first use and wraps definition 0 as cursor 0, the index the
      /// procedure passes to execute, getStatus, readNext and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the first instance builds the definitions and all later ones share them.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00PR2;
            // Parameter names and order match the placeholders in the SQL; the GUID is bound as a
            // 40-character Char and the name as an NVarChar of up to 120.
            prmP00PR2 = new Object[] {
            new ParDef("AV11CacheRepository__Guid",GXType.Char,40,0){ChkEmpty=true} ,
            new ParDef("AV8SysConnCfgName",GXType.NVarChar,120,0){ChkEmpty=true}
            };
            def = new CursorDef[] {
                new CursorDef("P00PR2", "SELECT SysConnCfgName, SysConnCfgRep, SysConnCfgKey FROM SysConnectionConfig WHERE (SysConnCfgRep = :AV11CacheRepository__Guid) AND (SysConnCfgName = :AV8SysConnCfgName) ORDER BY SysConnCfgKey, SysConnCfgRep, SysConnCfgName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PR2, 100,GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 (name) is read as a varchar into buf[0]; columns 2 and 3 (repository,
               // key) are read as 40-character strings into buf[1] and buf[2], matching the SELECT
               // order.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 40);
                  ((String[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
      }
      }

      public override String getDataStoreName( )
      {
         // Binds the cursor to the "GAM" data store.
         return "GAM";
      }

   }

}
