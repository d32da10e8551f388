/*
 * Builds and sends a Custom Vision image-creation request for the BRANELOR provider through the
 * shared callapi procedure, and returns an SdtImageCreation holding either the parsed reply or an
 * error code and message. ExecutePrivate rejects a blank training key or project id and requires
 * exactly one of the two property collections, local paths or URLs, to be non-empty; then it
 * assembles the JSON body by hand. S111 walks both collections and sets the shared AV22property
 * for S121, which writes one image object. S121 calls S131, which parses that image's tag rows and
 * adds each new tag to AV28tags, the list used for the top-level tagIds. All state passes between
 * these routines through fields, so they must run in this order within one call.
 */
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training {
	/// <summary>
	/// Working state lives in fields, so an instance serves one call at a time; initialize
	/// recreates the request, the collections and the result before each execute run.
	/// </summary>
	public class createimages : GeneXus.Procedure.GXProcedure {
		private int AV30GXV1 ;
		private bool returnInSub ;
		private string AV21projectId ;
		private string AV29trainingKey ;
		private string AV9Exception ;
		private string AV25row ;
		private string AV27tagId ;
		private string AV8blob ;
		private GeneXus.Utils.PrireNor AV10Forms ;
		private GeneXus.Utils.PrireNor AV19LocalFiles ;
		private GeneXus.Utils.PrireNor AV17imageUrlsProperties ;
		private GeneXus.Utils.PrireNor AV13imagePathProperties ;
		private GeneXus.Utils.PrireNor AV20Parameters ;
		private GeneXus.Utils.PrireNor AV11Headers ;
		private GeneXus.Utils.PrireNor AV14imageRegion ;
		/// <summary>
		/// Current pair from the collection S111 is walking: the key is a URL or a file path, and
		/// the value is a JSON array of tag rows read by S131.
		/// </summary>
		private GeneXus.Utils.GxKeyValuePair AV22property ;
		private SdtImageCreation AV12ImageCreation ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV23Request ;
		/// <summary>
		/// Tag ids of all images, each listed once, written into the body's top-level tagIds.
		/// </summary>
		private GeneXus.Utils.GxSimpleCollection<string> AV28tags ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV24Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		/// <summary>
		/// Regions and tags of the image being written; S131 clears both for each image.
		/// </summary>
		private GeneXus.Utils.GxSimpleCollection<GeneXus.Utils.PrireNor> AV15imageRegions ;
		private GeneXus.Utils.GxSimpleCollection<string> AV16imageTags ;
		private GeneXus.Utils.GxSimpleCollection<string> AV26rows ;
		private GeneXus.Utils.GxSimpleCollection<string> AV18items ;
		private SdtImageCreation aP4_ImageCreation ;
		public createimages( )
		{
			// Standalone use: the instance owns a fresh context, so IsMain makes cleanup close its
			// connections.
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public createimages( IGxContext context )
		{
			// Nested use: the instance shares the caller's context and leaves its connections
			// open.
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.Utils.PrireNor aP0_imageUrlsProperties ,
							 GeneXus.Utils.PrireNor aP1_imagePathProperties ,
							 string aP2_projectId ,
							 string aP3_trainingKey ,
							 out SdtImageCreation aP4_ImageCreation )
		{
			this.AV17imageUrlsProperties = aP0_imageUrlsProperties;
			this.AV13imagePathProperties = aP1_imagePathProperties;
			this.AV21projectId = aP2_projectId;
			this.AV29trainingKey = aP3_trainingKey;
			this.AV12ImageCreation = new SdtImageCreation(context) ;
			// initialize recreates AV12ImageCreation, so the result handed back is the instance
			// that ExecutePrivate filled.
			initialize();
			ExecutePrivate();
			aP4_ImageCreation=this.AV12ImageCreation;
		}

		public SdtImageCreation executeUdp( GeneXus.Utils.PrireNor aP0_imageUrlsProperties ,
											GeneXus.Utils.PrireNor aP1_imagePathProperties ,
											string aP2_projectId ,
											string aP3_trainingKey )
		{
			// Wraps execute and returns the result directly instead of through an out parameter.
			execute(aP0_imageUrlsProperties, aP1_imagePathProperties, aP2_projectId, aP3_trainingKey, out aP4_ImageCreation);
			return AV12ImageCreation ;
		}

		public void executeSubmit( GeneXus.Utils.PrireNor aP0_imageUrlsProperties ,
								   GeneXus.Utils.PrireNor aP1_imagePathProperties ,
								   string aP2_projectId ,
								   string aP3_trainingKey ,
								   out SdtImageCreation aP4_ImageCreation )
		{
			this.AV17imageUrlsProperties = aP0_imageUrlsProperties;
			this.AV13imagePathProperties = aP1_imagePathProperties;
			this.AV21projectId = aP2_projectId;
			this.AV29trainingKey = aP3_trainingKey;
			this.AV12ImageCreation = new SdtImageCreation(context) ;
			// Goes through the base class's SubmitImpl instead of calling initialize and
			// ExecutePrivate directly.
			SubmitImpl();
			aP4_ImageCreation=this.AV12ImageCreation;
		}

		protected override void ExecutePrivate( )
		{
			AV23Request.gxTpr_Api = "CreateImages";
			AV23Request.gxTpr_Catalog = "CustomVision";
			AV23Request.gxTpr_Provider = "BRANELOR";
			// RTrim makes a whitespace-only key count as blank; each failed check fills Error from
			// the domain description of its code and ends before any request is made.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV29trainingKey), "")==0 )
			{
				AV9Exception = "GXAI4000";
				AV12ImageCreation.gxTpr_Error.gxTpr_Code = AV9Exception;
				AV12ImageCreation.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV9Exception)), "");
				cleanup();
				return  ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV21projectId), "")==0 )
			{
				AV9Exception = "GXAI4100";
				AV12ImageCreation.gxTpr_Error.gxTpr_Code = AV9Exception;
				AV12ImageCreation.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV9Exception)), "");
				// Replaces the %1 placeholder in the description with the literal text
				// "&projectId".
				AV12ImageCreation.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV12ImageCreation.gxTpr_Error.gxTpr_Message, "%1", "&projectId");
				cleanup();
				return  ;
			}
			// Both collections empty is one error and both non-empty is another, so past these two
			// checks exactly one of them holds images.
			if ( new GeneXus.AI.dravador.zcommon.misc.ispropertiesempty(context).executeUdp( AV13imagePathProperties) && new GeneXus.AI.dravador.zcommon.misc.ispropertiesempty(context).executeUdp( AV17imageUrlsProperties) )
			{
				AV9Exception = "GXAI4013";
				AV12ImageCreation.gxTpr_Error.gxTpr_Code = AV9Exception;
				AV12ImageCreation.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV9Exception)), "");
				cleanup();
				return  ;
			}
			if ( ! ( new GeneXus.AI.dravador.zcommon.misc.ispropertiesempty(context).executeUdp( AV13imagePathProperties)) && ! ( new GeneXus.AI.dravador.zcommon.misc.ispropertiesempty(context).executeUdp( AV17imageUrlsProperties)) )
			{
				AV9Exception = "GXAI4012";
				AV12ImageCreation.gxTpr_Error.gxTpr_Code = AV9Exception;
				AV12ImageCreation.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV9Exception)), "");
				cleanup();
				return  ;
			}
			AV20Parameters.Set("Authorization", "0");
			AV11Headers.Set("Training-Key", "");
			AV11Headers.Set("Training-key", AV29trainingKey);
			AV11Headers.Set("Content-Type", "application/json");
			// Since exactly one collection is filled, an empty URL collection means the images are
			// local files.
			if ( new GeneXus.AI.dravador.zcommon.misc.ispropertiesempty(context).executeUdp( AV17imageUrlsProperties) )
			{
				AV20Parameters.Set("type", "files");
			}
			else
			{
				AV20Parameters.Set("type", "urls");
			}
			// Removes one trailing "#" from the project id, e.g. "abc#" becomes "abc".
			AV20Parameters.Set("projectId", GxRegex.Replace(AV21projectId, "#$", ""));
			AV28tags = new GeneXus.Utils.GxSimpleCollection<string>();
			AV23Request.gxTpr_Body = "{";
			AV23Request.gxTpr_Body = AV23Request.gxTpr_Body + "  \"images\": [";
			// Appends one "{...}," object per image, then trims the last comma.
			S111( ) ;
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			AV23Request.gxTpr_Body = AV23Request.gxTpr_Body + "  ],";
			// The %tags placeholder is filled only after S111, because AV28tags is complete only
			// once every image has been processed.
			AV23Request.gxTpr_Body = AV23Request.gxTpr_Body + "  \"tagIds\": %tags";
			AV23Request.gxTpr_Body = AV23Request.gxTpr_Body + "}";
			// E.g. with tags t1 and t2 collected, the body ends with "tagIds": ["t1","t2"]}.
			AV23Request.gxTpr_Body = StringUtil.StringReplace( AV23Request.gxTpr_Body, "%tags", AV28tags.ToJSonString(false));
			AV23Request.gxTpr_Parameters = AV20Parameters.ToJSonString();
			AV23Request.gxTpr_Headers = AV11Headers.ToJSonString();
			AV23Request.gxTpr_Forms = AV10Forms.ToJSonString();
			AV23Request.gxTpr_Localfiles = AV19LocalFiles.ToJSonString();
			// GXt_SdtResponse1 receives callapi's out parameter and is copied back into
			// AV24Response.
			GXt_SdtResponse1 = AV24Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV23Request, out GXt_SdtResponse1) ;
			AV24Response = GXt_SdtResponse1;
			// The payload is parsed into the result before the status is checked, so a 200 reply
			// is returned as parsed.
			AV12ImageCreation.FromJSonString(AV24Response.gxTpr_Payload, null);
			if ( AV24Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			// For other statuses the payload is read as an error object, and any message found
			// there is kept.
			AV12ImageCreation.gxTpr_Error.FromJSonString(AV24Response.gxTpr_Payload, null);
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV12ImageCreation.gxTpr_Error.gxTpr_Message), "")==0 ) )
			{
				cleanup();
				return  ;
			}
			// Falls back to the status as the code, e.g. 404 gives "404" (Str pads it to width 8
			// and Trim removes the padding), with the response description as the message; if that
			// description is blank too, the raw payload becomes the message.
			AV12ImageCreation.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV24Response.gxTpr_Status), 8, 0));
			AV12ImageCreation.gxTpr_Error.gxTpr_Message = AV24Response.gxTpr_Description;
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV12ImageCreation.gxTpr_Error.gxTpr_Message), "")==0 ) )
			{
				cleanup();
				return  ;
			}
			AV12ImageCreation.gxTpr_Error.gxTpr_Message = AV24Response.gxTpr_Payload;
			cleanup();
		}

		protected void S111( )
		{
			/* 'ADDIMAGESTOFILESLIST' Routine */
			returnInSub = false;
			// Paths are walked first, then URLs; the empty collection adds no objects.
			AV22property = AV13imagePathProperties.GetFirst();
			while ( ! AV13imagePathProperties.Eof() )
			{
				S121 ();
				if (returnInSub) return;
				AV22property = AV13imagePathProperties.GetNext();
			}
			AV22property = AV17imageUrlsProperties.GetFirst();
			while ( ! AV17imageUrlsProperties.Eof() )
			{
				S121 ();
				if (returnInSub) return;
				AV22property = AV17imageUrlsProperties.GetNext();
			}
			// Drops the last character, the comma after the final "}", e.g. "[{...},{...},"
			// becomes "[{...},{...}".
			AV23Request.gxTpr_Body = StringUtil.Substring( AV23Request.gxTpr_Body, 1, StringUtil.Len( AV23Request.gxTpr_Body) - 1);
		}

		protected void S121( )
		{
			/* 'ADDIMAGESTOFILESITEM' Routine */
			returnInSub = false;
			AV23Request.gxTpr_Body = AV23Request.gxTpr_Body + "{";
			// A key starting with "http" is sent as a url; any other key is read as a local file
			// and embedded as base64 contents.
			if ( StringUtil.StartsWith( AV22property.Key, "http") )
			{
				AV23Request.gxTpr_Body = AV23Request.gxTpr_Body + "  \"url\": \"%url\",";
				AV23Request.gxTpr_Body = StringUtil.StringReplace( AV23Request.gxTpr_Body, "%url", AV22property.Key);
			}
			else
			{
				AV23Request.gxTpr_Body = AV23Request.gxTpr_Body + "  \"name\": \"%name\",";
				AV23Request.gxTpr_Body = AV23Request.gxTpr_Body + "  \"contents\": \"%content\",";
				AV8blob = AV22property.Key;
				// The placeholders are appended first and then replaced across the whole body with
				// the file's base64 text and its name.
				AV23Request.gxTpr_Body = StringUtil.StringReplace( AV23Request.gxTpr_Body, "%content", context.FileToBase64( AV8blob));
				// The name is the text after the last "/", e.g. "img/cat.jpg" gives "cat.jpg"; a
				// key with no "/" is kept whole.
				AV23Request.gxTpr_Body = StringUtil.StringReplace( AV23Request.gxTpr_Body, "%name", StringUtil.Substring( AV22property.Key, (int)(StringUtil.StringSearchRev( AV22property.Key, "/", -1)+1), -1));
			}
			// S131 must run first, because the choice below depends on the regions it collects for
			// this image.
			S131 ();
			if (returnInSub) return;
			// An image with any region sends regions, each carrying its own tagId; otherwise it
			// sends its plain list of tag ids.
			if ( AV15imageRegions.Count > 0 )
			{
				AV23Request.gxTpr_Body = AV23Request.gxTpr_Body + "  \"regions\": %regions";
			}
			else
			{
				AV23Request.gxTpr_Body = AV23Request.gxTpr_Body + "  \"tagIds\": %tagIds";
			}
			// Both replacements run, but only the placeholder appended just above is in the body.
			AV23Request.gxTpr_Body = StringUtil.StringReplace( AV23Request.gxTpr_Body, "%tagIds", AV16imageTags.ToJSonString(false));
			// The regex unquotes numeric strings that end in zeros and drops those zeros, e.g. the
			// JSON string "0.1000" becomes the number 0.1.
			AV23Request.gxTpr_Body = StringUtil.StringReplace( AV23Request.gxTpr_Body, "%regions", GxRegex.Replace(AV15imageRegions.ToJSonString(false), "\\\"(\\d*\\.?\\d+?)0+\\\"", "$1"));
			// Every object ends with a comma; S111 removes the one after the last image.
			AV23Request.gxTpr_Body = AV23Request.gxTpr_Body + "},";
		}

		protected void S131( )
		{
			/* 'ADDIMAGEREGIONS' Routine */
			returnInSub = false;
			AV26rows.Clear();
			// The property value is a JSON array of rows, each of the form
			// tagId;top;left;width;height.
			AV26rows.FromJSonString(AV22property.Value, null);
			AV16imageTags.Clear();
			AV15imageRegions.Clear();
			// Collection positions start at 1, so the loop runs from 1 to Count.
			AV30GXV1 = 1;
			while ( AV30GXV1 <= AV26rows.Count )
			{
				AV25row = ((string)AV26rows.Item(AV30GXV1));
				AV18items = GxRegex.Split(AV25row, ";");
				AV27tagId = AV18items.GetString(1);
				AV16imageTags.Add(AV27tagId, 0);
				// A row becomes a region only when it has more than one field and a positive width
				// and height, e.g. "t1;0.1;0.2;0.3;0.4" adds a region, while "t1" adds only the
				// tag.
				if ( AV18items.Count > 1 && NumberUtil.Val( AV18items.GetString(4), ".") > 0 && NumberUtil.Val( AV18items.GetString(5), ".") > 0 )
				{
					AV14imageRegion = new GeneXus.Utils.PrireNor();
					AV14imageRegion.Set("tagId", AV27tagId);
					AV14imageRegion.Set("top", AV18items.GetString(2));
					AV14imageRegion.Set("left", AV18items.GetString(3));
					AV14imageRegion.Set("width", AV18items.GetString(4));
					AV14imageRegion.Set("height", AV18items.GetString(5));
					AV15imageRegions.Add(AV14imageRegion, 0);
				}
				// IndexOf gives 0 when the tag is absent, so each tag id enters AV28tags once
				// across all images.
				if ( AV28tags.IndexOf(AV27tagId) == 0 )
				{
					AV28tags.Add(AV27tagId, 0);
				}
				AV30GXV1 = (int)(AV30GXV1+1);
			}
		}

		public override void cleanup( )
		{
			// Shared exit for every path; connections are closed only when this instance owns its
			// context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV12ImageCreation = new SdtImageCreation(context);
			AV23Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV9Exception = "";
			AV20Parameters = new GeneXus.Utils.PrireNor();
			AV11Headers = new GeneXus.Utils.PrireNor();
			AV28tags = new GeneXus.Utils.GxSimpleCollection<string>();
			AV10Forms = new GeneXus.Utils.PrireNor();
			AV19LocalFiles = new GeneXus.Utils.PrireNor();
			AV24Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			AV22property = new GeneXus.Utils.GxKeyValuePair();
			AV8blob = "";
			AV15imageRegions = new GeneXus.Utils.GxSimpleCollection<GeneXus.Utils.PrireNor>();
			AV16imageTags = new GeneXus.Utils.GxSimpleCollection<string>();
			AV26rows = new GeneXus.Utils.GxSimpleCollection<string>();
			AV25row = "";
			AV18items = new GeneXus.Utils.GxSimpleCollection<string>();
			AV27tagId = "";
			AV14imageRegion = new GeneXus.Utils.PrireNor();
		}
	}

}
