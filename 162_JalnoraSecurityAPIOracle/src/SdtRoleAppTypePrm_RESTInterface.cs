/*
 * Wraps a RoleAppTypePrm record for data-contract serialization, exposing its members as contract
 * members that read from and write to the SdtRoleAppTypePrm held by the base class. Numeric ids
 * travel as text and are parsed back on write, and dates go through the DateTimeUtil text
 * conversions. The nested Property list is exposed as SdtRoleAppTypePrm_Property_RESTInterface
 * items. A lazily filled hash member comes last in the contract. IRequiresSessionState makes
 * ASP.NET give handlers using this type read-write session access.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	/// <summary>
	/// REST wrapper for SDT: RoleAppTypePrm
	/// </summary>
	[DataContract(Name = @"RoleAppTypePrm", Namespace = "jalnora.security")]
	public class SdtRoleAppTypePrm_RESTInterface : GxGenericCollectionItem<SdtRoleAppTypePrm>, IRequiresSessionState
	{
		public SdtRoleAppTypePrm_RESTInterface( ) : base()
		{	
		}

		public SdtRoleAppTypePrm_RESTInterface( SdtRoleAppTypePrm psdt ) : base(psdt)
		{	
		}

		#region Properties

		[GxSeudo()]
		[DataMember( Name = "RepId", Order = 0 )]
		public  string gxTpr_Repid
		{
			get { 
				// Str formats the id with width 9 and no decimals, and LTrim then drops the
				// leading padding, so 42 goes out as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}
			set { 
				// Val parses with "." as the decimal separator, and the int cast truncates toward
				// zero, so "42.9" is stored as 42.
				sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[GxSeudo()]
		[DataMember( Name = "RoleId", Order = 1 )]
		public  string gxTpr_Roleid
		{
			get { 
				// The role, application-type and parameter ids use width 12 and are stored as
				// long, unlike RepId.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Roleid), 12, 0));
			}
			set { 
				sdt.gxTpr_Roleid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[GxSeudo()]
		[DataMember( Name = "AppTypeId", Order = 2 )]
		public  string gxTpr_Apptypeid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeid), 12, 0));
			}
			set { 
				sdt.gxTpr_Apptypeid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[GxSeudo()]
		[DataMember( Name = "AppTypePrmId", Order = 3 )]
		public  string gxTpr_Apptypeprmid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeprmid), 12, 0));
			}
			set { 
				sdt.gxTpr_Apptypeprmid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[GxSeudo()]
		[DataMember( Name = "AppTypePrmName", Order = 4 )]
		public  string gxTpr_Apptypeprmname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Apptypeprmname);
			}
			set { 
				sdt.gxTpr_Apptypeprmname = value;
			}
		}

		[GxSeudo()]
		[DataMember( Name = "RoleAppTypePrmAllItems", Order = 5 )]
		public  bool gxTpr_Roleapptypeprmallitems
		{
			get { 
				return sdt.gxTpr_Roleapptypeprmallitems;
			}
			set { 
				sdt.gxTpr_Roleapptypeprmallitems = value;
			}
		}

		[GxSeudo()]
		[DataMember( Name = "RoleAppTypePrmType", Order = 6 )]
		public  string gxTpr_Roleapptypeprmtype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Roleapptypeprmtype);
			}
			set { 
				sdt.gxTpr_Roleapptypeprmtype = value;
			}
		}

		[GxSeudo()]
		[DataMember( Name = "RoleAppTypePrmInh", Order = 7 )]
		public  bool gxTpr_Roleapptypeprminh
		{
			get { 
				return sdt.gxTpr_Roleapptypeprminh;
			}
			set { 
				sdt.gxTpr_Roleapptypeprminh = value;
			}
		}

		[DataMember( Name = "Property", Order = 8 )]
		public GxGenericCollection<SdtRoleAppTypePrm_Property_RESTInterface> gxTpr_Property
		{
			get { 
				// Each read builds a new wrapper collection over the record's Property list, and
				// nothing caches that wrapper on this instance.
				return new GxGenericCollection<SdtRoleAppTypePrm_Property_RESTInterface>(sdt.gxTpr_Property);
			}
			set { 
				// The incoming collection loads its items into the record's existing Property list
				// through LoadCollection. The list reference itself is never reassigned.
				value.LoadCollection(sdt.gxTpr_Property);
			}
		}

		[GxSeudo()]
		[DataMember( Name = "RoleAppTypePrmCreDate", Order = 9 )]
		public  string gxTpr_Roleapptypeprmcredate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Roleapptypeprmcredate);
			}
			set { 
				sdt.gxTpr_Roleapptypeprmcredate = DateTimeUtil.CToT2( value);
			}
		}

		[GxSeudo()]
		[DataMember( Name = "RoleAppTypePrmCreUser", Order = 10 )]
		public  string gxTpr_Roleapptypeprmcreuser
		{
			get { 
				return sdt.gxTpr_Roleapptypeprmcreuser;
			}
			set { 
				sdt.gxTpr_Roleapptypeprmcreuser = value;
			}
		}

		[GxSeudo()]
		[DataMember( Name = "RoleAppTypePrmUpdDate", Order = 11 )]
		public  string gxTpr_Roleapptypeprmupddate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Roleapptypeprmupddate);
			}
			set { 
				sdt.gxTpr_Roleapptypeprmupddate = DateTimeUtil.CToT2( value);
			}
		}

		[GxSeudo()]
		[DataMember( Name = "RoleAppTypePrmUpdUser", Order = 12 )]
		public  string gxTpr_Roleapptypeprmupduser
		{
			get { 
				return sdt.gxTpr_Roleapptypeprmupduser;
			}
			set { 
				sdt.gxTpr_Roleapptypeprmupduser = value;
			}
		}

		#endregion

		public SdtRoleAppTypePrm sdt
		{
			get { 
				return (SdtRoleAppTypePrm)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member setter during deserialization, because the serializer skips
		/// constructors and would otherwise leave sdt null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRoleAppTypePrm() ;
			}
		}

		[DataMember( Name = "gx_md5_hash", Order = 31 )]
		public string Hash
		{
			// getHash runs only while md5Hash compares equal to null, and its result is then
			// cached. A value received through the contract is stored by the setter and returned
			// as-is instead.
			get {
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					md5Hash = (string)(getHash());
				}
				return md5Hash ;
			}

			set {
				md5Hash = value;
			}
		}

		private string md5Hash;
	}
}
