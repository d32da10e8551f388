/*
 * Chooses the translation text for a query parameter's description. It uses the parameter's own
 * description when that is non-empty. Otherwise it joins the owning object's type, the object's
 * name and the parameter's name with commas. Both the object and the parameter are stored before
 * initialize runs. executePrivate builds the text and then calls cleanup. execute returns it
 * through an out parameter, executeUdp returns it directly, and executeSubmit queues a separate
 * instance on a pool thread.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using System;
namespace GeneXus.Programs {
	public class getgxqueryparameterdsctranslationcode : GXProcedure {
		private string AV10TranslationCode ;
		private string aP2_TranslationCode ;
		private SdtGxQuery_Parameter GxQuery_Parameter ;
		private SdtGxKBObject AV9GXKBObject ;

		public getgxqueryparameterdsctranslationcode( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getgxqueryparameterdsctranslationcode( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtGxKBObject aP0_GXKBObject ,
				SdtGxQuery_Parameter aP1_GxQuery_Parameter ,
				out string aP2_TranslationCode )
		{
			this.AV9GXKBObject = aP0_GXKBObject;
			this.GxQuery_Parameter = aP1_GxQuery_Parameter;
			this.AV10TranslationCode = "" ;
			initialize();
			executePrivate();
			aP2_TranslationCode=this.AV10TranslationCode;
		}

		public string executeUdp( SdtGxKBObject aP0_GXKBObject ,
				SdtGxQuery_Parameter aP1_GxQuery_Parameter )
		{
			this.AV9GXKBObject = aP0_GXKBObject;
			this.GxQuery_Parameter = aP1_GxQuery_Parameter;
			this.AV10TranslationCode = "" ;
			initialize();
			executePrivate();
			aP2_TranslationCode=this.AV10TranslationCode;
			return AV10TranslationCode ;
		}

		public void executeSubmit( SdtGxKBObject aP0_GXKBObject ,
				SdtGxQuery_Parameter aP1_GxQuery_Parameter ,
				out string aP2_TranslationCode )
		{
			getgxqueryparameterdsctranslationcode objgetgxqueryparameterdsctranslationcode;
			objgetgxqueryparameterdsctranslationcode = new getgxqueryparameterdsctranslationcode();
			objgetgxqueryparameterdsctranslationcode.AV9GXKBObject = aP0_GXKBObject;
			objgetgxqueryparameterdsctranslationcode.GxQuery_Parameter = aP1_GxQuery_Parameter;
			objgetgxqueryparameterdsctranslationcode.AV10TranslationCode = "" ;
			objgetgxqueryparameterdsctranslationcode.context.SetSubmitInitialConfig(context);
			objgetgxqueryparameterdsctranslationcode.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),(Object) objgetgxqueryparameterdsctranslationcode);
			aP2_TranslationCode=this.AV10TranslationCode;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getgxqueryparameterdsctranslationcode)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// The exception is written to the event log under a fixed source string and then
				// rethrown, so it still leaves the pool callback.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// A non-empty parameter description wins outright, and in that case the knowledge-base
			// object is never read.
			if ( StringUtil.StrCmp(GxQuery_Parameter.gxTpr_Description, "") != 0 )
			{
				AV10TranslationCode = GxQuery_Parameter.gxTpr_Description;
			}
			else
			{
				// For example, Type "DataProvider", object Name "Sales" and parameter Name "Year"
				// give "DataProvider,Sales,Year".
				AV10TranslationCode = AV9GXKBObject.gxTpr_Type + "," + AV9GXKBObject.gxTpr_Name + "," + GxQuery_Parameter.gxTpr_Name;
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
			context.Gx_err = 0;
		}
	}
}
