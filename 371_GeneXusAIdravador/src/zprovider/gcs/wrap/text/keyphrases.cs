/*
 * Extracts labels from a piece of text by sending it to a natural-language annotate call that has
 * only entity extraction switched on, and returning each entity name found. A caller uses execute,
 * or executeUdp to get the labels as a return value. Both copy the arguments into fields, reset
 * the working objects in initialize, then run ExecutePrivate. ExecutePrivate reads the API key
 * from the provider properties, makes the call, and fills either the label list or the caller's
 * message collection. Every exit path of ExecutePrivate goes through cleanup.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.text
{
	public class keyphrases : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, and marks itself as main so that
		/// cleanup closes this context's connections.
		/// </summary>
		public keyphrases( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public keyphrases( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Messages is passed by reference, so messages added during the run land in the caller's
		/// collection; Labels comes back as an empty collection on the error and no-entity paths.
		/// </summary>
		public void execute( string aP0_Text ,
							 string aP1_language ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out GxSimpleCollection<string> aP4_Labels )
		{
			this.AV11Text = aP0_Text;
			this.AV12language = aP1_language;
			this.AV10provider = aP2_provider;
			this.AV9Messages = aP3_Messages;
			this.AV8Labels = new GxSimpleCollection<string>() ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV9Messages;
			aP4_Labels=this.AV8Labels;
		}

		/// <summary>
		/// The aP4_Labels field is only the out target execute needs; the value returned is
		/// AV8Labels, the same collection.
		/// </summary>
		public GxSimpleCollection<string> executeUdp( string aP0_Text ,
													  string aP1_language ,
													  GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
													  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_Text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_Labels);
			return AV8Labels ;
		}

		/// <summary>
		/// Hands the run to SubmitImpl instead of calling initialize and ExecutePrivate here; the
		/// outputs are read from the fields right after SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_Text ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out GxSimpleCollection<string> aP4_Labels )
		{
			this.AV11Text = aP0_Text;
			this.AV12language = aP1_language;
			this.AV10provider = aP2_provider;
			this.AV9Messages = aP3_Messages;
			this.AV8Labels = new GxSimpleCollection<string>() ;
			SubmitImpl();
			aP3_Messages=this.AV9Messages;
			aP4_Labels=this.AV8Labels;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV19Properties;
			// The provider properties are serialized to JSON and parsed back into a property set
			// so that "Key" can be looked up by name.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV10provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV19Properties = GXt_properties1;
			AV17key = AV19Properties.Get("Key");
			// Only entity extraction is requested, because the labels are built from entity names
			// alone.
			AV16features.gxTpr_Classifytext = false;
			AV16features.gxTpr_Extractdocumentsentiment = false;
			AV16features.gxTpr_Extractentities = true;
			AV16features.gxTpr_Extractentitysentiment = false;
			AV16features.gxTpr_Extractsyntax = false;
			AV14document.gxTpr_Content = AV11Text;
			AV14document.gxTpr_Language = AV12language;
			AV14document.gxTpr_Type = "PLAIN_TEXT";
			GXt_SdtAnnotateTextResponse2 = AV13AnnotateTextResponse;
			// The response arrives through a temporary and is then copied to
			// AV13AnnotateTextResponse.
			new GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.annotatetext(context ).execute(  AV14document, "UTF8", AV16features, AV17key, out  GXt_SdtAnnotateTextResponse2) ;
			AV13AnnotateTextResponse = GXt_SdtAnnotateTextResponse2;
			// Failure is signalled by a non-blank error message after trailing spaces are trimmed;
			// the status is not checked on its own.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV13AnnotateTextResponse.gxTpr_Error.gxTpr_Message)) ) )
			{
				GXt_char3 = AV20Exception;
				GXt_char4 = AV13AnnotateTextResponse.gxTpr_Error.gxTpr_Status;
				GXt_char5 = AV13AnnotateTextResponse.gxTpr_Error.gxTpr_Message;
				// Status and message go in by reference and are written back, so the text built
				// below uses the values parseexception leaves in them; its result becomes the
				// message Id.
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref GXt_char4, ref GXt_char5, out  GXt_char3) ;
				AV13AnnotateTextResponse.gxTpr_Error.gxTpr_Status = GXt_char4;
				AV13AnnotateTextResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
				AV20Exception = GXt_char3;
				AV18Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV18Message.gxTpr_Type = 1;
				AV18Message.gxTpr_Id = AV20Exception;
				AV18Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV20Exception), "");
				// Example: domain description "Request failed", status "INVALID_ARGUMENT" and
				// message "bad key" produce: Request failed. Reason '[INVALID_ARGUMENT] bad key'.
				AV18Message.gxTpr_Description = AV18Message.gxTpr_Description+". Reason '"+"[%code] %desc"+"'";
				AV18Message.gxTpr_Description = StringUtil.StringReplace( AV18Message.gxTpr_Description, "%code", AV13AnnotateTextResponse.gxTpr_Error.gxTpr_Status);
				AV18Message.gxTpr_Description = StringUtil.StringReplace( AV18Message.gxTpr_Description, "%desc", AV13AnnotateTextResponse.gxTpr_Error.gxTpr_Message);
				// The run stops here with Labels still empty.
				AV9Messages.Add(AV18Message, 0);
				cleanup();
				return  ;
			}
			// A call that succeeds but finds no entities is reported as GXAI1000 with type 2
			// rather than as a silent empty list.
			if ( AV13AnnotateTextResponse.gxTpr_Entities.Count == 0 )
			{
				AV20Exception = "GXAI1000";
				AV18Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV18Message.gxTpr_Type = 2;
				AV18Message.gxTpr_Id = AV20Exception;
				AV18Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV20Exception), "");
				AV9Messages.Add(AV18Message, 0);
				cleanup();
				return  ;
			}
			else
			{
				// The response collection is 1-based: three entities are read as Item(1), Item(2)
				// and Item(3).
				AV21GXV1 = 1;
				while ( AV21GXV1 <= AV13AnnotateTextResponse.gxTpr_Entities.Count )
				{
					AV15e = ((GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtAnnotateTextResponse_entitiesItem)AV13AnnotateTextResponse.gxTpr_Entities.Item(AV21GXV1));
					// Names are appended in response order with no deduplication.
					AV8Labels.Add(AV15e.gxTpr_Name, 0);
					AV21GXV1 = (int)(AV21GXV1+1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a context this object created, then exits;
		/// every return from ExecutePrivate calls this method.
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
		/// Gives each working field a fresh object; it must run before ExecutePrivate, which sets
		/// properties on AV16features and AV14document without creating them.
		/// </summary>
		public override void initialize( )
		{
			AV8Labels = new GxSimpleCollection<string>();
			AV19Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV17key = "";
			AV16features = new GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtDocumentFeatures(context);
			AV14document = new GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtInputDocument(context);
			AV13AnnotateTextResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtAnnotateTextResponse(context);
			GXt_SdtAnnotateTextResponse2 = new GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtAnnotateTextResponse(context);
			AV20Exception = "";
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV18Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV15e = new GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtAnnotateTextResponse_entitiesItem(context);
		}

		private int AV21GXV1 ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV11Text ;
		private string AV12language ;
		private string AV17key ;
		private string AV20Exception ;
		private GxSimpleCollection<string> aP4_Labels ;
		private PrireNor AV19Properties ;
		private PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GxSimpleCollection<string> AV8Labels ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtDocumentFeatures AV16features ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtInputDocument AV14document ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtAnnotateTextResponse AV13AnnotateTextResponse ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtAnnotateTextResponse GXt_SdtAnnotateTextResponse2 ;
		private GeneXus.Utils.SdtMessages_Message AV18Message ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtAnnotateTextResponse_entitiesItem AV15e ;
	}

}
