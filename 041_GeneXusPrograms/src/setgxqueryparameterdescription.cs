using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Sets a query parameter's description, as setgxkbobjectdescription does for an object: with a
	/// translation type other than "No translation" it is stored as the translation of the
	/// parameter's description in the context's language (getgxqueryparameterdsctranslationcode);
	/// if that fails, or without translation, it is written into the parameter.
	/// </summary>
	public class setgxqueryparameterdescription : GXProcedure
	{
		public setgxqueryparameterdescription( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_MetaId ,
							 string aP1_TranslationType ,
							 SdtGxKBObject aP2_GxKBObject ,
							 SdtGxQuery_Parameter aP3_GxQuery_Parameter ,
							 string aP4_Description )
		{
			context.Gx_err = 0;
			bool OK = false;
			if ( StringUtil.StrCmp(aP1_TranslationType, "No translation") != 0 )
			{
				SdtGxContext GxContext = new SdtGxContext(context);
				new getgxcontext(context ).execute( out  GxContext) ;
				SdtGxKBModel DesignModel = new SdtGxKBModel(context);
				new getdesignmodel(context ).execute( aP0_MetaId, GxContext, out  DesignModel) ;
				string TranslationCode;
				new getgxqueryparameterdsctranslationcode(context ).execute( aP2_GxKBObject, aP3_GxQuery_Parameter, out  TranslationCode) ;
				OK = new SdtTranslationHelper(context).settranslation(DesignModel, context.GetLanguage( ), TranslationCode, aP4_Description) ;
			}
			if ( ! OK )
			{
				aP3_GxQuery_Parameter.gxTpr_Description = aP4_Description;
			}
			exitApplication();
		}

		public override void initialize( )
		{
		}
	}

}
