/*
 * Exposes an OAuth permission filter as a data contract for REST calls by wrapping a
 * SdtOAuthPermissionFilterSDT and forwarding each property to it. The DataMember names and orders
 * set the field names and their order on the wire. Most string getters strip trailing spaces from
 * the wrapped values, but UserName and UserEmail pass through unchanged. The paging fields are
 * exposed as nullable integers so that a missing value maps to zero.
 */
using System;
using System.Web.SessionState;
using Jalnora.Security.API;
using Jalnora.Security.API.Oracle;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[DataContract(Name = @"OAuthPermissionFilterSDT", Namespace = "jalnora.security")]
	public class SdtOAuthPermissionFilterSDT_RESTInterface : GxGenericCollectionItem<SdtOAuthPermissionFilterSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOAuthPermissionFilterSDT_RESTInterface() : base()	{ }

		/// <summary>
		/// Wraps an existing filter, so setters on this object change that same instance.
		/// </summary>
		public SdtOAuthPermissionFilterSDT_RESTInterface(SdtOAuthPermissionFilterSDT psdt) : base(psdt)	{ }


		[DataMember(Name = @"Code", Order = 0)]
		public  string gxTpr_Code

		{
			get { 
				// RTrim removes only trailing padding. Leading spaces survive.
				return StringUtil.RTrim( sdt.gxTpr_Code);
			}
			set { 
				sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name = @"UserGUID", Order = 1)]
		public  string gxTpr_Userguid

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userguid);
			}
			set { 
				sdt.gxTpr_Userguid = value;
			}
		}

		[DataMember(Name = @"UserName", Order = 2)]
		public  string gxTpr_Username

		{
			get { 
				// Returned without trimming, unlike the other strings here.
				return sdt.gxTpr_Username;
			}
			set { 
				sdt.gxTpr_Username = value;
			}
		}

		[DataMember(Name = @"UserEmail", Order = 3)]
		public  string gxTpr_Useremail

		{
			get { 
				return sdt.gxTpr_Useremail;
			}
			set { 
				sdt.gxTpr_Useremail = value;
			}
		}

		[DataMember(Name = @"ClientApplicationId", Order = 4)]
		public  string gxTpr_Clientapplicationid

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Clientapplicationid);
			}
			set { 
				sdt.gxTpr_Clientapplicationid = value;
			}
		}

		[DataMember(Name = @"ClientApplicationGUID", Order = 5)]
		public  string gxTpr_Clientapplicationguid

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Clientapplicationguid);
			}
			set { 
				sdt.gxTpr_Clientapplicationguid = value;
			}
		}

		[DataMember(Name = @"ClientApplicationName", Order = 6)]
		public  string gxTpr_Clientapplicationname

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Clientapplicationname);
			}
			set { 
				sdt.gxTpr_Clientapplicationname = value;
			}
		}

		[DataMember(Name = @"ClientApplicationDescription", Order = 7)]
		public  string gxTpr_Clientapplicationdescription

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Clientapplicationdescription);
			}
			set { 
				sdt.gxTpr_Clientapplicationdescription = value;
			}
		}

		[DataMember(Name = @"PermissionGUID", Order = 8)]
		public  string gxTpr_Permissionguid

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Permissionguid);
			}
			set { 
				sdt.gxTpr_Permissionguid = value;
			}
		}

		[DataMember(Name = @"PermissionName", Order = 9)]
		public  string gxTpr_Permissionname

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Permissionname);
			}
			set { 
				sdt.gxTpr_Permissionname = value;
			}
		}

		[DataMember(Name = @"PermissionDescription", Order = 10)]
		public  string gxTpr_Permissiondescription

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Permissiondescription);
			}
			set { 
				sdt.gxTpr_Permissiondescription = value;
			}
		}

		[DataMember(Name = @"PermissionProgram", Order = 11)]
		public  string gxTpr_Permissionprogram

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Permissionprogram);
			}
			set { 
				sdt.gxTpr_Permissionprogram = value;
			}
		}

		[DataMember(Name = @"Scope", Order = 12)]
		public  string gxTpr_Scope

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Scope);
			}
			set { 
				sdt.gxTpr_Scope = value;
			}
		}

		[DataMember(Name = @"ShowRevoked", Order = 13)]
		public bool gxTpr_Showrevoked
		{
			get { 
				return sdt.gxTpr_Showrevoked;
			}
			set { 
				sdt.gxTpr_Showrevoked = value;
			}

		}

		[DataMember(Name = @"Start", Order = 14)]
		public  Nullable<int> gxTpr_Start

		{
			get { 
				// Always returns a value and never null, because the wrapped count is always
				// present.
				return (int?)sdt.gxTpr_Start;
			}
			set { 
				// A null or absent Start in the request is stored as 0.
				sdt.gxTpr_Start = (int)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = @"Limit", Order = 15)]
		public  Nullable<int> gxTpr_Limit

		{
			get { 
				return (int?)sdt.gxTpr_Limit;
			}
			set { 
				// Like Start, a null Limit is stored as 0.
				sdt.gxTpr_Limit = (int)(value.HasValue ? value.Value : 0);
			}
		}


		#region Native variables

		/// <summary>
		/// A typed view of the base class's Sdt, which all the properties above read and write.
		/// </summary>
		public  SdtOAuthPermissionFilterSDT sdt
		{
			get{
				return (SdtOAuthPermissionFilterSDT)Sdt;
			}
			set{
				Sdt = (GxUserType)value;
			}
		}

		#endregion
		/// <summary>
		/// DataContract deserialization builds the object without running its constructors. Without
		/// this hook, sdt would be null when the first property setter runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtOAuthPermissionFilterSDT() ;
			}
		}
	}
}
