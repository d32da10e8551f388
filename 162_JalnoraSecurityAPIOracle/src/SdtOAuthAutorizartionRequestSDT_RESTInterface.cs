/*
 * Wraps an SdtOAuthAutorizartionRequestSDT for data-contract serialization and forwards ten
 * ordered members to the wrapped object's properties. Text members are right-trimmed on the way
 * out, except RedirectURI, which is passed through unchanged. The Created, Authorized and Revoked
 * timestamps travel as strings and are converted with DateTimeUtil in both directions. checkSdt
 * makes sure a wrapped object exists before any deserialized value is set.
 */
using System;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The Order values 0 to 9 fix the member order in the serialized form, and the contract
	/// namespace matches the other wrapper.
	/// </summary>
	[DataContract(Name=@"OAuthAutorizartionRequestSDT", Namespace="jalnora.security")]
	public class SdtOAuthAutorizartionRequestSDT_RESTInterface : GxGenericCollectionItem<SdtOAuthAutorizartionRequestSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOAuthAutorizartionRequestSDT_RESTInterface() : base()
		{		
		}

		public SdtOAuthAutorizartionRequestSDT_RESTInterface(SdtOAuthAutorizartionRequestSDT psdt) : base(psdt)
		{	
		}

		[DataMember(Name=@"Id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Id) ;
			}
			set { 
				 sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name=@"ApplicationId", Order=1)]
		public  string gxTpr_Applicationid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Applicationid) ;
			}
			set { 
				 sdt.gxTpr_Applicationid = value;
			}
		}

		[DataMember(Name=@"Scope", Order=2)]
		public  string gxTpr_Scope
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Scope) ;
			}
			set { 
				 sdt.gxTpr_Scope = value;
			}
		}

		/// <summary>
		/// Returned without RTrim, so trailing spaces in the redirect URI are kept, unlike in the
		/// other text members.
		/// </summary>
		[DataMember(Name=@"RedirectURI", Order=3)]
		public  string gxTpr_Redirecturi
		{
			get { 
				return sdt.gxTpr_Redirecturi ;
			}
			set { 
				 sdt.gxTpr_Redirecturi = value;
			}
		}

		[DataMember(Name=@"ResponseType", Order=4)]
		public  string gxTpr_Responsetype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Responsetype) ;
			}
			set { 
				 sdt.gxTpr_Responsetype = value;
			}
		}

		[DataMember(Name=@"AccessToken", Order=5)]
		public  string gxTpr_Accesstoken
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Accesstoken) ;
			}
			set { 
				 sdt.gxTpr_Accesstoken = value;
			}
		}

		[DataMember(Name=@"PermissionCode", Order=6)]
		public  string gxTpr_Permissioncode
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Permissioncode) ;
			}
			set { 
				 sdt.gxTpr_Permissioncode = value;
			}
		}

		/// <summary>
		/// The getter turns the wrapped timestamp into text with TToC2, and the setter parses text
		/// back with CToT2; Authorized and Revoked below work the same way.
		/// </summary>
		[DataMember(Name=@"Created", Order=7)]
		public  string gxTpr_Created
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Created) ;
			}
			set { 
				 sdt.gxTpr_Created = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name=@"Authorized", Order=8)]
		public  string gxTpr_Authorized
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Authorized) ;
			}
			set { 
				 sdt.gxTpr_Authorized = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name=@"Revoked", Order=9)]
		public  string gxTpr_Revoked
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Revoked) ;
			}
			set { 
				 sdt.gxTpr_Revoked = DateTimeUtil.CToT2( value);
			}
		}

		/// <summary>
		/// Typed view of the base class's Sdt, which every member above forwards to.
		/// </summary>
		public  SdtOAuthAutorizartionRequestSDT sdt
		{
			get { 
				return (SdtOAuthAutorizartionRequestSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Runs before any member is set during deserialization. DataContractSerializer skips
		/// constructors, so this creates the wrapped object that the setters need.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtOAuthAutorizartionRequestSDT() ;
			}
		}
	}
}
