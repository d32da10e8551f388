/*
 * Derives a text code for a knowledge-base object. The code is the object's description when that
 * is non-empty, and otherwise its type and name joined by a comma. execute and executeUdp copy the
 * input into fields and reset the output. They then call initialize and executePrivate, which
 * computes the code and runs cleanup, and finally read the result back from the field.
 * executeSubmit instead prepares a fresh instance with the caller's submit configuration and runs
 * it on a thread-pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
	public class GxKbObjectTranslationCode : GXProcedure
	{
		/// <summary>
		/// The standalone constructor creates its own context, so IsMain is true and cleanup closes
		/// that context's connections.
		/// </summary>
		public GxKbObjectTranslationCode( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// The nested constructor shares the caller's context, so IsMain is false and cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public GxKbObjectTranslationCode( IGxContext context )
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
			GxKbObjectTranslationCode objgetgxkbobjectdsctranslationcode;
			objgetgxkbobjectdsctranslationcode = new GxKbObjectTranslationCode();
			objgetgxkbobjectdsctranslationcode.GxKBObject = aP0_GxKBObject;
			objgetgxkbobjectdsctranslationcode.AV9TranslationCode = "" ;
			objgetgxkbobjectdsctranslationcode.context.SetSubmitInitialConfig(context);
			objgetgxkbobjectdsctranslationcode.initialize();
         // The worker instance, not this one, is the object passed to executePrivateCatch as its
         // state.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),(object)(objgetgxkbobjectdsctranslationcode));
			aP1_TranslationCode=this.AV9TranslationCode;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((GxKbObjectTranslationCode)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the worker thread are written to the event log and then thrown
				// again.
				GXUtil.SaveToEventLog("GXquery40U2HF",e);
				throw e;
			}
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(GxKBObject.gxTpr_Description, "") != 0 )
			{
				AV9TranslationCode = GxKBObject.gxTpr_Description;
			}
			else
			{
				// Example: an empty description with type "T" and name "Orders" gives "T,Orders".
				AV9TranslationCode = GxKBObject.gxTpr_Type+","+GxKBObject.gxTpr_Name;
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

		private string AV9TranslationCode ;
		private string aP1_TranslationCode ;
		private SdtGxKBObject GxKBObject ;
	}

}
