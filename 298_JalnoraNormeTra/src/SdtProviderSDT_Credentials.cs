/*
 * Holds a user and token string pair and exposes it in three serialized forms: XML/SOAP through
 * the attributed properties of SdtProviderSDT_Credentials, JSON through ToJSON, and a
 * data-contract REST form through the wrapper class, which reads and writes the same wrapped
 * instance. Setters record each change by property name through SetDirty.
 */
using System;
using System.Collections;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Services;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace Jalnora.NormeTra
{
   [Serializable]
	[XmlType(TypeName="ProviderSDT.Credentials" , Namespace="Jalnora.NormeTra" )]
	[XmlRoot(ElementName="ProviderSDT.Credentials")]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtProviderSDT_Credentials : GxUserType
	{
		/// <summary>
		/// Shared by every instance and created empty on the first JsonMap call; nothing in this
		/// class adds entries, so lookups here return null.
		/// </summary>
		private static Hashtable mapper ;
		protected string gxTv_SdtProviderSDT_Credentials_User ;
		protected string gxTv_SdtProviderSDT_Credentials_Token ;

		public SdtProviderSDT_Credentials( )
		{
			gxTv_SdtProviderSDT_Credentials_User = "" ;
			gxTv_SdtProviderSDT_Credentials_Token = "" ;
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one keeps the given context before initialize
		/// resets both strings to empty.
		/// </summary>
		public SdtProviderSDT_Credentials (  IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}

		public override void ToJSON( )
		{
			ToJSON( true) ;
		}

		public override void ToJSON( bool includeState )
		{
			// Keys are lowercase "user" and "token", matching the XML and data-contract element
			// names.
			AddObjectProperty("user", gxTpr_User, false);

			AddObjectProperty("token", gxTpr_Token, false);
			return  ;
		}



		[  SoapElement( ElementName = "user" )]
		[  XmlElement( ElementName = "user"   )]
		public string gxTpr_User
		{
			get {
				return gxTv_SdtProviderSDT_Credentials_User ;
			}

			set {
				gxTv_SdtProviderSDT_Credentials_User = (string)(value);
				SetDirty("User");
			}
		}

		[  XmlElement( ElementName = "token"  )]
		[  SoapElement( ElementName = "token"  )]
		public string gxTpr_Token
		{
			get {
				return gxTv_SdtProviderSDT_Credentials_Token ;
			}

			set {
				gxTv_SdtProviderSDT_Credentials_Token = (string)(value);
				SetDirty("Token");
			}
		}



		public override bool ShouldSerializeSdtJson( )
		{
			return true;
		}



		public void initialize( )
		{
			gxTv_SdtProviderSDT_Credentials_User = "";
			gxTv_SdtProviderSDT_Credentials_Token = "";
			return  ;
		}

	}

	[DataContract(Name = @"ProviderSDT.Credentials", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtProviderSDT_Credentials_RESTInterface : GxGenericCollectionItem<SdtProviderSDT_Credentials>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtProviderSDT_Credentials_RESTInterface( ) : base()
		{	
		}

		public SdtProviderSDT_Credentials_RESTInterface( SdtProviderSDT_Credentials psdt ) : base(psdt)
		{	
		}


		[DataMember( Name = "user" , Order = 0 )]
		public  string gxTpr_User
		{
			get{
					// Trailing spaces are trimmed on read only; the setter stores the value as
					// given, so the wrapped object can still hold them.
					return StringUtil.RTrim( sdt.gxTpr_User) ;
				}

				set{
					 sdt.gxTpr_User = value;
				}
		}
		[DataMember( Name = "token" , Order = 1 )]
		public  string gxTpr_Token
		{
			get{
					return StringUtil.RTrim( sdt.gxTpr_Token) ;
				}

				set{
					 sdt.gxTpr_Token = value;
				}
		}
		public SdtProviderSDT_Credentials sdt
		{
			get{ 
				return (SdtProviderSDT_Credentials)Sdt;
			}
			set{ 
				Sdt = value;
			}
		}
		/// <summary>
		/// Runs before data-contract deserialization fills the members, creating an empty
		/// credentials object if none is wrapped so the forwarding setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtProviderSDT_Credentials() ;
			}
		}
	}

}
