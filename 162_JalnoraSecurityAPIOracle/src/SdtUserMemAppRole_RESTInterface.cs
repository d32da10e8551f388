/*
 * Maps a SdtUserMemAppRole to a flat data contract for REST transport, turning each field into a
 * string on read and parsing it back on write, always through the wrapped sdt kept by the
 * GxGenericCollectionItem base. Numeric ids travel as trimmed decimal text, dates go through
 * DateTimeUtil, and the Rest and Prop child lists go through the item wrappers in the other two
 * files. An extra gx_md5_hash member carries a hash that getHash computes lazily.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
using System.Web.SessionState;
namespace Jalnora.Security.API
{
	[DataContract(Name = "UserMemAppRole", Namespace = "jalnora.security")]
	public class SdtUserMemAppRole_RESTInterface : GxGenericCollectionItem<SdtUserMemAppRole>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUserMemAppRole_RESTInterface() : base ()
		{
		}

		public SdtUserMemAppRole_RESTInterface( SdtUserMemAppRole psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember( Name = "UserGUID" , Order = 0 )]
		[GxSeudo()] 
		public  string gxTpr_Userguid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userguid);

			}
			set { 
				 sdt.gxTpr_Userguid = value;
			}
		}

		[DataMember( Name = "RepId" , Order = 1 )]
		[GxSeudo()] 
		public  string gxTpr_Repid
		{
			get { 
				// Str pads the number to width 9 with no decimals and LTrim removes the padding,
				// so a RepId of 42 serializes as "42".
				return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}
			set { 
				 // Incoming text is parsed with "." as the decimal separator and then cast to int,
				 // which drops any fraction, so "42.9" stores 42.
				 sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "UserMemAppRoleAppId" , Order = 2 )]
		[GxSeudo()] 
		public  string gxTpr_Usermemapproleappid
		{
			get { 
				// A width of 12 holds the long id, and the role id below is formatted the same
				// way.
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Usermemapproleappid, 12, 0));
			}
			set { 
				 sdt.gxTpr_Usermemapproleappid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "UserMemAppRoleRoleId" , Order = 3 )]
		[GxSeudo()] 
		public  string gxTpr_Usermemapproleroleid
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Usermemapproleroleid, 12, 0));
			}
			set { 
				 sdt.gxTpr_Usermemapproleroleid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "UserMemAppRoleRoleGUID" , Order = 4 )]
		[GxSeudo()] 
		public  string gxTpr_Usermemapproleroleguid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Usermemapproleroleguid);

			}
			set { 
				 sdt.gxTpr_Usermemapproleroleguid = value;
			}
		}

		[DataMember( Name = "UserMemAppRoleRoleExtId" , Order = 5 )]
		[GxSeudo()] 
		public  string gxTpr_Usermemapproleroleextid
		{
			// Unlike the GUID, name and description fields, the external id and the creation and
			// update users are returned without trimming.
			get { 
				return sdt.gxTpr_Usermemapproleroleextid;

			}
			set { 
				 sdt.gxTpr_Usermemapproleroleextid = value;
			}
		}

		[DataMember( Name = "UserMemAppRoleRoleName" , Order = 6 )]
		[GxSeudo()] 
		public  string gxTpr_Usermemapprolerolename
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Usermemapprolerolename);

			}
			set { 
				 sdt.gxTpr_Usermemapprolerolename = value;
			}
		}

		[DataMember( Name = "UserMemAppRoleRoleDsc" , Order = 7 )]
		[GxSeudo()] 
		public  string gxTpr_Usermemapproleroledsc
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Usermemapproleroledsc);

			}
			set { 
				 sdt.gxTpr_Usermemapproleroledsc = value;
			}
		}

		[DataMember( Name = "UserMemAppRoleRoleSecPolId" , Order = 8 )]
		[GxSeudo()] 
		public  string gxTpr_Usermemapprolerolesecpolid
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Usermemapprolerolesecpolid), 9, 0));
			}
			set { 
				 sdt.gxTpr_Usermemapprolerolesecpolid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "UserMemAppRoleCreDate" , Order = 9 )]
		[GxSeudo()] 
		public  string gxTpr_Usermemapprolecredate
		{
			get { 
				// Creation and update timestamps round-trip through the DateTimeUtil pair TToC2
				// and CToT2, so clients must send back the string form TToC2 produces.
				return DateTimeUtil.TToC2( sdt.gxTpr_Usermemapprolecredate);
			}
			set { 
				 sdt.gxTpr_Usermemapprolecredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "UserMemAppRoleCreUser" , Order = 10 )]
		[GxSeudo()] 
		public  string gxTpr_Usermemapprolecreuser
		{
			get { 
				return sdt.gxTpr_Usermemapprolecreuser;

			}
			set { 
				 sdt.gxTpr_Usermemapprolecreuser = value;
			}
		}

		[DataMember( Name = "UserMemAppRoleUpdDate" , Order = 11 )]
		[GxSeudo()] 
		public  string gxTpr_Usermemapproleupddate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Usermemapproleupddate);
			}
			set { 
				 sdt.gxTpr_Usermemapproleupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "UserMemAppRoleUpdUser" , Order = 12 )]
		[GxSeudo()] 
		public  string gxTpr_Usermemapproleupduser
		{
			get { 
				return sdt.gxTpr_Usermemapproleupduser;

			}
			set { 
				 sdt.gxTpr_Usermemapproleupduser = value;
			}
		}

		[DataMember( Name = "Rest" , Order = 13 )]
		public GxGenericCollection<SdtUserMemAppRole_Rest_RESTInterface> gxTpr_Rest
		{
			get { 
				// Each read builds a new GxGenericCollection over the sdt's Rest list rather than
				// returning a stored object.
				return new GxGenericCollection<SdtUserMemAppRole_Rest_RESTInterface>(sdt.gxTpr_Rest);
			}
			set {
				// On write the sdt keeps its own Rest list object, and the incoming collection's
				// LoadCollection is given that list to fill.
				value.LoadCollection(sdt.gxTpr_Rest);
			}
		}

		[DataMember( Name = "Prop" , Order = 14 )]
		public GxGenericCollection<SdtUserMemAppRole_Property_RESTInterface> gxTpr_Prop
		{
			get { 
				return new GxGenericCollection<SdtUserMemAppRole_Property_RESTInterface>(sdt.gxTpr_Prop);
			}
			set {
				value.LoadCollection(sdt.gxTpr_Prop);
			}
		}


		#endregion

		public SdtUserMemAppRole sdt
		{
			get { 
				return (SdtUserMemAppRole)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Deserialization skips constructors, so this supplies an empty SdtUserMemAppRole before
		/// the setters above write into sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUserMemAppRole() ;
			}
		}

		#region Jalnora Connector implementation
		/// <summary>
		/// Order 39 places the hash after every other member. A null cache triggers getHash on the
		/// first read, and later reads reuse the stored value until the setter overwrites it.
		/// </summary>
		[DataMember( Name = "gx_md5_hash", Order = 39 )]
		public String Hash
		{
			get { 
				if (StringUtil.StrCmp(md5Hash, null) == 0)
				{
					md5Hash = (String)(getHash());
				}
				return md5Hash;
			}

			set { 
				md5Hash = value;
			}
		}

		private string md5Hash;
		#endregion
	}
}
