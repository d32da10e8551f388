/*
 * Presents one SdtUserMemAppRoles_Gam2 as a data contract, with each serialized property reading
 * from or writing to the wrapped object held by the base collection item. Integer ids travel as
 * trimmed decimal strings and are parsed back with a period as decimal separator, timestamps go
 * through DateTimeUtil string conversions, and text fields and Int16 flags pass through unchanged.
 * The _Z members repeat the main fields with the same conversions. Deserialization depends on
 * checkSdt placing a wrapped instance before any data member setter runs, since each of those
 * setters writes through sdt.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.SessionState;
namespace Jalnora.NormeTra.conversion.gam20to306
{
	[GxUnWrappedJson]
	[DataContract(Name = @"UserMemAppRoles_Gam2", Namespace = "Jalnora.NormeTra")]
	public class SdtUserMemAppRoles_Gam2_RESTInterface : GxGenericCollectionItem<SdtUserMemAppRoles_Gam2>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Leaves the wrapped object unset; when the serializer creates the instance, checkSdt
		/// supplies one before members are assigned.
		/// </summary>
		public SdtUserMemAppRoles_Gam2_RESTInterface()
		{
		}

		/// <summary>
		/// Wraps an existing object, so values set through this interface land in psdt itself.
		/// </summary>
		public SdtUserMemAppRoles_Gam2_RESTInterface(SdtUserMemAppRoles_Gam2 psdt ) : base(psdt)
		{
		}

		[DataMember(Name="UserId", Order=0)]
		public String gxTpr_Userid
		{
			get { 
				// Str formats the id to width 9 with no decimals and LTrim removes the leading
				// padding, so an id of 42 is sent as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Userid), 9, 0));
			}
			set { 
				// Val parses with "." as separator, then the int cast truncates any fraction, so
				// "42.7" stores 42; a parsed value outside the int range makes the decimal-to-int
				// cast throw OverflowException.
				sdt.gxTpr_Userid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="RepId", Order=1)]
		public String gxTpr_Repid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}
			set { 
				sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="UserMemAppRoleAppId", Order=2)]
		public String gxTpr_Usermemapproleappid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Usermemapproleappid), 9, 0));
			}
			set { 
				sdt.gxTpr_Usermemapproleappid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="UserMemAppRoleRoleId", Order=3)]
		public String gxTpr_Usermemapproleroleid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Usermemapproleroleid), 9, 0));
			}
			set { 
				sdt.gxTpr_Usermemapproleroleid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="UserMemAppRoleCreDate", Order=4)]
		public String gxTpr_Usermemapprolecredate
		{
			get { 
				// The getter and setter use the matching TToC2 and CToT2 conversions, so a value
				// read here can be written back in the same string form.
				return DateTimeUtil.TToC2( sdt.gxTpr_Usermemapprolecredate);
			}
			set { 
				sdt.gxTpr_Usermemapprolecredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="UserMemAppRoleCreUser", Order=5)]
		public String gxTpr_Usermemapprolecreuser
		{
			get { 
				return sdt.gxTpr_Usermemapprolecreuser;
			}
			set { 
				sdt.gxTpr_Usermemapprolecreuser = value;
			}
		}

		[DataMember(Name="UserMemAppRoleUpdDate", Order=6)]
		public String gxTpr_Usermemapproleupddate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Usermemapproleupddate);
			}
			set { 
				sdt.gxTpr_Usermemapproleupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="UserMemAppRoleUpdUser", Order=7)]
		public String gxTpr_Usermemapproleupduser
		{
			get { 
				return sdt.gxTpr_Usermemapproleupduser;
			}
			set { 
				sdt.gxTpr_Usermemapproleupduser = value;
			}
		}

		[DataMember(Name="Mode", Order=8)]
		public String gxTpr_Mode
		{
			get { 
				return sdt.gxTpr_Mode;
			}
			set { 
				sdt.gxTpr_Mode = value;
			}
		}

		[DataMember(Name="Initialized", Order=9)]
		public String gxTpr_Initialized
		{
			get { 
				// Unlike the id fields, this uses width 10 with 5 decimals and the setter keeps
				// the parsed value without an int cast, so fractional digits survive the round
				// trip.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Initialized), 10, 5));
			}
			set { 
				sdt.gxTpr_Initialized = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="UserId_Z", Order=10)]
		public String gxTpr_Userid_z
		{
			get { 
				// The _Z fields reuse the width 9, no-decimal formatting and truncating parse of
				// their main counterparts.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Userid_z), 9, 0));
			}
			set { 
				sdt.gxTpr_Userid_z = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="RepId_Z", Order=11)]
		public String gxTpr_Repid_z
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid_z), 9, 0));
			}
			set { 
				sdt.gxTpr_Repid_z = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="UserMemAppRoleAppId_Z", Order=12)]
		public String gxTpr_Usermemapproleappid_z
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Usermemapproleappid_z), 9, 0));
			}
			set { 
				sdt.gxTpr_Usermemapproleappid_z = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="UserMemAppRoleRoleId_Z", Order=13)]
		public String gxTpr_Usermemapproleroleid_z
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Usermemapproleroleid_z), 9, 0));
			}
			set { 
				sdt.gxTpr_Usermemapproleroleid_z = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="UserMemAppRoleCreDate_Z", Order=14)]
		public String gxTpr_Usermemapprolecredate_z
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Usermemapprolecredate_z);
			}
			set { 
				sdt.gxTpr_Usermemapprolecredate_z = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="UserMemAppRoleCreUser_Z", Order=15)]
		public String gxTpr_Usermemapprolecreuser_z
		{
			get { 
				return sdt.gxTpr_Usermemapprolecreuser_z;
			}
			set { 
				sdt.gxTpr_Usermemapprolecreuser_z = value;
			}
		}

		[DataMember(Name="UserMemAppRoleUpdDate_Z", Order=16)]
		public String gxTpr_Usermemapproleupddate_z
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Usermemapproleupddate_z);
			}
			set { 
				sdt.gxTpr_Usermemapproleupddate_z = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="UserMemAppRoleUpdUser_Z", Order=17)]
		public String gxTpr_Usermemapproleupduser_z
		{
			get { 
				return sdt.gxTpr_Usermemapproleupduser_z;
			}
			set { 
				sdt.gxTpr_Usermemapproleupduser_z = value;
			}
		}

		[DataMember(Name="UserMemAppRoleCreDate_N", Order=18)]
		public Int16 gxTpr_Usermemapprolecredate_n
		{
			get { 
				return sdt.gxTpr_Usermemapprolecredate_n;
			}
			set { 
				sdt.gxTpr_Usermemapprolecredate_n = value;
			}
		}

		[DataMember(Name="UserMemAppRoleCreUser_N", Order=19)]
		public Int16 gxTpr_Usermemapprolecreuser_n
		{
			get { 
				return sdt.gxTpr_Usermemapprolecreuser_n;
			}
			set { 
				sdt.gxTpr_Usermemapprolecreuser_n = value;
			}
		}

		[DataMember(Name="UserMemAppRoleUpdDate_N", Order=20)]
		public Int16 gxTpr_Usermemapproleupddate_n
		{
			get { 
				return sdt.gxTpr_Usermemapproleupddate_n;
			}
			set { 
				sdt.gxTpr_Usermemapproleupddate_n = value;
			}
		}

		[DataMember(Name="UserMemAppRoleUpdUser_N", Order=21)]
		public Int16 gxTpr_Usermemapproleupduser_n
		{
			get { 
				return sdt.gxTpr_Usermemapproleupduser_n;
			}
			set { 
				sdt.gxTpr_Usermemapproleupduser_n = value;
			}
		}

		public SdtUserMemAppRoles_Gam2 sdt
		{
			get { 
				// Every data member goes through this cast of the base Sdt, so assigning the
				// setter replaces the object all properties read and write.
				return (SdtUserMemAppRoles_Gam2)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// OnDeserializing runs before member values are assigned, so without this check the first
		/// setter would dereference a null sdt and throw NullReferenceException.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUserMemAppRoles_Gam2() ;
			}
		}
	}
}
