/*
 * Turns a translation code into text in the current language. For any type other than "No
 * translation" it gets the GxContext and the GXquery context, then fetches the design model for
 * the query context's current meta id through getdesignmodel. It then asks a translation helper
 * for the code's text in the context's language. If the helper reports no translation, the
 * supplied default description is used. With "No translation" the code itself is returned. Every
 * entry point stores its inputs, calls initialize and then runs executePrivate, which ends in
 * cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class gettranslateddescription : GXProcedure
	{
		public gettranslateddescription( )
		{
			// Standalone use: this instance owns its context, so cleanup closes the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public gettranslateddescription(IGxContext context )
		{
			// Nested use: the caller's context is shared, and the connections are left open on
			// cleanup.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_TranslationCode ,
							 string aP1_TranslationType ,
							 string aP2_DefaultDescription ,
							 out string aP3_TranslatedDescription )
		{
			this.AV19TranslationCode = aP0_TranslationCode;
			this.AV17TranslationType = aP1_TranslationType;
			this.AV20DefaultDescription = aP2_DefaultDescription;
			this.AV8TranslatedDescription = "" ;
			initialize();
			executePrivate();
			aP3_TranslatedDescription=this.AV8TranslatedDescription;
		}

		public string executeUdp( string aP0_TranslationCode ,
								  string aP1_TranslationType ,
								  string aP2_DefaultDescription )
		{
			this.AV19TranslationCode = aP0_TranslationCode;
			this.AV17TranslationType = aP1_TranslationType;
			this.AV20DefaultDescription = aP2_DefaultDescription;
			this.AV8TranslatedDescription = "" ;
			initialize();
			executePrivate();
			aP3_TranslatedDescription=this.AV8TranslatedDescription;
			return AV8TranslatedDescription ;
		}

		public void executeSubmit( string aP0_TranslationCode ,
								   string aP1_TranslationType ,
								   string aP2_DefaultDescription ,
								   out string aP3_TranslatedDescription )
		{
			gettranslateddescription objgettranslateddescription;
			objgettranslateddescription = new gettranslateddescription();
			objgettranslateddescription.AV19TranslationCode = aP0_TranslationCode;
			objgettranslateddescription.AV17TranslationType = aP1_TranslationType;
			objgettranslateddescription.AV20DefaultDescription = aP2_DefaultDescription;
			objgettranslateddescription.AV8TranslatedDescription = "" ;
			objgettranslateddescription.context.SetSubmitInitialConfig(context);
			objgettranslateddescription.initialize();
			// This runs asynchronously on a separate instance. The out value is read from this
			// instance immediately, not from the queued run.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objgettranslateddescription);
			aP3_TranslatedDescription=this.AV8TranslatedDescription;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gettranslateddescription)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas */
			if ( StringUtil.StrCmp(AV17TranslationType, "No translation") != 0 )
			{
				// The GxContext fetched here is handed to getdesignmodel. When the meta id
				// matches, getdesignmodel returns this context's model directly.
				new GeneXus.Programs.getgxcontext(context ).execute( out  GxContext) ;
				GXt_SdtGXqueryContext1 = AV18GXqueryContext;
				new GeneXus.Programs.getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
				AV18GXqueryContext = GXt_SdtGXqueryContext1;
				GXt_SdtGxKBModel2 = AV14DesignModel;
				// getdesignmodel reads the query context again and compares its current meta id
				// with the one passed here. If they are equal it returns GxContext's model without
				// loading a KB.
				new GeneXus.Programs.getdesignmodel(context ).execute(  AV18GXqueryContext.gxTpr_Currentmetaid,  GxContext, out  GXt_SdtGxKBModel2) ;
				AV14DesignModel = GXt_SdtGxKBModel2;
				// The language comes from the running context, not from a parameter, so the same
				// code gives different text for different session languages.
				AV10Language = context.GetLanguage( );
				// gettranslation writes the text through its out parameter straight into the
				// result, and it returns whether a translation exists.
				AV11Translated = AV12TranslationHelper.gettranslation(AV14DesignModel, AV10Language, AV19TranslationCode, out  AV8TranslatedDescription);
				if ( ! AV11Translated )
				{
					// For example, if the helper returns false, the default description overwrites
					// whatever the out parameter held. When called from getgxkbobjectdescription,
					// that default is the object's plain description.
					AV8TranslatedDescription = AV20DefaultDescription;
				}
			}
			else
			{
				// In this branch the code itself becomes the result, not the default description.
				AV8TranslatedDescription = AV19TranslationCode;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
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
			// Each run gets new objects. The context, query context and model are overwritten by
			// the calls in executePrivate, while the translation helper is used as created here.
			GxContext = new SdtGxContext(context);
			AV18GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
			AV14DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel2 = new SdtGxKBModel(context);
			AV10Language = "";
			AV12TranslationHelper = new SdtTranslationHelper(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV19TranslationCode ;
		private string AV17TranslationType ;
		private string AV20DefaultDescription ;
		private string AV8TranslatedDescription ;
		private string AV10Language ;
		private bool AV11Translated ;
		private SdtTranslationHelper AV12TranslationHelper ;
		private string aP3_TranslatedDescription ;
		private SdtGxKBModel AV14DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel2 ;
		private SdtGxContext GxContext ;
		private SdtGXqueryContext AV18GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
	}

}
