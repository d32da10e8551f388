using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Wraps the proxy's translation helper, which stores an object's text translated into a
	/// language of the model.
	/// </summary>
	[Serializable]
	public class SdtTranslationHelper : GxUserType, IGxExternalObject
	{
		public SdtTranslationHelper( )
		{
		}

		public SdtTranslationHelper( IGxContext context )
		{
			this.context = context;
		}

		static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Gives the translation of the message into the language; false when the model has none.
		/// </summary>
		public  bool gettranslation( SdtGxKBModel gxTp_model ,
		                             String gxTp_langName ,
		                             String gxTp_msg ,
		                             out String gxTp_translation )
		{
			return ((Jalnora.Elderen.WebIdeProxy.Helpers.TranslationHelper)ExternalInstance).GetTranslation((Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance), gxTp_langName, gxTp_msg, out gxTp_translation);
		}

		/// <summary>
		/// Stores the translation of the message into the language; false when the proxy could not.
		/// </summary>
		public  bool settranslation( SdtGxKBModel gxTp_model ,
		                             String gxTp_langName ,
		                             String gxTp_msg ,
		                             String gxTp_translation )
		{
			return ((Jalnora.Elderen.WebIdeProxy.Helpers.TranslationHelper)ExternalInstance).SetTranslation((Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance), gxTp_langName, gxTp_msg, gxTp_translation);
		}

		public Object ExternalInstance
		{
			set {
				TranslationHelper_externalReference = (Jalnora.Elderen.WebIdeProxy.Helpers.TranslationHelper)value;
			}

			get {
				if ( ( TranslationHelper_externalReference == null ) )
				{
					TranslationHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.TranslationHelper();
				}
				return TranslationHelper_externalReference ;
			}

		}

		protected Jalnora.Elderen.WebIdeProxy.Helpers.TranslationHelper TranslationHelper_externalReference=null ;
	}
}
