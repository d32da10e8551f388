/*
 * Extracts named entities from text by calling the provider's named-entity service and returns the
 * distinct words whose tag matches a fixed pattern. ExecutePrivate reads the Key and SecretKey
 * properties from the provider, strips line breaks from the text and calls namedentity with a
 * fixed type, domain and region. A non-empty response message becomes a type 1 entry in the
 * caller's Messages. An empty data list, or data with no matching words, yields a type 2 entry
 * instead. Every branch ends with cleanup, which closes connections only when the instance built
 * its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ali.wrap.text
{
	public class extractentities : GXProcedure
	{
		/// <summary>
		/// Standalone instance that owns a new context, so cleanup will close its connections.
		/// </summary>
		public extractentities( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Runs inside the caller's context, and cleanup leaves those connections open.
		/// </summary>
		public extractentities( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Messages is passed by ref so added entries reach the caller. The labels start empty, are
		/// reset again in initialize, and are copied out after ExecutePrivate.
		/// </summary>
		public void execute( string aP0_text ,
							 string aP1_language ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out GxSimpleCollection<String> aP4_labels )
		{
			this.AV21text = aP0_text;
			this.AV14language = aP1_language;
			this.AV18provider = aP2_provider;
			this.AV16Messages = aP3_Messages;
			this.AV13labels = new GxSimpleCollection<String>() ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV16Messages;
			aP4_labels=this.AV13labels;
		}

		/// <summary>
		/// Returns the label list directly; the out value from execute is written into a field.
		/// </summary>
		public GxSimpleCollection<String> executeUdp( string aP0_text ,
													  string aP1_language ,
													  GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
													  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_labels);
			return AV13labels ;
		}

		/// <summary>
		/// There is no initialize call on this path, and the outputs are copied back right after
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_text ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out GxSimpleCollection<String> aP4_labels )
		{
			this.AV21text = aP0_text;
			this.AV14language = aP1_language;
			this.AV18provider = aP2_provider;
			this.AV16Messages = aP3_Messages;
			this.AV13labels = new GxSimpleCollection<String>() ;
			SubmitImpl();
			aP3_Messages=this.AV16Messages;
			aP4_labels=this.AV13labels;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV17Properties;
			// Provider properties pass through JSON into a PrireNor so that the keys below can be
			// read by name.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( ((GeneXus.AI.dravador.configuration.SdtProvider)(AV18provider)).gxTpr_Properties.ToJSonString(false), out GXt_properties1) ;
			AV17Properties = GXt_properties1;
			AV9accessKey = ((PrireNor)(AV17Properties)).Get("Key");
			AV20secretKey = ((PrireNor)(AV17Properties)).Get("SecretKey");
			// Credentials come from the provider's Key and SecretKey properties, while region,
			// domain and entity type are fixed values rather than inputs.
			AV19regionId = "cn-shanghai";
			AV10domain = "ecommerce";
			AV22type = "full";
			AV8cleanText = AV21text;
			// Carriage returns and line feeds are removed without a replacement, so "a\r\nb" is
			// sent as "ab".
			AV8cleanText = GxRegex.Replace(AV8cleanText, "[\\r\\n]", "");
			GXt_SdtEntityResponse2 = AV11EntityResponse;
			new GeneXus.AI.dravador.zprovider.ali.core.api.nlp.namedentity(context ).execute(  AV8cleanText,  AV22type,  AV10domain,  AV9accessKey,  AV20secretKey,  AV19regionId, out GXt_SdtEntityResponse2) ;
			AV11EntityResponse = GXt_SdtEntityResponse2;
			// A message that is non-empty after right-trimming counts as a provider failure, and
			// the data is not examined in that case.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11EntityResponse.gxTpr_Message)) )
			{
				GXt_char4 = AV11EntityResponse.gxTpr_Code;
				GXt_char5 = AV11EntityResponse.gxTpr_Message;
				GXt_char3 = AV12Exception;
				// parseexception may rewrite the code and message in place and yields the
				// exception id that becomes the message Id.
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref GXt_char4, ref GXt_char5, out GXt_char3) ;
				AV11EntityResponse.gxTpr_Code = GXt_char4;
				AV11EntityResponse.gxTpr_Message = GXt_char5;
				AV12Exception = GXt_char3;
				AV15message = new GeneXus.Utils.SdtMessages_Message(context);
				AV15message.gxTpr_Type = (short)(1);
				AV15message.gxTpr_Id = AV12Exception;
				AV15message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV12Exception)), "");
				// Appends a template whose placeholders are filled from the response. For example,
				// code X and message m give "<description>. Reason '[X] m'".
				AV15message.gxTpr_Description = AV15message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV15message.gxTpr_Description = StringUtil.StringReplace( AV15message.gxTpr_Description, "%code", AV11EntityResponse.gxTpr_Code);
				AV15message.gxTpr_Description = StringUtil.StringReplace( AV15message.gxTpr_Description, "%desc", AV11EntityResponse.gxTpr_Message);
				AV16Messages.Add(AV15message, 0);
				cleanup();
			}
			else
			{
				// A successful call with no data items is reported as GXAI1001 and leaves the
				// label list empty.
				if ( AV11EntityResponse.gxTpr_Data.Count == 0 )
				{
					AV12Exception = "GXAI1001";
					AV15message = new GeneXus.Utils.SdtMessages_Message(context);
					AV15message.gxTpr_Type = (short)(2);
					AV15message.gxTpr_Id = AV12Exception;
					AV15message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV12Exception)), "");
					AV16Messages.Add(AV15message, 0);
					cleanup();
				}
				else
				{
					AV25GXV1 = 1;
					// Data items are read 1-based, from 1 through Count.
					while ( AV25GXV1 <= AV11EntityResponse.gxTpr_Data.Count )
					{
						AV23d = ((GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtEntityResponse_dataItem)AV11EntityResponse.gxTpr_Data.Item(AV25GXV1));
						AV24label = AV23d.gxTpr_Word;
						// Keeps only words whose tag matches the fixed pattern. An IndexOf result
						// of 0 is taken as "not yet present", so a word that appears several times
						// in the response is added once.
						if ( GxRegex.IsMatch(AV23d.gxTpr_Tag,"\\u4E13\\u6709\\u540D\\u8BCD") && ( AV13labels.IndexOf(AV24label) == 0 ) )
						{
							AV13labels.Add(AV24label, 0);
						}
						AV25GXV1 = (int)(AV25GXV1+1);
					}
					// Items were returned but none qualified, so the case is reported as GXAI1000
					// and the list stays empty.
					if ( AV13labels.Count == 0 )
					{
						AV12Exception = "GXAI1000";
						AV15message = new GeneXus.Utils.SdtMessages_Message(context);
						AV15message.gxTpr_Type = (short)(2);
						AV15message.gxTpr_Id = AV12Exception;
						AV15message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV12Exception)), "");
						AV16Messages.Add(AV15message, 0);
					}
					cleanup();
				}
			}
		}

		/// <summary>
		/// Closes cursors, then connections only for a standalone instance, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every working field to an empty value before each synchronous run.
		/// </summary>
		public override void initialize( )
		{
			AV13labels = new GxSimpleCollection<String>();
			AV17Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV9accessKey = "";
			AV20secretKey = "";
			AV19regionId = "";
			AV10domain = "";
			AV22type = "";
			AV8cleanText = "";
			AV11EntityResponse = new GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtEntityResponse(context);
			GXt_SdtEntityResponse2 = new GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtEntityResponse(context);
			AV12Exception = "";
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char3 = "";
			AV15message = new GeneXus.Utils.SdtMessages_Message(context);
			AV23d = new GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtEntityResponse_dataItem(context);
			AV24label = "";
		}

		GxSimpleCollection<String> aP4_labels ;
		private string GXt_char5 ;
		private string GXt_char4 ;
		private string GXt_char3 ;
		GeneXus.Utils.PrireNor GXt_properties1 ;
		GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtEntityResponse GXt_SdtEntityResponse2 ;
		private GxSimpleCollection<String> AV13labels ;
		private PrireNor AV17Properties ;
		private GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtEntityResponse AV11EntityResponse ;
		private string AV21text ;
		private string AV14language ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV18provider ;
		private GeneXus.Utils.SdtMessages_Message AV15message ;
		private GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtEntityResponse_dataItem AV23d ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
		private String AV9accessKey ;
		private String AV20secretKey ;
		private String AV19regionId ;
		private String AV10domain ;
		private String AV22type ;
		private String AV8cleanText ;
		private String AV12Exception ;
		private int AV25GXV1 ;
		private String AV24label ;
	}

}
