/*
 * Sets the description of a knowledge base object, storing it as a translation when the model uses
 * translation. It fetches a GxContext, then uses the meta id to get the design model and the
 * translation type. Unless the type is "No translation", the description is written through the
 * translation helper, under the object's description translation code and the current language. If
 * that call returns false, or when translation is off, the description is put directly on the
 * object.
 */
using System;
using GeneXus.Application;
using GeneXus.Builder;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class setgxkbobjectdescription : GXProcedure
	{
		public setgxkbobjectdescription()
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
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objsetgxkbobjectdescription);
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
         // The context is fetched first because getdesignmodel and gettranslationtype both take it
         // as input.
         new getgxcontext(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         GXt_SdtGxKBModel2 = AV15DesignModel;
         new getdesignmodel(context ).execute(  AV18MetaId,  GxContext, out  GXt_SdtGxKBModel2) ;
         AV15DesignModel = GXt_SdtGxKBModel2;
         GXt_char3 = AV17TranslationType;
         new gettranslationtype(context ).execute(  AV18MetaId,  GxContext, out  GXt_char3) ;
         AV17TranslationType = GXt_char3;
         // This is an exact string match, so any other value, including an empty one, takes the
         // translation path.
         if ( StringUtil.StrCmp(AV17TranslationType, "No translation") != 0 )
         {
            // Uses the current context's language, so the text is stored for that language only.
            AV11Language = context.GetLanguage( );
            GXt_char3 = AV19TranslationCode;
            // Gets the code under which this object's description is kept in the model's
            // translations.
            new getgxkbobjectdsctranslationcode(context ).execute(  GxKBObject, out  GXt_char3) ;
            AV19TranslationCode = GXt_char3;
            // settranslation reports whether the translation was stored, and that result picks
            // whether the fallback below runs.
            AV12OK = AV13TranslationHelper.settranslation(AV15DesignModel, AV11Language, AV19TranslationCode, AV8Description);
            if ( ! AV12OK )
            {
               // Fallback so the object still carries the description when the translation could
               // not be set.
               GxKBObject.gxTpr_Description = AV8Description;
            }
         }
         else
         {
            // With translation off, the description goes straight onto the object.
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

		protected void CloseOpenCursors()
		{
			}

		public override void initialize( )
		{
			GxContext = new SdtGxContext( context);
			GXt_SdtGxContext1 = new SdtGxContext( context);
			AV15DesignModel = new SdtGxKBModel( context);
			GXt_SdtGxKBModel2 = new SdtGxKBModel( context);
			AV17TranslationType = "";
			AV11Language = "";
			AV19TranslationCode = "";
			GXt_char3 = "";
			// A new helper on each run, used only by the translation path.
			AV13TranslationHelper = new SdtTranslationHelper( context);
			context.Gx_err = 0;
			}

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
		private SdtGxKBObject GxKBObject ;
		private SdtGxContext GxContext ;
		private SdtGxContext GXt_SdtGxContext1 ;
	}

}
