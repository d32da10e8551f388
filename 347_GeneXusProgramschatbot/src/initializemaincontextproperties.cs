/*
 * Resets the per-turn context of an AnalyzeResponse. ExecutePrivate first clears the fixed Context
 * fields: strings become empty, the redirect flag becomes false, counters become 0, lists are
 * emptied and the geopoint is replaced by a new Geospatial. It then walks CustomContext and blanks
 * the values of entries whose keys match those reserved fields, leaving every other entry's value
 * as it was. The response is passed by reference and returned to the caller; endflow relies on
 * this to finish a flow.
 */
using System;
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.chatbot.message;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs.chatbot {
	public class initializemaincontextproperties : GXProcedure
   {
      public initializemaincontextproperties( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public initializemaincontextproperties( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtAnalyzeResponse aP0_AnalyzeResponse )
      {
         this.AV8AnalyzeResponse = aP0_AnalyzeResponse;
         initialize();
         ExecutePrivate();
         aP0_AnalyzeResponse=this.AV8AnalyzeResponse;
      }

      public SdtAnalyzeResponse executeUdp( )
      {
         execute(ref aP0_AnalyzeResponse);
         return AV8AnalyzeResponse ;
      }

      public void executeSubmit( ref SdtAnalyzeResponse aP0_AnalyzeResponse )
      {
         this.AV8AnalyzeResponse = aP0_AnalyzeResponse;
         SubmitImpl();
         aP0_AnalyzeResponse=this.AV8AnalyzeResponse;
      }

		protected override void ExecutePrivate( )
		{
         // Component, redirect, action and query settings are emptied here, so after this runs
         // none of them still points at a target.
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxcomponentsd = "";
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxcomponentweb = "";
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxquery = "";
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirect = "";
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirectfrominput = false;
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxaction = "";
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxquery = "";
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxqueryviewtype = "";
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxqueryparameters.Clear();
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxresponseimage = "";
         // A new Geospatial replaces any stored point as a whole.
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxresponsegeopoint = new Geospatial();
         // Validation attempts and the try limit both restart at 0.
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxvalidationattempts = 0;
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxtrylimit = 0;
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxcontextnames.Clear();
         // Positions start at 1, so the loop runs from 1 up to and including Count.
         AV10GXV1 = 1;
         while ( AV10GXV1 <= AV8AnalyzeResponse.gxTpr_Customcontext.Count )
         {
            AV9IterCustomContextProperty = ((SdtAnalyzeResponse_CustomContextItem)AV8AnalyzeResponse.gxTpr_Customcontext.Item(AV10GXV1));
            // The negated chain is true when the key equals one of 15 reserved names or ends with
            // "_OK", and only then is the value set to empty. The entry itself stays in the list.
            // For example, "GXAction" and "Email_OK" are blanked, while "Name" keeps its value.
            if ( ! ( ( StringUtil.StrCmp(AV9IterCustomContextProperty.gxTpr_Key, "GXComponentSD") != 0 ) && ( StringUtil.StrCmp(AV9IterCustomContextProperty.gxTpr_Key, "GXComponentWeb") != 0 ) && ( StringUtil.StrCmp(AV9IterCustomContextProperty.gxTpr_Key, "GXRedirect") != 0 ) && ( StringUtil.StrCmp(AV9IterCustomContextProperty.gxTpr_Key, "GXRedirectFromInput") != 0 ) && ( StringUtil.StrCmp(AV9IterCustomContextProperty.gxTpr_Key, "GXAction") != 0 ) && ( StringUtil.StrCmp(AV9IterCustomContextProperty.gxTpr_Key, "GXQuery") != 0 ) && ( StringUtil.StrCmp(AV9IterCustomContextProperty.gxTpr_Key, "GXQueryViewType") != 0 ) && ( StringUtil.StrCmp(AV9IterCustomContextProperty.gxTpr_Key, "GXQueryParameters") != 0 ) && ( StringUtil.StrCmp(AV9IterCustomContextProperty.gxTpr_Key, "GXResponseImage") != 0 ) && ( StringUtil.StrCmp(AV9IterCustomContextProperty.gxTpr_Key, "GXResponseImage_GXI") != 0 ) && ! StringUtil.EndsWith(AV9IterCustomContextProperty.gxTpr_Key, "_OK") && ( StringUtil.StrCmp(AV9IterCustomContextProperty.gxTpr_Key, "GXContextNames") != 0 ) && ( StringUtil.StrCmp(AV9IterCustomContextProperty.gxTpr_Key, "system") != 0 ) && ( StringUtil.StrCmp(AV9IterCustomContextProperty.gxTpr_Key, "GXValidationAttempts") != 0 ) && ( StringUtil.StrCmp(AV9IterCustomContextProperty.gxTpr_Key, "GXTryLimit") != 0 ) && ( StringUtil.StrCmp(AV9IterCustomContextProperty.gxTpr_Key, "GXResponseGeoPoint") != 0 ) ) )
            {
               AV9IterCustomContextProperty.gxTpr_Value = "";
            }
            AV10GXV1 = (int)(AV10GXV1+1);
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
         // Placeholder item; the loop assigns each CustomContext entry to this field in turn.
         AV9IterCustomContextProperty = new SdtAnalyzeResponse_CustomContextItem(context);
      }

      private int AV10GXV1 ;
      private SdtAnalyzeResponse AV8AnalyzeResponse ;
      private SdtAnalyzeResponse aP0_AnalyzeResponse ;
      private SdtAnalyzeResponse_CustomContextItem AV9IterCustomContextProperty ;
   }

}
