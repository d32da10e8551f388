using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Sets a transaction attribute's description, as setgxkbobjectdescription does for an object:
	/// with the metadata's translation type other than "No translation" it is stored as the
	/// translation of the attribute's description in the context's language
	/// (getgxtransactionattributedsctranslationcode); if that fails, or without translation, it is
	/// written into the attribute.
	/// </summary>
	public class setgxtransactionattributedescription : GXProcedure
	{
		public setgxtransactionattributedescription( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_MetaId ,
							 SdtGxTransactionAttribute aP1_GxTransactionAttribute ,
							 string aP2_Description )
		{
			context.Gx_err = 0;
			SdtGxContext GxContext = new SdtGxContext(context);
			new getgxcontext(context ).execute( out  GxContext) ;
			string TranslationType;
			new gettranslationtype(context ).execute( aP0_MetaId, GxContext, out  TranslationType) ;
			bool OK = false;
			if ( StringUtil.StrCmp(TranslationType, "No translation") != 0 )
			{
				SdtGxKBModel DesignModel = new SdtGxKBModel(context);
				new getdesignmodel(context ).execute( aP0_MetaId, GxContext, out  DesignModel) ;
				string TranslationCode;
				new getgxtransactionattributedsctranslationcode(context ).execute( aP1_GxTransactionAttribute, out  TranslationCode) ;
				OK = new SdtTranslationHelper(context).settranslation(DesignModel, context.GetLanguage( ), TranslationCode, aP2_Description) ;
			}
			if ( ! OK )
			{
				aP1_GxTransactionAttribute.gxTpr_Description = aP2_Description;
			}
			exitApplication();
		}

		public override void initialize( )
		{
		}
	}

}
