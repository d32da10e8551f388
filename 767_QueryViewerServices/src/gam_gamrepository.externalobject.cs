/*
 * Wraps a GeneXus.Security GAMRepository so GeneXus code can validate an access token and log out.
 * Both methods first create their out values, then call the repository and place the returned
 * session and error list inside those wrappers. The boolean from the repository is returned as is.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace QueryViewer.Services
{
    [Serializable]
	public class SdtGAMRepository : GxUserType , IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;

		[System.Xml.Serialization.SoapIgnore][System.Xml.Serialization.XmlIgnore]
		static GXTypeInfo _typeProps;

		protected GeneXus.Security.GAMRepository GAMRepository_externalReference=null;

		public SdtGAMRepository()
		{
		}

		public SdtGAMRepository(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}

			return (string)mapper[value];
		}

		/// <summary>
		/// The out session and errors are replaced by fresh objects on every call, so values from
		/// an earlier call are not kept.
		/// </summary>
		public bool validaccesstoken(String gxTp_AccessToken
		,out SdtGAMSession gxTp_Session
		,out GXExternalCollection<SdtGAMError> gxTp_Errors )
		{
			gxTp_Session = new SdtGAMSession(context);
			gxTp_Errors = new GXExternalCollection<SdtGAMError>( context, "SdtGAMError",  "QueryViewer.Services");
			if (GAMRepository_externalReference==null)
			{
				GAMRepository_externalReference = new GeneXus.Security.GAMRepository(context);
			}
			GeneXus.Security.GAMSession gxTv_gxSDTToCLRValue0;
			bool returnvalidaccesstoken;
			returnvalidaccesstoken = false;
			System.Collections.Generic.List<GeneXus.Security.GAMError> gxTv_gxSDTToCLRValue1;
			returnvalidaccesstoken = GAMRepository_externalReference.ValidAccessToken(gxTp_AccessToken, out gxTv_gxSDTToCLRValue0, out gxTv_gxSDTToCLRValue1);
			gxTp_Session.ExternalInstance = gxTv_gxSDTToCLRValue0;
			// The repository's List of GAMError is converted to the internal collection form, so
			// each item is reached as a SdtGAMError through gxTp_Errors.
			gxTp_Errors.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GeneXus.Security.GAMError>), gxTv_gxSDTToCLRValue1));

			return returnvalidaccesstoken;
		}

		/// <summary>
		/// Logs out through the same wrapped repository and reports errors the same way as
		/// validaccesstoken, without a session value.
		/// </summary>
		public bool logout(out GXExternalCollection<SdtGAMError> gxTp_Errors )
		{
			gxTp_Errors = new GXExternalCollection<SdtGAMError>( context, "SdtGAMError",  "QueryViewer.Services");
			if (GAMRepository_externalReference==null)
			{
				GAMRepository_externalReference = new GeneXus.Security.GAMRepository(context);
			}
			bool returnlogout;
			returnlogout = false;
			System.Collections.Generic.List<GeneXus.Security.GAMError> gxTv_gxSDTToCLRValue0;
			returnlogout = GAMRepository_externalReference.Logout(out gxTv_gxSDTToCLRValue0);
			gxTp_Errors.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<GeneXus.Security.GAMError>), gxTv_gxSDTToCLRValue0));

			return returnlogout;
		}

		/// <summary>
		/// The repository is created here and in both methods with this instance's context; the
		/// setter accepts only a GAMRepository.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if (GAMRepository_externalReference==null)
				{
					GAMRepository_externalReference = new GeneXus.Security.GAMRepository(context);
				}
				return GAMRepository_externalReference;
			}
			set { 
				GAMRepository_externalReference = (GeneXus.Security.GAMRepository)value;
			}
		}

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		public void initialize()
		{

			return  ;
		}
	}
}
