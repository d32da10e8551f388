/*
 * Copies recognised custom context entries into the typed fields of the analyze response's main
 * context. These fields cover components, query, query view type and parameters, redirect, the
 * redirect-from-input flag, the response image and the geopoint. Keys are matched exactly, unknown
 * keys are ignored, and the custom context itself is not changed. Entries are applied in list
 * order, so when a key appears more than once, the last entry wins for the plain field
 * assignments.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.commandbased
{
	public class setmaincontextproperties : GXProcedure
	{
		public setmaincontextproperties( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		public setmaincontextproperties( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP0_AnalyzeResponse )
		{
			this.AV9AnalyzeResponse = aP0_AnalyzeResponse;
			initialize();
			ExecutePrivate();
			aP0_AnalyzeResponse=this.AV9AnalyzeResponse;
		}

		public GeneXus.Programs.chatbot.message.SdtAnalyzeResponse executeUdp( )
		{
			execute(ref aP0_AnalyzeResponse);
			return AV9AnalyzeResponse ;
		}

		public void executeSubmit( ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP0_AnalyzeResponse )
		{
			this.AV9AnalyzeResponse = aP0_AnalyzeResponse;
			SubmitImpl();
			aP0_AnalyzeResponse=this.AV9AnalyzeResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV12GXV1 = 1;
			while ( AV12GXV1 <= AV9AnalyzeResponse.gxTpr_Customcontext.Count )
			{
				AV8IterCustomContextProperty = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV9AnalyzeResponse.gxTpr_Customcontext.Item(AV12GXV1));
				// Each key is handled by at most one branch. An empty value still overwrites
				// GXComponentSD, GXComponentWeb, GXQuery, GXRedirect and GXQueryViewType.
				if ( StringUtil.StrCmp(AV8IterCustomContextProperty.gxTpr_Key, "GXComponentSD") == 0 )
				{
					AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxcomponentsd = AV8IterCustomContextProperty.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV8IterCustomContextProperty.gxTpr_Key, "GXComponentWeb") == 0 )
				{
					AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxcomponentweb = AV8IterCustomContextProperty.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV8IterCustomContextProperty.gxTpr_Key, "GXQuery") == 0 )
				{
					AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxquery = AV8IterCustomContextProperty.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV8IterCustomContextProperty.gxTpr_Key, "GXRedirect") == 0 )
				{
					AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirect = AV8IterCustomContextProperty.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV8IterCustomContextProperty.gxTpr_Key, "GXRedirectFromInput") == 0 )
				{
					// The text is converted with BooleanUtil.Val before being stored in the
					// boolean field.
					AV10IsRedirectFromInput = BooleanUtil.Val( AV8IterCustomContextProperty.gxTpr_Value);
					AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirectfrominput = AV10IsRedirectFromInput;
				}
				else if ( StringUtil.StrCmp(AV8IterCustomContextProperty.gxTpr_Key, "GXQuery") == 0 )
				{
					AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxquery = AV8IterCustomContextProperty.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV8IterCustomContextProperty.gxTpr_Key, "GXQueryViewType") == 0 )
				{
					AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxqueryviewtype = AV8IterCustomContextProperty.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV8IterCustomContextProperty.gxTpr_Key, "GXQueryParameters") == 0 )
				{
					// The value is parsed as JSON into the existing query parameters object rather
					// than assigned as text.
					AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxqueryparameters.FromJSonString(AV8IterCustomContextProperty.gxTpr_Value, null);
				}
				else if ( ( StringUtil.StrCmp(AV8IterCustomContextProperty.gxTpr_Key, "GXResponseImage") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8IterCustomContextProperty.gxTpr_Value)) )
				{
					// Example: "file:/img/a.png" is stored as "img/a.png", since every "file:/"
					// occurrence is removed. The same stripped path is turned into a URL with
					// GXDbFile.PathToUrl for the _gxi field.
					AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxresponseimage = StringUtil.StringReplace( AV8IterCustomContextProperty.gxTpr_Value, "file:/", "");
					AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxresponseimage_gxi = GXDbFile.PathToUrl( StringUtil.StringReplace( AV8IterCustomContextProperty.gxTpr_Value, "file:/", ""), context);
				}
				else if ( ( StringUtil.StrCmp(AV8IterCustomContextProperty.gxTpr_Key, "GXResponseGeoPoint") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8IterCustomContextProperty.gxTpr_Value)) )
				{
					// A non-blank value is parsed into a Geospatial point; a blank value leaves
					// the field as it was.
					AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxresponsegeopoint = new GeneXus.Utils.Geospatial(AV8IterCustomContextProperty.gxTpr_Value);
				}
				AV12GXV1 = (int)(AV12GXV1+1);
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
			// Creates the item that holds each entry while the loop reads the custom context.
			AV8IterCustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
		}

		private int AV12GXV1 ;
		private bool AV10IsRedirectFromInput ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV9AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP0_AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV8IterCustomContextProperty ;
	}

}
