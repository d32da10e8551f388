/*
 * Returns a KB object's description, translated unless the translation type is exactly "No
 * translation". For a translation, one procedure derives a translation code from the object, and a
 * second turns that code, the type and the untranslated description into the result. Otherwise the
 * stored description is returned unchanged. execute seeds the result with an empty string, runs
 * initialize and then executePrivate, and copies the field to its out parameter.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
	public class getgxkbobjectdescription : GXProcedure
	{
		public getgxkbobjectdescription( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getgxkbobjectdescription( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtGxKBObject aP0_GxKBObject ,
							 string aP1_TranslationType ,
							 out string aP2_TranslatedDescription )
		{
			this.GxKBObject = aP0_GxKBObject;
			this.AV9TranslationType = aP1_TranslationType;
			this.AV10TranslatedDescription = "" ;
			initialize();
			executePrivate();
			aP2_TranslatedDescription=this.AV10TranslatedDescription;
		}

		public string executeUdp( SdtGxKBObject aP0_GxKBObject ,
								  string aP1_TranslationType )
		{
			execute(aP0_GxKBObject, aP1_TranslationType, out aP2_TranslatedDescription);
			return AV10TranslatedDescription ;
		}

		/// <summary>
		/// Runs the work on a thread-pool copy that gets its own context configured from this one;
		/// the call returns before that copy finishes.
		/// </summary>
		public void executeSubmit( SdtGxKBObject aP0_GxKBObject ,
								   string aP1_TranslationType ,
								   out string aP2_TranslatedDescription )
		{
			getgxkbobjectdescription objgetgxkbobjectdescription;
			objgetgxkbobjectdescription = new getgxkbobjectdescription();
			objgetgxkbobjectdescription.GxKBObject = aP0_GxKBObject;
			objgetgxkbobjectdescription.AV9TranslationType = aP1_TranslationType;
			objgetgxkbobjectdescription.AV10TranslatedDescription = "" ;
			objgetgxkbobjectdescription.context.SetSubmitInitialConfig(context);
			objgetgxkbobjectdescription.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objgetgxkbobjectdescription );
			aP2_TranslatedDescription=this.AV10TranslatedDescription;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getgxkbobjectdescription)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF" , e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Any other type string, including an empty one, takes the translation path.
			if ( StringUtil.StrCmp(AV9TranslationType, "No translation") != 0 )
			{
				// The temporaries are seeded with the current result before being passed as out
				// arguments; the code is fetched first because gettranslateddescription takes it
				// as input.
				GXt_char1 = AV10TranslatedDescription;
				GXt_char2 = AV10TranslatedDescription;
				new getgxkbobjectdsctranslationcode(context ).execute( GxKBObject, out  GXt_char2) ;
				new gettranslateddescription(context ).execute(  GXt_char2,  AV9TranslationType,  GxKBObject.gxTpr_Description, out  GXt_char1) ;
				AV10TranslatedDescription = GXt_char1;
			}
			else
			{
				// With no translation, the description is returned exactly as stored on the
				// object.
				AV10TranslatedDescription = GxKBObject.gxTpr_Description;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets both temporaries so that each run starts with empty values rather than a previous
		/// call's results.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			GXt_char2 = "";
			context.Gx_err = 0;
		}

		private string AV9TranslationType ;
		private string AV10TranslatedDescription ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string aP2_TranslatedDescription ;
		private SdtGxKBObject GxKBObject ;
	}

}
