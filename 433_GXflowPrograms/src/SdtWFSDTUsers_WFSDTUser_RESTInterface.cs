/*
 * Exposes a user record as the data contract "WFSDTUsers.WFSDTUser" in namespace "GXflow", with
 * every property reading and writing through the wrapped sdt. Most strings are right-trimmed on
 * the way out, and nullable shorts become 0 when null. Dates travel as text through DateTimeUtil,
 * and the long counters travel as decimal strings. checkSdt creates the wrapped record before
 * deserialization fills it.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;

namespace GXflow.Programs {
	[System.Runtime.Serialization.DataContractAttribute(Name="WFSDTUsers.WFSDTUser" , Namespace = "GXflow")]
	public class SdtWFSDTUsers_WFSDTUser_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtWFSDTUsers_WFSDTUser>, System.Web.SessionState.IRequiresSessionState 
	{
		public SdtWFSDTUsers_WFSDTUser_RESTInterface()  : base()
		{	
		}

		public SdtWFSDTUsers_WFSDTUser_RESTInterface( SdtWFSDTUsers_WFSDTUser psdt ) : base(psdt)
		{	
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Id", Order=0)]
		public string gxTpr_Id
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Id);
			}
			set { 
				 sdt.gxTpr_Id = (string)(value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Name", Order=1)]
		public string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}
			set { 
				 sdt.gxTpr_Name = (string)(value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Email", Order=2)]
		public string gxTpr_Email
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Email);
			}
			set { 
				 sdt.gxTpr_Email = (string)(value);
			}
		}

		/// <summary>
		/// A null value is stored as 0, and the getter then returns 0, not null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="OutOfOffice", Order=3)]
		public Nullable<short> gxTpr_Outofoffice
		{
			get { 
				return sdt.gxTpr_Outofoffice;
			}
			set { 
				sdt.gxTpr_Outofoffice = (short)(value.HasValue? value.Value : 0);
			}
		}

		/// <summary>
		/// Unlike most string properties here, this one is returned without right-trimming.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="OufOfOfficeMsg", Order=4)]
		public string gxTpr_Oufofofficemsg
		{
			get { 
				return sdt.gxTpr_Oufofofficemsg;
			}
			set { 
				 sdt.gxTpr_Oufofofficemsg = (string)(value);
			}
		}

		/// <summary>
		/// The date is converted to text by DateTimeUtil.DToC2 and parsed back by CToD2, so the
		/// wire format is whatever those two produce and accept.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="OutOfOfficeStart", Order=5)]
		public string gxTpr_Outofofficestart
		{
			get { 
				return DateTimeUtil.DToC2( sdt.gxTpr_Outofofficestart);
			}
			set { 
				sdt.gxTpr_Outofofficestart = DateTimeUtil.CToD2( value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="OutOfOfficeEnd", Order=6)]
		public string gxTpr_Outofofficeend
		{
			get { 
				return DateTimeUtil.DToC2( sdt.gxTpr_Outofofficeend);
			}
			set { 
				sdt.gxTpr_Outofofficeend = DateTimeUtil.CToD2( value);
			}
		}

		/// <summary>
		/// The value is written at length 10 with 0 decimals and left-trimmed, so 12 becomes "12".
		/// On input it is parsed with "." as the decimal separator, and the cast to long drops any
		/// fraction.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="PrivateWorkload", Order=7)]
		public string gxTpr_Privateworkload
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Privateworkload), 10, 0));
			}
			set { 
				sdt.gxTpr_Privateworkload = (long)(NumberUtil.Val( value, "."));
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="SharedWorkload", Order=8)]
		public string gxTpr_Sharedworkload
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Sharedworkload), 10, 0));
			}
			set { 
				sdt.gxTpr_Sharedworkload = (long)(NumberUtil.Val( value, "."));
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Productivity", Order=9)]
		public string gxTpr_Productivity
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Productivity), 10, 0));
			}
			set { 
				sdt.gxTpr_Productivity = (long)(NumberUtil.Val( value, "."));
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="AccessLevel", Order=10)]
		public Nullable<short> gxTpr_Accesslevel
		{
			get { 
				return sdt.gxTpr_Accesslevel;
			}
			set { 
				sdt.gxTpr_Accesslevel = (short)(value.HasValue? value.Value : 0);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Password", Order=11)]
		public string gxTpr_Password
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Password);
			}
			set { 
				 sdt.gxTpr_Password = (string)(value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Blocked", Order=12)]
		public Nullable<short> gxTpr_Blocked
		{
			get { 
				return sdt.gxTpr_Blocked;
			}
			set { 
				sdt.gxTpr_Blocked = (short)(value.HasValue? value.Value : 0);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="AccessType", Order=13)]
		public string gxTpr_Accesstype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Accesstype);
			}
			set { 
				 sdt.gxTpr_Accesstype = (string)(value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Substitute", Order=14)]
		public string gxTpr_Substitute
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Substitute);
			}
			set { 
				 sdt.gxTpr_Substitute = (string)(value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="SubstituteName", Order=15)]
		public string gxTpr_Substitutename
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Substitutename);
			}
			set { 
				 sdt.gxTpr_Substitutename = (string)(value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="MustChangePassword", Order=16)]
		public Nullable<short> gxTpr_Mustchangepassword
		{
			get { 
				return sdt.gxTpr_Mustchangepassword;
			}
			set { 
				sdt.gxTpr_Mustchangepassword = (short)(value.HasValue? value.Value : 0);
			}
		}

		/// <summary>
		/// If the stored Photo is non-blank, the getter returns its relative path; otherwise it
		/// returns the right-trimmed Photo_gxi value. The setter writes only Photo.
		/// </summary>
		[GeneXus.Utils.GxUpload()]
		[System.Runtime.Serialization.DataMemberAttribute(Name="Photo", Order=17)]
		public string gxTpr_Photo
		{
			get { 
				return (!String.IsNullOrEmpty(StringUtil.RTrim(sdt.gxTpr_Photo)) ? PathUtil.RelativePath( sdt.gxTpr_Photo) : StringUtil.RTrim( sdt.gxTpr_Photo_gxi));
			}
			set { 
				 sdt.gxTpr_Photo = (string)(value);
			}
		}

		/// <summary>
		/// Returned untrimmed; its Order of 19 follows Photo's 17, and no member here uses 18.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="PhotoURL", Order=19)]
		public string gxTpr_Photourl
		{
			get { 
				return sdt.gxTpr_Photourl;
			}
			set { 
				 sdt.gxTpr_Photourl = (string)(value);
			}
		}

		#region Rest interface proprietes

		/// <summary>
		/// Typed view over the base class's Sdt, cast to the user type.
		/// </summary>
		public SdtWFSDTUsers_WFSDTUser sdt
		{
			get { 
				return (SdtWFSDTUsers_WFSDTUser)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization can skip the constructor, so a blank user is created here
		/// before any setter writes through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTUsers_WFSDTUser() ;
			}
		}
		#endregion
	}
}
