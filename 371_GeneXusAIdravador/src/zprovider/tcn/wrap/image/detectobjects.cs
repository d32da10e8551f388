/*
 * Runs object detection on one image through a provider's recognition API and returns the detected
 * labels as output regions. ExecutePrivate reads the Id and Key from the provider's properties and
 * turns the image into a URI, then into a base64 data URI. It checks that the MIME type is JPEG,
 * calls the object recognition procedure with a top-k of 5, and maps each returned object to a
 * label and a confidence. A failure at any step adds a message to the Messages collection and ends
 * the run through cleanup, with no regions added. Messages is passed by reference and handed back,
 * so the caller sees every message added here.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.tcn.wrap.image
{
	public class detectobjects : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and marks the procedure as main, so
		/// cleanup also closes that context's connections.
		/// </summary>
		public detectobjects( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Constructor for calls from other procedures: it shares the caller's context, and with
		/// IsMain false cleanup leaves the caller's connections open.
		/// </summary>
		public detectobjects( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores the arguments in fields, runs the pipeline and copies Messages and the regions
		/// back out. initialize runs after the fields are set and builds a new empty regions
		/// collection, so the collection created just before it is replaced. The result is whatever
		/// ExecutePrivate adds to that new collection.
		/// </summary>
		public void execute( string aP0_image ,
								 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								 out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV12image = aP0_image;
			this.AV22provider = aP1_provider;
			this.AV17Messages = aP2_Messages;
			this.AV26OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV17Messages;
			aP3_outputRegions=this.AV26OutputRegions;
		}

		/// <summary>
		/// Function-style entry point: it runs execute with the out value going into a field and
		/// returns the same regions collection.
		/// </summary>
		public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
														 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
														 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputRegions);
			return AV26OutputRegions ;
		}

		/// <summary>
		/// Takes the same arguments as execute but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_image ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
		{
			this.AV12image = aP0_image;
			this.AV22provider = aP1_provider;
			this.AV17Messages = aP2_Messages;
			this.AV26OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
			SubmitImpl();
			aP2_Messages=this.AV17Messages;
			aP3_outputRegions=this.AV26OutputRegions;
		}

		protected override void ExecutePrivate( )
		{
			// The provider's Properties are serialized to JSON and parsed back into a property
			// bag, and the app Id and Key for the API call are read from that bag.
			GXt_properties1 = AV24Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV22provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV24Properties = GXt_properties1;
			AV8appId = AV24Properties.Get("Id");
			AV9appKey = AV24Properties.Get("Key");
			// The top-k value passed to the recognition call is fixed at 5.
			AV25topk = 5;
			GXt_char2 = AV11fileUri;
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV12image, ref  AV17Messages, out  GXt_char2) ;
			AV11fileUri = GXt_char2;
			// blobtouri reports problems only through Messages, so any message in the collection
			// stops the run here, including messages the caller passed in.
			if ( AV17Messages.Count > 0 )
			{
				cleanup();
				return  ;
			}
			GXt_char2 = AV13imageBase64;
			new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute(  AV11fileUri, ref  AV17Messages, out  GXt_char2) ;
			AV13imageBase64 = GXt_char2;
			if ( AV17Messages.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Rewrites a data URI as "mime::payload" and splits it on "::". For
			// "data:image/jpeg;base64,AAAA", item 1 is "image/jpeg" and item 2 is "AAAA"; items
			// are 1-based, as the loop below also uses. Text without the data: prefix is left
			// unchanged, so item 1 is then the whole string.
			AV23splitResult = GxRegex.Split(GxRegex.Replace(AV13imageBase64, "^data:(.*?);base64,(.*)", "$1::$2"), "::");
			// The check passes when the MIME text contains image/jpg or image/jpeg. Anything else
			// adds a type 1 message with "Expect jpg" appended and ends the run.
			if ( ! GxRegex.IsMatch((string)(AV23splitResult.Item(1)),"image\\/(jpg|jpeg)") )
			{
				AV10Exception = "GXAI4008";
				AV16message = new GeneXus.Utils.SdtMessages_Message(context);
				AV16message.gxTpr_Type = 1;
				AV16message.gxTpr_Id = AV10Exception;
				AV16message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)AV10Exception), "");
				AV16message.gxTpr_Description = AV16message.gxTpr_Description + ". Expect jpg";
				AV17Messages.Add(AV16message, 0);
				cleanup();
				return  ;
			}
			// From here on, the image variable holds only the base64 payload, without the data URI
			// header.
			AV13imageBase64 = ((string)AV23splitResult.Item(2));
			// Format code passed to the recognition call together with the payload.
			AV14imageFormat = 1;
			GXt_SdtObjectRecognitionResponse3 = AV18ObjectRecognitionResponse;
			new GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.objectrecognition(context ).execute(  AV13imageBase64,  AV14imageFormat,  AV25topk,  AV8appId,  AV9appKey, out  GXt_SdtObjectRecognitionResponse3) ;
			AV18ObjectRecognitionResponse = GXt_SdtObjectRecognitionResponse3;
			// The call counts as successful when Msg contains "ok" anywhere. Otherwise
			// parseexception may rewrite Code and Msg and produces the message Id. The description
			// then gets "Reason '[code] msg'" appended, with both values filled in.
			if ( ! GxRegex.IsMatch(AV18ObjectRecognitionResponse.gxTpr_Msg,"ok") )
			{
				GXt_char2 = AV10Exception;
				GXt_char4 = AV18ObjectRecognitionResponse.gxTpr_Code;
				GXt_char5 = AV18ObjectRecognitionResponse.gxTpr_Msg;
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
				AV18ObjectRecognitionResponse.gxTpr_Code = GXt_char4;
				AV18ObjectRecognitionResponse.gxTpr_Msg = GXt_char5;
				AV10Exception = GXt_char2;
				AV16message = new GeneXus.Utils.SdtMessages_Message(context);
				AV16message.gxTpr_Type = 1;
				AV16message.gxTpr_Id = AV10Exception;
				AV16message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)AV10Exception), "");
				AV16message.gxTpr_Description = AV16message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV16message.gxTpr_Description = StringUtil.StringReplace( AV16message.gxTpr_Description, "%code", AV18ObjectRecognitionResponse.gxTpr_Code);
				AV16message.gxTpr_Description = StringUtil.StringReplace( AV16message.gxTpr_Description, "%desc", AV18ObjectRecognitionResponse.gxTpr_Msg);
				AV17Messages.Add(AV16message, 0);
				cleanup();
				return  ;
			}
			// A successful call that returns no objects is still reported, through a type 2
			// message, and produces no regions.
			if ( AV18ObjectRecognitionResponse.gxTpr_Data.gxTpr_Object_list.Count == 0 )
			{
				AV10Exception = "GXAI1000";
				AV16message = new GeneXus.Utils.SdtMessages_Message(context);
				AV16message.gxTpr_Type = 2;
				AV16message.gxTpr_Id = AV10Exception;
				AV16message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)AV10Exception), "");
				AV17Messages.Add(AV16message, 0);
				cleanup();
				return  ;
			}
			AV27GXV1 = 1;
			// Builds one region per returned object. label_id goes through Math.Round to 18
			// decimals and a short cast, which drops any fraction, and mapobjectcode turns it into
			// the label text. label_confd is truncated to three decimals, so 0.87654 becomes
			// 0.876. Position fields are not set on these regions.
			while ( AV27GXV1 <= AV18ObjectRecognitionResponse.gxTpr_Data.gxTpr_Object_list.Count )
			{
				AV19o = ((GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtObjectRecognitionResponse_data_object_listItem)AV18ObjectRecognitionResponse.gxTpr_Data.gxTpr_Object_list.Item(AV27GXV1));
				AV20outputRegion = new SdtOutputRegion(context);
				GXt_char5 = "";
				new GeneXus.AI.dravador.zprovider.tcn.core.utils.mapobjectcode(context ).execute(  (short)(Math.Round(AV19o.gxTpr_Label_id, 18)), out  GXt_char5) ;
				AV20outputRegion.gxTpr_Label = GXt_char5;
				AV20outputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV19o.gxTpr_Label_confd, 3);
				AV26OutputRegions.Add(AV20outputRegion, 0);
				AV27GXV1 = (int)(AV27GXV1+1);
			}
			// The regions are ordered by their confidence field before they are returned.
			AV26OutputRegions.Sort("[confidence]");
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this procedure owns its context, then calls
		/// ExitApp. Every return path in ExecutePrivate calls this first.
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
		/// Resets the working variables to empty values before each execute run, so results and
		/// messages from an earlier call on the same instance do not leak into the pipeline.
		/// </summary>
		public override void initialize( )
		{
			AV26OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
			AV24Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV8appId = "";
			AV9appKey = "";
			AV11fileUri = "";
			AV13imageBase64 = "";
			AV23splitResult = new GxSimpleCollection<string>();
			AV10Exception = "";
			AV16message = new GeneXus.Utils.SdtMessages_Message(context);
			AV18ObjectRecognitionResponse = new GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtObjectRecognitionResponse(context);
			GXt_SdtObjectRecognitionResponse3 = new GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtObjectRecognitionResponse(context);
			GXt_char2 = "";
			GXt_char4 = "";
			AV19o = new GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtObjectRecognitionResponse_data_object_listItem(context);
			AV20outputRegion = new SdtOutputRegion(context);
			GXt_char5 = "";
		}

		private short AV25topk ;
		private short AV14imageFormat ;
		private int AV27GXV1 ;
		private string GXt_char2 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV13imageBase64 ;
		private string AV8appId ;
		private string AV9appKey ;
		private string AV11fileUri ;
		private string AV10Exception ;
		private string AV12image ;
		private GeneXus.Utils.PrireNor AV24Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV22provider ;
		private GeneXus.Utils.GxSimpleCollection<string> AV23splitResult ;
		private GeneXus.Utils.SdtMessages_Message AV16message ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV17Messages ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtObjectRecognitionResponse AV18ObjectRecognitionResponse ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtObjectRecognitionResponse GXt_SdtObjectRecognitionResponse3 ;
		private GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtObjectRecognitionResponse_data_object_listItem AV19o ;
		private SdtOutputRegion AV20outputRegion ;
		/// <summary>
		/// Receives executeUdp's out argument. The value executeUdp returns comes from
		/// AV26OutputRegions instead.
		/// </summary>
		private GXBaseCollection<SdtOutputRegion> aP3_outputRegions ;
		private GXBaseCollection<SdtOutputRegion> AV26OutputRegions ;
	}

}
