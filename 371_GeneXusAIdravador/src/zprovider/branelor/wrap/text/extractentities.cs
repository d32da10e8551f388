/*
 * Extracts named entities from a text through the branelor textanalytics getentities call and
 * returns their names as a string collection, adding messages to the caller's collection. execute
 * stores text, language, provider and Messages, runs initialize and ExecutePrivate, then hands
 * back messages and labels; executeUdp wraps execute and returns the labels. ExecutePrivate reads
 * the "Key" entry from the provider's properties and warns about a blank language. It then calls
 * getentities and does one of three things: it reports the API error, reports an empty entity
 * list, or copies each entity's name into the labels. Each of the three paths ends with cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.wrap.text
{
	public class extractentities : GXProcedure
	{
		public extractentities( )
		{
			// Creates its own GxContext and sets IsMain, so cleanup also closes that context's
			// connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);;
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public extractentities( IGxContext context )
		{
			// Shares the caller's context; IsMain false keeps cleanup from closing its
			// connections.
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 string aP1_language ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out GxSimpleCollection<string> aP4_labels )
		{
			this.AV18text = aP0_text;
			this.AV20language = aP1_language;
			this.AV17provider = aP2_provider;
			this.AV15Messages = aP3_Messages;
			this.AV12labels = new GxSimpleCollection<string>() ;
			// initialize runs after the inputs are stored and creates a new labels collection, so
			// execute hands back a fresh collection that stays empty on every failure path.
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV15Messages;
			aP4_labels=this.AV12labels;
		}

		public GxSimpleCollection<string> executeUdp( string aP0_text ,
													  string aP1_language ,
													  GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
													  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			// The out value is written to the field aP4_labels; the returned AV12labels refers to
			// the same collection.
			execute(aP0_text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_labels);
			return AV12labels ;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_language ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out GxSimpleCollection<string> aP4_labels )
		{
			this.AV18text = aP0_text;
			this.AV20language = aP1_language;
			this.AV17provider = aP2_provider;
			this.AV15Messages = aP3_Messages;
			this.AV12labels = new GxSimpleCollection<string>() ;
			// Stores the inputs but hands the run to the base class SubmitImpl instead of calling
			// initialize and ExecutePrivate directly.
			SubmitImpl();
			aP3_Messages=this.AV15Messages;
			aP4_labels=this.AV12labels;
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only for an instance that created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV12labels = new GxSimpleCollection<string>();
			AV16Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV10key = "";
			AV19Exception = "";
			AV14Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV9Entities = new GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics.SdtEntities(context);
			GXt_SdtEntities2 = new GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics.SdtEntities(context);
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV8e = new GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics.SdtEntities_entitiesItem(context);
			AV11label = "";
		}

		protected override void ExecutePrivate( )
		{
			/* Load provider properties */
			GXt_properties1 = AV16Properties;
			// The provider's Properties are serialized to JSON and parsed by jsonproperties into a
			// PrireNor, whose "Key" entry is passed to getentities.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV17provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV16Properties = GXt_properties1;
			AV10key = AV16Properties.Get("Key");
			// A blank or all-space language adds a type 0 message with Id GXAI1002. Processing
			// does not stop, and getentities below is still called with that language.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20language)) )
			{
				AV19Exception = "GXAI1002";
				AV14Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV14Message.gxTpr_Type = 0;
				AV14Message.gxTpr_Id = AV19Exception;
				AV14Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV19Exception)), "");
				AV15Messages.Add(AV14Message, 0);
			}
			GXt_SdtEntities2 = AV9Entities;
			// getentities takes text, language and key and returns an SdtEntities holding an Error
			// part and an Entities list.
			new GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics.getentities(context ).execute(  AV18text,  AV20language, AV10key, out  GXt_SdtEntities2) ;
			AV9Entities = GXt_SdtEntities2;
			// A non-blank error message takes precedence over any entities that were returned.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9Entities.gxTpr_Error.gxTpr_Message)) )
			{
				GXt_char3 = AV19Exception;
				GXt_char4 = AV9Entities.gxTpr_Error.gxTpr_Code;
				GXt_char5 = AV9Entities.gxTpr_Error.gxTpr_Message;
				// parseexception may rewrite the code and message through ref before they are
				// stored back, and its out value is used as the message Id.
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref GXt_char4, ref GXt_char5, out  GXt_char3) ;
				AV9Entities.gxTpr_Error.gxTpr_Code = GXt_char4;
				AV9Entities.gxTpr_Error.gxTpr_Message = GXt_char5;
				AV19Exception = GXt_char3;
				AV14Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV14Message.gxTpr_Type = 1;
				AV14Message.gxTpr_Id = AV19Exception;
				AV14Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV19Exception)), "");
				// With code "400" and message "Bad input", a description "Failed" becomes "Failed.
				// Reason '[400] Bad input'".
				AV14Message.gxTpr_Description = AV14Message.gxTpr_Description+". Reason '[%code] %desc'";
				AV14Message.gxTpr_Description = StringUtil.StringReplace( AV14Message.gxTpr_Description, "%code", AV9Entities.gxTpr_Error.gxTpr_Code);
				AV14Message.gxTpr_Description = StringUtil.StringReplace( AV14Message.gxTpr_Description, "%desc", AV9Entities.gxTpr_Error.gxTpr_Message);
				AV15Messages.Add(AV14Message, 0);
				cleanup();
			}
			else
			{
				// A reply with no error and zero entities adds a type 2 message with Id GXAI1000.
				if ( AV9Entities.gxTpr_Entities.Count == 0 )
				{
					AV19Exception = "GXAI1000";
					AV14Message = new GeneXus.Utils.SdtMessages_Message(context);
					AV14Message.gxTpr_Type = 2;
					AV14Message.gxTpr_Id = AV19Exception;
					AV14Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV19Exception)), "");
					// Any "%1" in the looked-up description is replaced with the Error part
					// serialized as JSON.
					AV14Message.gxTpr_Description = StringUtil.StringReplace( AV14Message.gxTpr_Description, "%1", AV9Entities.gxTpr_Error.ToJSonString(false, true));
					AV15Messages.Add(AV14Message, 0);
					cleanup();
				}
				else
				{
					// The index runs from 1 to Count inclusive; with three entities, items 1, 2
					// and 3 are read and the loop ends when the index reaches 4.
					AV21GXV1 = 1;
					while ( AV21GXV1 <= AV9Entities.gxTpr_Entities.Count )
					{
						AV8e = ((GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics.SdtEntities_entitiesItem)AV9Entities.gxTpr_Entities.Item(AV21GXV1));
						AV11label = AV8e.gxTpr_Name;
						// Names are appended in the order the entities appear in the reply.
						AV12labels.Add(AV11label, 0);
						AV21GXV1 = (int)(AV21GXV1+1);
					}
					cleanup();
				}
			}
		}

		private int AV21GXV1 ;
		private string AV18text ;
		private string AV20language ;
		private GeneXus.Utils.PrireNor AV16Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private string AV10key ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV17provider ;
		private string AV19Exception ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV15Messages ;
		private GeneXus.Utils.SdtMessages_Message AV14Message ;
		private string AV11label ;
		private GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics.SdtEntities AV9Entities ;
		private GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics.SdtEntities GXt_SdtEntities2 ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private GeneXus.Utils.GxSimpleCollection<string> AV12labels ;
		private GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics.SdtEntities_entitiesItem AV8e ;
		private GeneXus.Utils.GxSimpleCollection<string> aP4_labels ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
	}

}
