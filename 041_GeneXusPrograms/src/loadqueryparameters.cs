/*
 * Copies a list of GXquery parameters into the structure of a query object. Parameters already
 * present under the same name are updated, and the rest are created. It first gets a GxContext and
 * then, using the meta id, the translation type, which setgxqueryparameterdescription uses to
 * store each description. Name, type, collection flag and value are then set directly. Nothing is
 * returned; the effect is on the query object that was passed in.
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
	public class loadqueryparameters : GXProcedure
	{
		public loadqueryparameters()
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public loadqueryparameters( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
					     SdtGxQueryObject aP1_GxQueryObject ,
					     GeneXus.Utils.IGxCollection aP2_QueryParameters )
		{
			this.AV15MetaId = aP0_MetaId;
			this.GxQueryObject = aP1_GxQueryObject;
			this.AV9QueryParameters = aP2_QueryParameters;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_MetaId ,
								   SdtGxQueryObject aP1_GxQueryObject ,
								   GeneXus.Utils.IGxCollection aP2_QueryParameters )
		{
			loadqueryparameters objloadqueryparameters;
			objloadqueryparameters = new loadqueryparameters();
			objloadqueryparameters.AV15MetaId = aP0_MetaId;
			objloadqueryparameters.GxQueryObject = aP1_GxQueryObject;
			objloadqueryparameters.AV9QueryParameters = aP2_QueryParameters;
			objloadqueryparameters.context.SetSubmitInitialConfig(context);
			objloadqueryparameters.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objloadqueryparameters);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((loadqueryparameters)stateInfo).executePrivate();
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
         // The context is fetched before gettranslationtype because that call takes it as input.
         new getgxcontext(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         GXt_char2 = AV16TranslationType;
         // Looked up once per run, since the same translation type applies to every parameter.
         new gettranslationtype(context ).execute(  AV15MetaId,  GxContext, out  GXt_char2) ;
         AV16TranslationType = GXt_char2;
         AV19GXV1 = 1;
         while ( AV19GXV1 <= AV9QueryParameters.Count )
         {
            AV8QueryParameter = ((SdtGXqueryParameter)AV9QueryParameters.Item(AV19GXV1));
            // Matching is by name, so a name listed twice updates the same entry twice and the
            // later values win.
            if ( ! GxQueryObject.gxTpr_Structure.existsqueryparameter(  AV8QueryParameter.gxTpr_Name) )
            {
               // A name not yet in the structure gets a new parameter from the structure's own
               // newqueryparameter.
               GxQuery_Parameter = GxQueryObject.gxTpr_Structure.newqueryparameter();
            }
            else
            {
               GxQuery_Parameter = GxQueryObject.gxTpr_Structure.getqueryparameter(  AV8QueryParameter.gxTpr_Name);
            }
            // Set even for existing parameters, where it rewrites the same name.
            GxQuery_Parameter.gxTpr_Name = AV8QueryParameter.gxTpr_Name;
            // The description is not assigned directly. The called procedure receives the meta id,
            // the translation type and the query object as a knowledge base object, and decides
            // how to store it.
            new setgxqueryparameterdescription(context ).execute(  AV15MetaId,  AV16TranslationType,  GxQueryObject.asgxkbobject(),  GxQuery_Parameter,  AV8QueryParameter.gxTpr_Description) ;
            GxQuery_Parameter.gxTpr_Type = AV8QueryParameter.gxTpr_Type;
            GxQuery_Parameter.gxTpr_Iscollection = AV8QueryParameter.gxTpr_Iscollection;
            GxQuery_Parameter.gxTpr_Value = AV8QueryParameter.gxTpr_Value;
            AV19GXV1 = (int)(AV19GXV1+1);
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
			AV16TranslationType = "";
			GXt_char2 = "";
			AV8QueryParameter = new SdtGXqueryParameter(context);
			GxQuery_Parameter = new SdtGxQuery_Parameter(context);
			context.Gx_err = 0;
			}

		private int AV19GXV1 ;
		private string AV15MetaId ;
		private string AV16TranslationType ;
		private string GXt_char2 ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
		private GeneXus.Utils.IGxCollection AV9QueryParameters ;
		private SdtGxContext GxContext ;
		private SdtGxContext GXt_SdtGxContext1 ;
		private SdtGxQueryObject GxQueryObject ;
		private SdtGxQuery_Parameter GxQuery_Parameter ;
		private SdtGXqueryParameter AV8QueryParameter ;
	}

}
