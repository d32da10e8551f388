/*
 * Looks up one component by its id and returns its id, name and description, trimmed, in a
 * WFSDTComponent together with an error code. execute stores the inputs, creates an empty
 * component, and runs initialize to register three single-slot buffers with a provider built on
 * pwfgetcomponent__default. ExecutePrivate then opens cursor 0 with the component id. The first
 * row found fills a fresh component and the loop stops at once; if no row is found, the empty
 * component is returned. The error code starts at 0 and ExecutePrivate never changes it, so a
 * missing component is not reported through it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GXflow.Programs {
   public class pwfgetcomponent : GeneXus.Procedure.GXProcedure
   {
      private short AV11error ;
      private string AV10componentId ;
      private string A759WFCAppId ;
      private string AV8WFUsrSH ;
      private string A812WFCAppName ;
      private string A797WFCAppDsc ;
      private IDataStoreProvider pr_default ;
      private string[] P00VL2_A759WFCAppId ;
      private string[] P00VL2_A812WFCAppName ;
      private string[] P00VL2_A797WFCAppDsc ;
      private SdtWFSDTComponents_WFSDTComponent AV9Component ;
      private SdtWFSDTComponents_WFSDTComponent aP2_Component ;
      private short aP3_error ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cached GXflowDataStore setting, defaulting to "Default" when absent; the static cache
      /// belongs to this class.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// With a schema of "wf", tables are named "wf.Table"; with no schema they stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "." ;
            else return string.Empty;
         }
      }

      /// <summary>
      /// Builds its own context, and IsMain true means cleanup will close the connections.
      /// </summary>
      public pwfgetcomponent( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps the caller's connections open after
      /// cleanup.
      /// </summary>
      public pwfgetcomponent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFUsrSH ,
                           string aP1_componentId ,
                           out SdtWFSDTComponents_WFSDTComponent aP2_Component ,
                           out short aP3_error )
      {
         this.AV8WFUsrSH = aP0_WFUsrSH;
         this.AV10componentId = aP1_componentId;
         this.AV9Component = new SdtWFSDTComponents_WFSDTComponent(context) ;
         this.AV11error = 0 ;
         // initialize replaces the component created two lines above with another empty one and
         // builds the provider, so it must come before ExecutePrivate.
         initialize();
         ExecutePrivate();
         aP2_Component=this.AV9Component;
         aP3_error=this.AV11error;
      }

      public short executeUdp( string aP0_WFUsrSH ,
                               string aP1_componentId ,
                               out SdtWFSDTComponents_WFSDTComponent aP2_Component )
      {
         // Returns the error code directly, while the component still comes back through the out
         // parameter.
         execute(aP0_WFUsrSH, aP1_componentId, out aP2_Component, out aP3_error);
         return AV11error ;
      }

      public void executeSubmit( string aP0_WFUsrSH ,
                                 string aP1_componentId ,
                                 out SdtWFSDTComponents_WFSDTComponent aP2_Component ,
                                 out short aP3_error )
      {
         this.AV8WFUsrSH = aP0_WFUsrSH;
         this.AV10componentId = aP1_componentId;
         this.AV9Component = new SdtWFSDTComponents_WFSDTComponent(context) ;
         this.AV11error = 0 ;
         SubmitImpl();
         aP2_Component=this.AV9Component;
         aP3_error=this.AV11error;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00VL2 */
         pr_default.execute(0, new Object[] {AV10componentId});
         // Status 101 from the provider ends the loop; with no matching row the body never runs
         // and AV9Component stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A759WFCAppId = P00VL2_A759WFCAppId[0];
            A812WFCAppName = P00VL2_A812WFCAppName[0];
            A797WFCAppDsc = P00VL2_A797WFCAppDsc[0];
            // Built from scratch so that only this row's values appear in the result.
            AV9Component = new SdtWFSDTComponents_WFSDTComponent(context);
            AV9Component.gxTpr_Id = StringUtil.Trim( A759WFCAppId);
            AV9Component.gxTpr_Name = StringUtil.Trim( A812WFCAppName);
            AV9Component.gxTpr_Description = StringUtil.Trim( A797WFCAppDsc);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes cursor 0 whether the loop ended by break or by status 101, then cleanup closes
         // connections for a standalone run.
         pr_default.close(0);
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
         AV9Component = new SdtWFSDTComponents_WFSDTComponent(context);
         // Slots for one row, in the order the provider fills them: id, name, description.
         P00VL2_A759WFCAppId = new string[] {""} ;
         P00VL2_A812WFCAppName = new string[] {""} ;
         P00VL2_A797WFCAppDsc = new string[] {""} ;
         A759WFCAppId = "" ;
         A812WFCAppName = "" ;
         A797WFCAppDsc = "" ;
         pr_default = new DataStoreProvider(context, new pwfgetcomponent__default(),
            new Object[][] {
                new Object[] {
               P00VL2_A759WFCAppId, P00VL2_A812WFCAppName, P00VL2_A797WFCAppDsc
               }
            }
         );
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
