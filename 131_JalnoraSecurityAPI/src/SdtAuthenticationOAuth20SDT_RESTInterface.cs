/*
 * Exposes an OAuth 2.0 settings object to REST callers as a data contract. Each DataMember
 * property reads or writes the matching property of the wrapped SdtAuthenticationOAuth20SDT held
 * through the base class, so the wrapper keeps no values of its own. The nested Authorize, Token
 * and UserInfo sections are wrapped in their own REST interface types on read and unwrapped on
 * write.
 */
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
namespace Jalnora.Security.API
{
	[DataContract(Name="AuthenticationOAuth20SDT", Namespace="jalnora.security")]
	public class SdtAuthenticationOAuth20SDT_RESTInterface : GxGenericCollectionItem<SdtAuthenticationOAuth20SDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAuthenticationOAuth20SDT_RESTInterface( ) : base()
		{	
		}

		public SdtAuthenticationOAuth20SDT_RESTInterface( SdtAuthenticationOAuth20SDT psdt ) : base(psdt)
		{	
		} 

		[DataMember( Name = "ClientId_Name" , Order = 0 )]

		public  string gxTpr_Clientid_name
		{
			get { 
				// Name members return the stored text with trailing blanks removed by
				// StringUtil.RTrim. The matching _Value members below return their text as stored.
				// Setters store whatever arrives, untrimmed.
				return StringUtil.RTrim( sdt.gxTpr_Clientid_name);

			}
			set { 
				sdt.gxTpr_Clientid_name = value;
			}
		}


		[DataMember( Name = "ClientId_Value" , Order = 1 )]

		public  string gxTpr_Clientid_value
		{
			get { 
				return sdt.gxTpr_Clientid_value;

			}
			set { 
				sdt.gxTpr_Clientid_value = value;
			}
		}


		[DataMember( Name = "ClientSecret_Name" , Order = 2 )]

		public  string gxTpr_Clientsecret_name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Clientsecret_name);

			}
			set { 
				sdt.gxTpr_Clientsecret_name = value;
			}
		}


		[DataMember( Name = "ClientSecret_Value" , Order = 3 )]

		public  string gxTpr_Clientsecret_value
		{
			get { 
				return sdt.gxTpr_Clientsecret_value;

			}
			set { 
				sdt.gxTpr_Clientsecret_value = value;
			}
		}


		[DataMember( Name = "RedirectURL_Name" , Order = 4 )]

		public  string gxTpr_Redirecturl_name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Redirecturl_name);

			}
			set { 
				sdt.gxTpr_Redirecturl_name = value;
			}
		}


		[DataMember( Name = "RedirectURL_Value" , Order = 5 )]

		public  string gxTpr_Redirecturl_value
		{
			get { 
				return sdt.gxTpr_Redirecturl_value;

			}
			set { 
				sdt.gxTpr_Redirecturl_value = value;
			}
		}


		[DataMember( Name = "Authorize" , Order = 6 )]

		public  SdtAuthenticationOAuth20AuthorizeSDT_RESTInterface gxTpr_Authorize
		{
			get { 
				// Each read builds a fresh wrapper around the current inner Authorize object. The
				// setter stores value.sdt, so assigning null throws a NullReferenceException
				// rather than clearing the section. Token and UserInfo follow the same pattern.
				return new SdtAuthenticationOAuth20AuthorizeSDT_RESTInterface(sdt.gxTpr_Authorize);

			}
			set { 
				sdt.gxTpr_Authorize = value.sdt;
			}
		}



		[DataMember( Name = "Token" , Order = 7 )]

		public  SdtAuthenticationOAuth20TokenSDT_RESTInterface gxTpr_Token
		{
			get { 
				return new SdtAuthenticationOAuth20TokenSDT_RESTInterface(sdt.gxTpr_Token);

			}
			set { 
				sdt.gxTpr_Token = value.sdt;
			}
		}



		[DataMember( Name = "UserInfo" , Order = 8 )]

		public  SdtAuthenticationOAuth20UserInfoSDT_RESTInterface gxTpr_Userinfo
		{
			get { 
				return new SdtAuthenticationOAuth20UserInfoSDT_RESTInterface(sdt.gxTpr_Userinfo);

			}
			set { 
				sdt.gxTpr_Userinfo = value.sdt;
			}
		}



		public SdtAuthenticationOAuth20SDT sdt
		{
			get { 
				// Casts the base class's untyped Sdt to the concrete type that every member above
				// dereferences.
				return (SdtAuthenticationOAuth20SDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// DataContractSerializer does not run constructors when it deserializes. This callback
			// therefore creates an empty inner object before any DataMember setter writes through
			// sdt; without it, the first setter would dereference null.
			if ( sdt == null )
			{
				sdt = new SdtAuthenticationOAuth20SDT() ;
			}
		}
	}
}
