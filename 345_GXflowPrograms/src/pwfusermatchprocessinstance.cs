/*
 * Answers a boolean for a user code and a process-instance id. Each call resets the result to
 * false, runs initialize and then ExecutePrivate, and copies the field AV15match back to the
 * caller. initialize prepares one-element buffers for a cursor that returns an instance id, a
 * WFRst value and a WFRst code, and binds them to the default data-store helper. It also creates
 * fresh organizational-unit cache objects and string collections for the run. The data-store name
 * comes from configuration on first use and stays cached in static fields.
 */
using System;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Mail.GxMailCore;
using GeneXus.Web.Security;
using GeneXus.HttpHandlerFactory;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public partial class pwfusermatchprocessinstance : GXProcedure
   {
      private string GXflowDataStore
      {
         get { 
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore )) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get { 
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema )) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get { 
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI )) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get { 
            return GXflowDBSchema!=string.Empty ? GXflowDBSchema+"." : string.Empty;
         }
      }

      /// <summary>
      /// Owns a new context, so cleanup closes its connections; also looks up the GAM and workflow
      /// data stores.
      /// </summary>
      public pwfusermatchprocessinstance( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves the connections open for the caller.
      /// </summary>
      public pwfusermatchprocessinstance( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFUsrCod ,
                           long aP1_WFInsPrcId ,
                           out bool aP2_match )
      {
         this.AV28WFUsrCod = aP0_WFUsrCod;
         this.AV25WFInsPrcId = aP1_WFInsPrcId;
         // Starting at false means a run that never sets the flag answers false.
         this.AV15match = false ;
         initialize();
         ExecutePrivate();
         aP2_match=this.AV15match;
      }

      /// <summary>
      /// Function form: passes the aP2_match field as the out target and returns the same value
      /// from AV15match.
      /// </summary>
      public bool executeUdp( string aP0_WFUsrCod ,
                              long aP1_WFInsPrcId )
      {
         execute(aP0_WFUsrCod, aP1_WFInsPrcId, out aP2_match);
         return AV15match ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 long aP1_WFInsPrcId ,
                                 out bool aP2_match )
      {
         this.AV28WFUsrCod = aP0_WFUsrCod;
         this.AV25WFInsPrcId = aP1_WFInsPrcId;
         this.AV15match = false ;
         // The result is read back right after SubmitImpl returns, so it is whatever AV15match
         // holds at that moment.
         SubmitImpl();
         aP2_match=this.AV15match;
      }

      public override void cleanup( )
      {
         // Cursors are always closed; connections are closed only when this instance created its
         // own context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Rebuilds every buffer, cache object and collection, so a reused instance starts each run
      /// empty.
      /// </summary>
      public override void initialize( )
      {
         AV36Pgmname = "";
         // These three arrays are registered below as the buffers of the provider's first cursor,
         // in the order id, value, code.
         P00AU2_A242WFInsPrcId = new long[1] ;
         P00AU2_A443WFRstValue = new string[] {""} ;
         P00AU2_A442WFRstCod = new string[] {""} ;
         A443WFRstValue = "";
         A442WFRstCod = "";
         AV32cacheProcessInstanceOrganizationalUnits = new SdtWFCacheOrganizationalUnits(context);
         AV30users = new GxSimpleCollection<string>();
         AV34cacheUserOrganizationalUnits = new SdtWFCacheUserOrganizationalUnits(context);
         GXt_SdtWFCacheUserOrganizationalUnits1 = new SdtWFCacheUserOrganizationalUnits(context);
         AV38GXV1 = new GxSimpleCollection<string>();
         AV31WFRstCod = "";
         AV40GXV3 = new GxSimpleCollection<string>();
         AV29WFRstValue = "";
         pr_default = new DataStoreProvider(context, new pwfusermatchprocessinstance__default(),
            new Object[][] {
                new Object[] {
               P00AU2_A242WFInsPrcId, P00AU2_A443WFRstValue, P00AU2_A442WFRstCod
               }
            }
         );
         AV36Pgmname = "PWFUserMatchProcessInstance";
         /* GeneXus formulas. */
         AV36Pgmname = "PWFUserMatchProcessInstance";
      }

      private int AV39GXV2 ;
      private int AV41GXV4 ;
      private long AV25WFInsPrcId ;
      private long A242WFInsPrcId ;
      private string AV36Pgmname ;
      private bool AV15match ;
      private bool AV35matchUnit ;
      private string AV28WFUsrCod ;
      private string A443WFRstValue ;
      private string A442WFRstCod ;
      private string AV31WFRstCod ;
      private string AV29WFRstValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00AU2_A242WFInsPrcId ;
      private string[] P00AU2_A443WFRstValue ;
      private string[] P00AU2_A442WFRstCod ;
      private SdtWFCacheOrganizationalUnits AV32cacheProcessInstanceOrganizationalUnits ;
      private GxSimpleCollection<string> AV30users ;
      private SdtWFCacheUserOrganizationalUnits AV34cacheUserOrganizationalUnits ;
      private SdtWFCacheUserOrganizationalUnits GXt_SdtWFCacheUserOrganizationalUnits1 ;
      private GxSimpleCollection<string> AV38GXV1 ;
      private GxSimpleCollection<string> AV40GXV3 ;
      /// <summary>
      /// Exists as the out target for executeUdp's call to execute; the value returned comes from
      /// AV15match.
      /// </summary>
      private bool aP2_match ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
