/*
 * Returns the connection XML for a named repository connection, tied to a connection key. A blank
 * key is replaced by a new GUID, under which the connection config is saved and committed. The
 * flow is: load the cached repository, then look up the named connection, then optionally generate
 * and save the key, then build the XML. Each step runs only while the error collection is empty.
 * Each called procedure returns its errors through the same AV13Errors out argument, so later
 * checks see the latest call's errors. gamgetconnectionxmlfromfilekey__gam and
 * gamgetconnectionxmlfromfilekey__default define no cursors. pr_default is used only for the
 * commit.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gamgetconnectionxmlfromfilekey : GXProcedure
   {
      /// <summary>
      /// Standalone entry: own context, loads data stores, and IsMain lets cleanup close the
      /// connections.
      /// </summary>
      public gamgetconnectionxmlfromfilekey( )
      {
         this.context = new GxContext( ) ;
         DisconnectAtCleanup = true;
         dataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      public gamgetconnectionxmlfromfilekey( IGxContext context )
      {
         // Works on a clone of the caller's context rather than the context itself, and with
         // IsMain false cleanup does not close connections.
         this.context = context.UtlClone();
         DisconnectAtCleanup = true;
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
      }

      public void execute( string aP0_ConnectionName ,
                           string aP1_ConnectionKey ,
                           out string aP2_TextXML ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV12ConnectionName = aP0_ConnectionName;
         this.AV11ConnectionKey = aP1_ConnectionKey;
         this.AV16TextXML = "" ;
         // Created here and created again as an empty collection by initialize before
         // ExecutePrivate runs.
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_TextXML=this.AV16TextXML;
         aP3_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Return-value form: errors are returned and the XML comes back through the out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ConnectionName ,
                                                       string aP1_ConnectionKey ,
                                                       out string aP2_TextXML )
      {
         execute(aP0_ConnectionName, aP1_ConnectionKey, out aP2_TextXML, out aP3_Errors);
         return AV13Errors ;
      }

      public void executeSubmit( string aP0_ConnectionName ,
                                 string aP1_ConnectionKey ,
                                 out string aP2_TextXML ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV12ConnectionName = aP0_ConnectionName;
         this.AV11ConnectionKey = aP1_ConnectionKey;
         this.AV16TextXML = "" ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_TextXML=this.AV16TextXML;
         aP3_Errors=this.AV13Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Loads the cached repository. On any error the run ends before tracing, leaving TextXML
         // empty.
         new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV13Errors) ;
         if ( AV13Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+CreateNewFileKeyConnection ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:" + AV12ConnectionName + ":");
         }
         // Looks up the connection by name in the repository identified by its own GUID. The out
         // arguments replace AV13Errors and AV14isOK.
         new GeneXus.Security.API.gamrepositoryconnection(context ).execute( AV9CacheRepository, AV9CacheRepository.gxTpr_Guid, AV12ConnectionName, out  AV10Connection, out  AV17ConnectionsXML, out  AV14isOK, out  AV13Errors) ;
         if ( AV13Errors.Count == 0 )
         {
            // A blank key triggers generation: a new GUID becomes the key, and the connection is
            // converted to a config SDT and saved under it.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11ConnectionKey)) )
            {
               GXt_char1 = AV11ConnectionKey;
               // The GUID is written to the scratch field GXt_char1 through the out parameter and
               // then copied into the key.
               new GeneXus.Security.API.gamgenerateguid(context ).execute( out  GXt_char1) ;
               AV11ConnectionKey = GXt_char1;
               new GeneXus.Security.API.connectiontosysconnectionconfigsdt(context ).execute( AV11ConnectionKey, AV10Connection, out  AV15SysConnectionConfigSDT) ;
               new GeneXus.Security.API.savesysconnectionconfig(context ).execute( AV15SysConnectionConfigSDT, out  AV14isOK, out  AV13Errors) ;
               // The commit runs only when the save reports success. AV13Errors now holds the
               // save's errors.
               if ( AV14isOK )
               {
                  context.CommitDataStores("gamgetconnectionxmlfromfilekey",pr_default);
               }
            }
            // Runs for a key passed in and for a newly generated one. With a blank key and a
            // successful save, the XML is built for the new GUID. With a key passed in, nothing is
            // saved and the XML is built directly.
            if ( ( AV13Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ConnectionKey)) )
            {
               GXt_char1 = AV16TextXML;
               new GeneXus.Security.API.generateconnectiongamxml(context ).execute( AV11ConnectionKey, out  GXt_char1) ;
               AV16TextXML = GXt_char1;
            }
         }
         // Traces the XML, the last isOK flag and the errors as JSON. An early return at the first
         // error skips this.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&TextXML:" + StringUtil.Trim( AV16TextXML));
            context.StatusMessage( "GAMTrace-&isOK:" + StringUtil.BoolToStr( AV14isOK));
            context.StatusMessage( "GAMTrace-&Errors:" + AV13Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==-CreateNewFileKeyConnection ====== END !!!");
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
         AV16TextXML = "" ;
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV10Connection = new SdtConnection(context);
         AV17ConnectionsXML = "" ;
         AV15SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context);
         GXt_char1 = "" ;
         // Both providers are registered with no row buffers, matching the empty cursor lists of
         // the helpers below.
         pr_gam = new DataStoreProvider(context, new GeneXus.Security.API.gamgetconnectionxmlfromfilekey__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new GeneXus.Security.API.gamgetconnectionxmlfromfilekey__default(),
            new Object[][] {
            }
         );
      }

      private string AV12ConnectionName ;
      private string AV11ConnectionKey ;
      private string AV17ConnectionsXML ;
      private string GXt_char1 ;
      private string aP2_TextXML ;
      private bool AV14isOK ;
      private IGxDataStore dsGAM ;
      private IDataStoreProvider pr_gam ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string AV16TextXML ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtConnection AV10Connection ;
      private SdtSysConnectionConfigSDT AV15SysConnectionConfigSDT ;
   }

   /// <summary>
   /// Declares no cursors and reports GAM as its data store.
   /// </summary>
   public class gamgetconnectionxmlfromfilekey__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new ICursor[]{ };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[]{ };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Also declares no cursors and reports GAM as its data store. pr_default, passed to
   /// CommitDataStores, is built on it.
   /// </summary>
   public class gamgetconnectionxmlfromfilekey__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new ICursor[]{ };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[]{ };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
