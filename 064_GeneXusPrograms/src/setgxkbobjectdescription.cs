/*
 * Stores a description for a knowledge base object, either as a translation in the design model or
 * directly on the object. executePrivate first fetches a context object and then uses it, together
 * with the meta id, to look up the design model and the translation type. If the type is anything
 * other than "No translation", it gets the object's translation code and asks the translation
 * helper to store the description under the current language. The description is written to the
 * object's Description property only when the helper returns false or translation is off. The
 * order of steps matters, because the model and type lookups both need the context fetched first.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System.Web.Services;
using System.Web;
namespace GeneXus.Programs {
	public class setgxkbobjectdescription : GeneXus.Procedure.GXProcedure
	{
		public setgxkbobjectdescription( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public setgxkbobjectdescription( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The KB object is changed in place on the fallback path, so the caller sees the new
		/// description through its own reference.
		/// </summary>
		public void execute( string aP0_MetaId ,
							 SdtGxKBObject aP1_GxKBObject ,
							 string aP2_Description )
		{
			this.AV18MetaId = aP0_MetaId;
			this.GxKBObject = aP1_GxKBObject;
			this.AV8Description = aP2_Description;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_MetaId ,
								   SdtGxKBObject aP1_GxKBObject ,
								   string aP2_Description )
		{
			setgxkbobjectdescription objsetgxkbobjectdescription;
			objsetgxkbobjectdescription = new setgxkbobjectdescription();
			objsetgxkbobjectdescription.AV18MetaId = aP0_MetaId;
			objsetgxkbobjectdescription.GxKBObject = aP1_GxKBObject;
			objsetgxkbobjectdescription.AV8Description = aP2_Description;
			objsetgxkbobjectdescription.context.SetSubmitInitialConfig(context);
			objsetgxkbobjectdescription.initialize();
			// The queued instance runs on a pool thread; failures are logged by
			// executePrivateCatch and thrown again.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objsetgxkbobjectdescription);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((setgxkbobjectdescription)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_SdtGxContext1 = GxContext;
			// This context is fetched first because both lookups below need it.
			new getgxcontext(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1 ;
			GXt_SdtGxKBModel2 = AV15DesignModel;
			new getdesignmodel(context ).execute( AV18MetaId, GxContext, out  GXt_SdtGxKBModel2) ;
			AV15DesignModel = GXt_SdtGxKBModel2 ;
			GXt_char3 = AV17TranslationType;
			new gettranslationtype(context ).execute( AV18MetaId, GxContext, out  GXt_char3) ;
			AV17TranslationType = GXt_char3 ;
			// StrCmp is an exact comparison. Example: "No translation" goes to the else branch,
			// while any other value, empty included, tries a translation.
			if ( StringUtil.StrCmp(AV17TranslationType, "No translation") != 0 )
			{
				// The translation is stored under the current session language, so different
				// callers may write to different language entries.
				AV11Language = context.GetLanguage( );
				GXt_char3 = AV19TranslationCode;
				// The translation code is derived from the KB object itself and is used as the key
				// when the translation is stored.
				new getgxkbobjectdsctranslationcode(context ).execute( GxKBObject, out  GXt_char3) ;
				AV19TranslationCode = GXt_char3 ;
				AV12OK = AV13TranslationHelper.settranslation(AV15DesignModel, AV11Language, AV19TranslationCode, AV8Description) ;
				// If the helper could not store the translation, the description is kept on the
				// object instead, so the text is not lost.
				if ( ! AV12OK )
				{
					GxKBObject.gxTpr_Description = AV8Description;
				}
			}
			else
			{
				GxKBObject.gxTpr_Description = AV8Description;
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

		public override void initialize( )
		{
			// New instances on each call, so lookups start from empty objects and no earlier
			// translation state carries over.
			GxContext = new SdtGxContext( context);
			GXt_SdtGxContext1 = new SdtGxContext( context);
			AV15DesignModel = new SdtGxKBModel( context);
			GXt_SdtGxKBModel2 = new SdtGxKBModel( context);
			AV17TranslationType = "";
			AV11Language = "";
			AV19TranslationCode = "";
			GXt_char3 = "";
			AV13TranslationHelper = new SdtTranslationHelper(context);
			context.Gx_err = 0;
		}

		SdtGxKBObject GxKBObject ;
		SdtGxContext GxContext ;
		SdtGxContext GXt_SdtGxContext1 ;
		private string AV18MetaId ;
		private string AV8Description ;
		private string AV17TranslationType ;
		private string AV11Language ;
		private string AV19TranslationCode ;
		private string GXt_char3 ;
		private bool AV12OK ;
		private SdtTranslationHelper AV13TranslationHelper ;
		private SdtGxKBModel AV15DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel2 ;
	}

}
