/*
 * Turns a numeric setting into a boolean. ExecutePrivate runs pwfgetsetting on the given
 * preference id, using this procedure's context, and yields true exactly when the text it returns
 * parses to the number 1. The result reaches the caller through AV10result, as the out parameter
 * or the executeUdp return value.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfgetsettingboolean : GXProcedure
   {
      public pwfgetsettingboolean( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Uses the caller's context as is. With IsMain false, cleanup leaves its connections open.
      /// </summary>
      public pwfgetsettingboolean( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_WFPrefId ,
                           out bool aP1_result )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV10result = false ;
         initialize();
         ExecutePrivate();
         aP1_result=this.AV10result;
      }

      public bool executeUdp( short aP0_WFPrefId )
      {
         // aP1_result only receives the out value. The returned result is AV10result.
         execute(aP0_WFPrefId, out aP1_result);
         return AV10result ;
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 out bool aP1_result )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV10result = false ;
         SubmitImpl();
         aP1_result=this.AV10result;
      }

      protected override void ExecutePrivate( )
      {
         // NumberUtil.Val parses with "." as the decimal separator, and the number is compared
         // with decimal 1. A setting of "1" gives true and "0" gives false.
         AV10result = (bool)(((NumberUtil.Val( new pwfgetsetting(context).executeUdp( ( short )(AV12WFPrefId)), ".")==Convert.ToDecimal(1))));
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

      /// <summary>
      /// Nothing to set up: this procedure holds no cursors or buffers of its own.
      /// </summary>
      public override void initialize( )
      {
      }

      private short AV12WFPrefId ;
      private bool AV10result ;
      private bool aP1_result ;
      static string _GXflowDataStore = null ;
      string GXflowDataStore {
         get {
            if (_GXflowDataStore == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      static string _GXflowDBSchema = null ;
      private string GXflowDBSchema {
         get {
            if (_GXflowDBSchema == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI {
			get {
            if (_GXFlowDeclareRI == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}
		static string _GXFlowDeclareRI = null ;
      private string GXflowDBSchemaPrefix
		{
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            else
               return String.Empty;
         }
      }
   }

}
