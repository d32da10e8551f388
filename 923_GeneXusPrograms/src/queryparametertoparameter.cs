using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Turns a query object's parameter into a query parameter: its name, type, value and whether
	/// it takes a collection, and its description as getgxkbobjectdescription gives an object's,
	/// translated through the parameter's translation code unless the translation type is "No
	/// translation". The reverse of loadqueryparameters with setgxqueryparameterdescription.
	/// </summary>
	public class queryparametertoparameter : GXProcedure
	{
		public queryparametertoparameter( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public queryparametertoparameter( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtGxKBObject aP0_GxKBObject ,
							 SdtGxQuery_Parameter aP1_GxQuery_Parameter ,
							 string aP2_TranslationType ,
							 out SdtGXqueryParameter aP3_QueryParameter )
		{
			this.GxKBObject = aP0_GxKBObject;
			this.GxQuery_Parameter = aP1_GxQuery_Parameter;
			this.AV9TranslationType = aP2_TranslationType;
			this.AV10QueryParameter = new SdtGXqueryParameter(context) ;
			initialize();
			executePrivate();
			aP3_QueryParameter=this.AV10QueryParameter;
		}

		private void executePrivate( )
		{
			AV10QueryParameter.gxTpr_Name = GxQuery_Parameter.gxTpr_Name;
			if ( StringUtil.StrCmp(AV9TranslationType, "No translation") != 0 )
			{
				new getgxqueryparameterdsctranslationcode(context ).execute(  GxKBObject,  GxQuery_Parameter, out  GXt_char1) ;
				new gettranslateddescription(context ).execute(  GXt_char1,  AV9TranslationType,  GxQuery_Parameter.gxTpr_Description, out  GXt_char2) ;
				AV10QueryParameter.gxTpr_Description = GXt_char2;
			}
			else
			{
				AV10QueryParameter.gxTpr_Description = GxQuery_Parameter.gxTpr_Description;
			}
			AV10QueryParameter.gxTpr_Type = GxQuery_Parameter.gxTpr_Type;
			AV10QueryParameter.gxTpr_Iscollection = GxQuery_Parameter.gxTpr_Iscollection;
			AV10QueryParameter.gxTpr_Value = GxQuery_Parameter.gxTpr_Value;
			cleanup();
		}

		public void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			GXt_char1 = "";
			GXt_char2 = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV9TranslationType ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private SdtGxKBObject GxKBObject ;
		private SdtGxQuery_Parameter GxQuery_Parameter ;
		private SdtGXqueryParameter AV10QueryParameter ;
	}

}
