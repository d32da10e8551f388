/*
 * Exposes a role application parameter record and its nested property rows as data contracts for
 * REST and JSON exchange, each wrapping an inner object held by the GxGenericCollectionItem base.
 * Every serialized member reads from and writes to that inner object, turning numeric ids and
 * timestamps into strings and back. The Prop member presents the inner property list as a
 * collection of the nested wrapper type, so a parameter and its properties travel as one document.
 * Before deserialization fills any member, checkSdt creates an empty inner object so the setters
 * have somewhere to write.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	[DataContractAttribute(Name="RoleAppPrm", Namespace="jalnora.security")]
	public class SdtRoleAppPrm_RESTInterface : GxGenericCollectionItem<SdtRoleAppPrm>, System.Web.SessionState.IRequiresSessionState
	{
       public SdtRoleAppPrm_RESTInterface( ): base()
		{
		}

		public SdtRoleAppPrm_RESTInterface( SdtRoleAppPrm psdt ): base(psdt)
		{
		}

		[DataMemberAttribute( Name = "RepId", Order = 0 )]
		[GxSeudo()]
		public  string gxTpr_Repid
		{
			get { 
				// Formats the id as a decimal of width 9 with no decimals, then LTrim drops the
				// leading padding, so 42 is sent as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}
			set { 
				// Parses with "." as the decimal separator, and the int cast truncates, so "7.9"
				// is stored as 7.
				sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}
		
		}

		[DataMemberAttribute( Name = "RoleId", Order = 1 )]
		[GxSeudo()]
		public  string gxTpr_Roleid
		{
			get { 
				// Same conversion as RepId, but with width 12 to fit long ids.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Roleid), 12, 0));
			}
			set { 
				sdt.gxTpr_Roleid = (long)(NumberUtil.Val( value, "."));
			}
		
		}

		[DataMemberAttribute( Name = "AppId", Order = 2 )]
		[GxSeudo()]
		public  string gxTpr_Appid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appid), 12, 0));
			}
			set { 
				sdt.gxTpr_Appid = (long)(NumberUtil.Val( value, "."));
			}
		
		}

		[DataMemberAttribute( Name = "AppPrmGUID", Order = 3 )]
		[GxSeudo()]
		public  string gxTpr_Appprmguid
		{
			get { 
				// RTrim strips trailing blanks from the stored text on the way out, while the
				// setter stores incoming text unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Appprmguid);
			}
			set { 
				sdt.gxTpr_Appprmguid = value;
			}
		
		}

		[DataMemberAttribute( Name = "AppPrmName", Order = 4 )]
		[GxSeudo()]
		public  string gxTpr_Appprmname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Appprmname);
			}
			set { 
				sdt.gxTpr_Appprmname = value;
			}
		
		}

		[DataMemberAttribute( Name = "AppPrmDsc", Order = 5 )]
		[GxSeudo()]
		public  string gxTpr_Appprmdsc
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Appprmdsc);
			}
			set { 
				sdt.gxTpr_Appprmdsc = value;
			}
		
		}

		[DataMemberAttribute( Name = "RoleAppPrmToken", Order = 6 )]
		[GxSeudo()]
		public  string gxTpr_Roleappprmtoken
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Roleappprmtoken);
			}
			set { 
				sdt.gxTpr_Roleappprmtoken = value;
			}
		
		}

		[DataMemberAttribute( Name = "RoleAppPrmType", Order = 7 )]
		[GxSeudo()]
		public  string gxTpr_Roleappprmtype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Roleappprmtype);
			}
			set { 
				sdt.gxTpr_Roleappprmtype = value;
			}
		
		}

		[DataMemberAttribute( Name = "RoleAppPrmInh", Order = 8 )]
		[GxSeudo()]
		public  bool gxTpr_Roleappprminh
		{
			get { 
				return sdt.gxTpr_Roleappprminh;
			}
			set { 
				sdt.gxTpr_Roleappprminh = value;
			}
		
		}

		[DataMemberAttribute( Name = "Prop", Order = 9 )]
		public GxGenericCollection<SdtRoleAppPrm_Property_RESTInterface> gxTpr_Prop
		{
			get { 
				// Each read builds a new wrapper collection over the inner property list.
				return new GxGenericCollection<SdtRoleAppPrm_Property_RESTInterface>(sdt.gxTpr_Prop);
			}
			set { 
				// The incoming collection loads its items through the inner list, so the inner
				// object keeps its own list instance rather than having it replaced.
				value.LoadCollection(sdt.gxTpr_Prop);
			}
		
		}

      [DataMemberAttribute( Name = "RoleAppPrmCreDate", Order = 10 )]
		[GxSeudo()]
		public  string gxTpr_Roleappprmcredate
		{
			get { 
				// TToC2 renders the timestamp as text, and the setter parses it back with CToT2.
				return DateTimeUtil.TToC2( sdt.gxTpr_Roleappprmcredate);
			}
			set { 
				
				sdt.gxTpr_Roleappprmcredate = DateTimeUtil.CToT2( value);
			}
		
		}

		[DataMemberAttribute( Name = "RoleAppPrmCreUser", Order = 11 )]
		[GxSeudo()]
		public  string gxTpr_Roleappprmcreuser
		{
			get { 
				// Unlike the trimmed text fields above, the user name passes through without
				// RTrim.
				return sdt.gxTpr_Roleappprmcreuser;
			}
			set { 
				sdt.gxTpr_Roleappprmcreuser = value;
			}
		
		}

		[DataMemberAttribute( Name = "RoleAppPrmUpdDate", Order = 12 )]
		[GxSeudo()]
		public  string gxTpr_Roleappprmupddate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Roleappprmupddate);
			}
			set { 
				
				sdt.gxTpr_Roleappprmupddate = DateTimeUtil.CToT2( value);
			}
		
		}

		[DataMemberAttribute( Name = "RoleAppPrmUpdUser", Order = 13 )]
		[GxSeudo()]
		public  string gxTpr_Roleappprmupduser
		{
			get { 
				return sdt.gxTpr_Roleappprmupduser;
			}
			set { 
				sdt.gxTpr_Roleappprmupduser = value;
			}
		
		}


		/// <summary>
		/// Typed view of the base class's Sdt, which holds the wrapped record that every property
		/// reads and writes.
		/// </summary>
		public SdtRoleAppPrm sdt
		{
			get { 
				return (SdtRoleAppPrm)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data contract serializer does not run constructors, so without this step sdt would
		/// be null and the first member setter would throw.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRoleAppPrm() ;
			}
		}

		#region Json
		/// <summary>
		/// Cached hash text, serialized as gx_md5_hash.
		/// </summary>
		private string md5Hash;
		[DataMemberAttribute(Name = "gx_md5_hash", Order=34)]
		public string Hash
		{
			get {
				// Computed once by getHash when the cache compares equal to null. A value already
				// set, such as one read from incoming JSON, is returned as it is.
				if (StringUtil.StrCmp(md5Hash, null) == 0)
					md5Hash = getHash();
				return md5Hash;
			}

			set { md5Hash = value; }
		}


		#endregion
	}
	/// <summary>
	/// Same wrapping pattern for one property row, the item type of the parent's Prop collection.
	/// </summary>
	[DataContractAttribute(Name="RoleAppPrm.Property", Namespace="jalnora.security")]
	public class SdtRoleAppPrm_Property_RESTInterface : GxGenericCollectionItem<SdtRoleAppPrm_Property>, System.Web.SessionState.IRequiresSessionState
	{
       public SdtRoleAppPrm_Property_RESTInterface( ): base()
		{
		}

		public SdtRoleAppPrm_Property_RESTInterface( SdtRoleAppPrm_Property psdt ): base(psdt)
		{
		}

		[DataMemberAttribute( Name = "RoleAppPrmPropId", Order = 0 )]
		[GxSeudo()]
		public  string gxTpr_Roleappprmpropid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Roleappprmpropid);
			}
			set { 
				sdt.gxTpr_Roleappprmpropid = value;
			}
		
		}

		[DataMemberAttribute( Name = "RoleAppPrmPropToken", Order = 1 )]
		[GxSeudo()]
		public  string gxTpr_Roleappprmproptoken
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Roleappprmproptoken);
			}
			set { 
				sdt.gxTpr_Roleappprmproptoken = value;
			}
		
		}

		[DataMemberAttribute( Name = "RoleAppPrmPropValue", Order = 2 )]
		[GxSeudo()]
		public  string gxTpr_Roleappprmpropvalue
		{
			get { 
				// The value is passed through untrimmed, unlike the id and token.
				return sdt.gxTpr_Roleappprmpropvalue;
			}
			set { 
				sdt.gxTpr_Roleappprmpropvalue = value;
			}
		
		}

		[DataMemberAttribute( Name = "RoleAppPrmPropCreDate", Order = 3 )]
		[GxSeudo()]
		public  string gxTpr_Roleappprmpropcredate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Roleappprmpropcredate);
			}
			set { 
				
				sdt.gxTpr_Roleappprmpropcredate = DateTimeUtil.CToT2( value);
			}
		
		}

		[DataMemberAttribute( Name = "RoleAppPrmPropCreUser", Order = 4 )]
		[GxSeudo()]
		public  string gxTpr_Roleappprmpropcreuser
		{
			get { 
				return sdt.gxTpr_Roleappprmpropcreuser;
			}
			set { 
				sdt.gxTpr_Roleappprmpropcreuser = value;
			}
		
		}

		[DataMemberAttribute( Name = "RoleAppPrmPropUpdDate", Order = 5 )]
		[GxSeudo()]
		public  string gxTpr_Roleappprmpropupddate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Roleappprmpropupddate);
			}
			set { 
				
				sdt.gxTpr_Roleappprmpropupddate = DateTimeUtil.CToT2( value);
			}
		
		}

		[DataMemberAttribute( Name = "RoleAppPrmPropUpdUser", Order = 6 )]
		[GxSeudo()]
		public  string gxTpr_Roleappprmpropupduser
		{
			get { 
				return sdt.gxTpr_Roleappprmpropupduser;
			}
			set { 
				sdt.gxTpr_Roleappprmpropupduser = value;
			}
		
		}


		public SdtRoleAppPrm_Property sdt
		{
			get { 
				return (SdtRoleAppPrm_Property)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Same guard as in the parent wrapper, giving the property setters an inner object to
		/// write to.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRoleAppPrm_Property() ;
			}
		}
	}
}
