/*
 * Chooses the text used to translate a knowledge-base object's description. It uses the
 * description itself when that is non-empty, and otherwise the object's type and name joined by a
 * comma. A caller stores the object and resets the result, initialize clears the error code, and
 * executePrivate picks the text and then calls cleanup. execute returns the code through an out
 * parameter, executeUdp returns it directly, and executeSubmit runs a separate instance on a pool
 * thread.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using System;
namespace GeneXus.Programs {
	public class getgxkbobjectdsctranslationcode : GXProcedure {
		private string AV9TranslationCode ;
		private string aP1_TranslationCode ;
		private SdtGxKBObject GxKBObject ;

		public getgxkbobjectdsctranslationcode( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getgxkbobjectdsctranslationcode( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtGxKBObject aP0_GxKBObject ,
				out string aP1_TranslationCode )
		{
			this.GxKBObject = aP0_GxKBObject;
			this.AV9TranslationCode = "" ;
			initialize();
			executePrivate();
			aP1_TranslationCode=this.AV9TranslationCode;
		}

		public string executeUdp( SdtGxKBObject aP0_GxKBObject )
		{
			this.GxKBObject = aP0_GxKBObject;
			this.AV9TranslationCode = "" ;
			initialize();
			executePrivate();
			aP1_TranslationCode=this.AV9TranslationCode;
			return AV9TranslationCode ;
		}

		public void executeSubmit( SdtGxKBObject aP0_GxKBObject ,
				out string aP1_TranslationCode )
		{
			getgxkbobjectdsctranslationcode objgetgxkbobjectdsctranslationcode;
			objgetgxkbobjectdsctranslationcode = new getgxkbobjectdsctranslationcode();
			objgetgxkbobjectdsctranslationcode.GxKBObject = aP0_GxKBObject;
			objgetgxkbobjectdsctranslationcode.AV9TranslationCode = "" ;
			objgetgxkbobjectdsctranslationcode.context.SetSubmitInitialConfig(context);
			objgetgxkbobjectdsctranslationcode.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),(Object) objgetgxkbobjectdsctranslationcode);
			aP1_TranslationCode=this.AV9TranslationCode;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getgxkbobjectdsctranslationcode)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// StrCmp returns 0 for an empty description, which selects the fallback; for example,
			// Type "Procedure" and Name "Orders" give "Procedure,Orders".
			if ( StringUtil.StrCmp(GxKBObject.gxTpr_Description, "") != 0 )
			{
				AV9TranslationCode = GxKBObject.gxTpr_Description;
			}
			else
			{
				AV9TranslationCode = GxKBObject.gxTpr_Type + "," + GxKBObject.gxTpr_Name;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context; with a
			// shared context, the caller stays responsible for them.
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
			// Resets the context's error code before the work starts; there is nothing else to
			// prepare.
			context.Gx_err = 0;
		}
	}
}
