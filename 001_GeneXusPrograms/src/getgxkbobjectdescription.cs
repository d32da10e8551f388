/*
 * Gives the display description of a knowledge-base object for a given translation type. With the
 * exact type "No translation" it returns the object's own description unchanged. With any other
 * type it gets the object's translation code and passes that code, the type and the plain
 * description to gettranslateddescription, which returns the text to show. Every entry point
 * stores its inputs, calls initialize and then runs executePrivate, which ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class getgxkbobjectdescription : GXProcedure
	{
		public getgxkbobjectdescription( )
		{
			// Standalone use: this instance creates and owns its context, so cleanup will close
			// the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getgxkbobjectdescription(IGxContext context )
		{
			// Nested use: the caller's context is shared, and cleanup leaves its connections open.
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
			// The result is reset on every call, so it never carries text over from an earlier run
			// of this instance.
			this.AV10TranslatedDescription = "" ;
			initialize();
			executePrivate();
			aP2_TranslatedDescription=this.AV10TranslatedDescription;
		}

		public string executeUdp( SdtGxKBObject aP0_GxKBObject ,
								  string aP1_TranslationType )
		{
			this.GxKBObject = aP0_GxKBObject;
			this.AV9TranslationType = aP1_TranslationType;
			this.AV10TranslatedDescription = "" ;
			initialize();
			executePrivate();
			aP2_TranslatedDescription=this.AV10TranslatedDescription;
			return AV10TranslatedDescription ;
		}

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
			// The work runs on a pool thread in a separate instance. The out value comes from this
			// instance's field right after queuing, not from the background run.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objgetgxkbobjectdescription);
			aP2_TranslatedDescription=this.AV10TranslatedDescription;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getgxkbobjectdescription)stateInfo).executePrivate();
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
			if ( StringUtil.StrCmp(AV9TranslationType, "No translation") != 0 )
			{
				// Any type whose StrCmp against "No translation" is nonzero takes this branch, so
				// an empty type is also treated as a translation type.
				GXt_char1 = AV10TranslatedDescription;
				GXt_char2 = AV10TranslatedDescription;
				// The object's translation code lands in GXt_char2 and becomes the lookup key for
				// the next call.
				new GeneXus.Programs.getgxkbobjectdsctranslationcode(context ).execute(  GxKBObject, out  GXt_char2) ;
				// The object's plain description goes in as the default, which
				// gettranslateddescription returns when its helper finds no translation.
				new GeneXus.Programs.gettranslateddescription(context ).execute(  GXt_char2,  AV9TranslationType,  GxKBObject.gxTpr_Description, out  GXt_char1) ;
				AV10TranslatedDescription = GXt_char1;
			}
			else
			{
				// With "No translation" no helper procedure runs, and the stored description is
				// returned as it is.
				AV10TranslatedDescription = GxKBObject.gxTpr_Description;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
			GXt_char1 = "";
			GXt_char2 = "";
			/* GeneXus formulas. */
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
