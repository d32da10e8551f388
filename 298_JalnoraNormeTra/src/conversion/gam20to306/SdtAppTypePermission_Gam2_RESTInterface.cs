/*
 * Exposes an SdtAppTypePermission_Gam2 object as a serializable data contract for REST use, by
 * wrapping it rather than copying its fields. Every property reads from and writes to the wrapped
 * object through the sdt property. Integer ids travel as trimmed decimal strings, and date-times
 * travel as strings converted by DateTimeUtil. Strings, booleans and shorts pass through
 * unchanged. The member order is fixed by DataMember Order 0 to 33: the current fields come first,
 * then a block of _Z properties that repeats them with the same conversions, then four _N short
 * values.
 */
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Runtime.Serialization;

namespace Jalnora.NormeTra.conversion.gam20to306 {
	/// <summary>
	/// The contract name, not the class name, is the element or key name that serialized data uses,
	/// so renaming the class leaves the wire format unchanged.
	/// </summary>
	[DataContract(Name="AppTypePermission_Gam2", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtAppTypePermission_Gam2_RESTInterface : GxGenericCollectionItem<SdtAppTypePermission_Gam2>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Any wrapped object made here comes from the base class. The deserialization path relies
		/// on checkSdt instead.
		/// </summary>
		public SdtAppTypePermission_Gam2_RESTInterface( ): base()
		{	
		}

		/// <summary>
		/// Setters on this wrapper write into whatever object the base class returns through Sdt,
		/// so a caller holding psdt sees those writes only if the base keeps that same reference.
		/// </summary>
		public SdtAppTypePermission_Gam2_RESTInterface( SdtAppTypePermission_Gam2 psdt ): base(psdt)
		{	
		}


		[DataMember( Name="RepId" , Order=0 )]
		public  string gxTpr_Repid
		{
			get { 
				// Str formats the id to a width of 9 with no decimals, and LTrim strips the
				// leading padding. For example, 42 is emitted as "42" rather than a space-padded
				// field.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}
			set { 
				 // Val parses the text using "." as the decimal separator. The cast from decimal
				 // to int then truncates toward zero, so "12.7" stores 12. A value outside the int
				 // range makes the cast throw OverflowException in any context.
				 sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, ".")); 
			}
		}

		[DataMember( Name="AppTypeId" , Order=1 )]
		public  string gxTpr_Apptypeid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeid), 9, 0));
			}
			set { 
				 sdt.gxTpr_Apptypeid = (int)(NumberUtil.Val( value, ".")); 
			}
		}

		[DataMember( Name="AppTypePrmGUID" , Order=2 )]
		public  string gxTpr_Apptypeprmguid
		{
			get { 
				// The string is returned as stored, with no trimming or padding, unlike the
				// numeric ids.
				return sdt.gxTpr_Apptypeprmguid;

			}
			set { 
				sdt.gxTpr_Apptypeprmguid = value;
			}
		}

		[DataMember( Name="AppTypeResId" , Order=3 )]
		public  string gxTpr_Apptyperesid
		{
			get { 
				// This uses the same width-9 formatting and trimming as RepId. The setter on the
				// next lines uses the same parse-and-truncate rule.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptyperesid), 9, 0));
			}
			set { 
				 sdt.gxTpr_Apptyperesid = (int)(NumberUtil.Val( value, ".")); 
			}
		}

		[DataMember( Name="AppTypeResName" , Order=4 )]
		public  string gxTpr_Apptyperesname
		{
			get { 
				return sdt.gxTpr_Apptyperesname;

			}
			set { 
				sdt.gxTpr_Apptyperesname = value;
			}
		}

		[DataMember( Name="AppTypeActId" , Order=5 )]
		public  string gxTpr_Apptypeactid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeactid), 9, 0));
			}
			set { 
				 sdt.gxTpr_Apptypeactid = (int)(NumberUtil.Val( value, ".")); 
			}
		}

		[DataMember( Name="AppTypeActName" , Order=6 )]
		public  string gxTpr_Apptypeactname
		{
			get { 
				return sdt.gxTpr_Apptypeactname;

			}
			set { 
				sdt.gxTpr_Apptypeactname = value;
			}
		}

		[DataMember( Name="AppTypePrmId" , Order=7 )]
		public  string gxTpr_Apptypeprmid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeprmid), 9, 0));
			}
			set { 
				 sdt.gxTpr_Apptypeprmid = (int)(NumberUtil.Val( value, ".")); 
			}
		}

		[DataMember( Name="AppTypePrmName" , Order=8 )]
		public  string gxTpr_Apptypeprmname
		{
			get { 
				return sdt.gxTpr_Apptypeprmname;

			}
			set { 
				sdt.gxTpr_Apptypeprmname = value;
			}
		}

		[DataMember( Name="AppTypePrmIsParent" , Order=9 )]
		public  bool gxTpr_Apptypeprmisparent
		{
			// This is serialized as a boolean rather than a string, so clients must send true or
			// false instead of quoted text.
			get { 
				return sdt.gxTpr_Apptypeprmisparent;

			}
			set { 
				sdt.gxTpr_Apptypeprmisparent = value;
			}
		}

		[DataMember( Name="AppTypePrmCreDate" , Order=10 )]
		public  string gxTpr_Apptypeprmcredate
		{
			get { 
				// The date-time is turned into text by TToC2, and its setter parses with CToT2.
				// The two are used as a pair, so the text format a client sends must be one that
				// CToT2 accepts.
				return DateTimeUtil.TToC2( sdt.gxTpr_Apptypeprmcredate);
			}
			set { 
				sdt.gxTpr_Apptypeprmcredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name="AppTypePrmCreUser" , Order=11 )]
		public  string gxTpr_Apptypeprmcreuser
		{
			get { 
				return sdt.gxTpr_Apptypeprmcreuser;

			}
			set { 
				sdt.gxTpr_Apptypeprmcreuser = value;
			}
		}

		[DataMember( Name="AppTypePrmUpdDate" , Order=12 )]
		public  string gxTpr_Apptypeprmupddate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Apptypeprmupddate);
			}
			set { 
				sdt.gxTpr_Apptypeprmupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name="AppTypePrmUpdUser" , Order=13 )]
		public  string gxTpr_Apptypeprmupduser
		{
			get { 
				return sdt.gxTpr_Apptypeprmupduser;

			}
			set { 
				sdt.gxTpr_Apptypeprmupduser = value;
			}
		}

		[DataMember( Name="Mode" , Order=14 )]
		public  string gxTpr_Mode
		{
			get { 
				return sdt.gxTpr_Mode;

			}
			set { 
				sdt.gxTpr_Mode = value;
			}
		}

		[DataMember( Name="Initialized" , Order=15 )]
		public  string gxTpr_Initialized
		{
			get { 
				// Unlike the ids, this keeps 5 decimals in a width of 10, so 1 becomes "1.00000".
				// The setter stores the parsed decimal without an int cast, so fractions survive.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Initialized, 10, 5));
			}
			set { 
				sdt.gxTpr_Initialized = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepId_Z" , Order=16 )]
		public  string gxTpr_Repid_z
		{
			get { 
				// This starts the _Z block. It applies the same conversions as the matching
				// properties above, so a change to one formatting rule usually needs the same
				// change here.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid_z), 9, 0));
			}
			set { 
				 sdt.gxTpr_Repid_z = (int)(NumberUtil.Val( value, ".")); 
			}
		}

		[DataMember( Name="AppTypeId_Z" , Order=17 )]
		public  string gxTpr_Apptypeid_z
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeid_z), 9, 0));
			}
			set { 
				 sdt.gxTpr_Apptypeid_z = (int)(NumberUtil.Val( value, ".")); 
			}
		}

		[DataMember( Name="AppTypePrmGUID_Z" , Order=18 )]
		public  string gxTpr_Apptypeprmguid_z
		{
			get { 
				return sdt.gxTpr_Apptypeprmguid_z;

			}
			set { 
				sdt.gxTpr_Apptypeprmguid_z = value;
			}
		}

		[DataMember( Name="AppTypeResId_Z" , Order=19 )]
		public  string gxTpr_Apptyperesid_z
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptyperesid_z), 9, 0));
			}
			set { 
				 sdt.gxTpr_Apptyperesid_z = (int)(NumberUtil.Val( value, ".")); 
			}
		}

		[DataMember( Name="AppTypeResName_Z" , Order=20 )]
		public  string gxTpr_Apptyperesname_z
		{
			get { 
				return sdt.gxTpr_Apptyperesname_z;

			}
			set { 
				sdt.gxTpr_Apptyperesname_z = value;
			}
		}

		[DataMember( Name="AppTypeActId_Z" , Order=21 )]
		public  string gxTpr_Apptypeactid_z
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeactid_z), 9, 0));
			}
			set { 
				 sdt.gxTpr_Apptypeactid_z = (int)(NumberUtil.Val( value, ".")); 
			}
		}

		[DataMember( Name="AppTypeActName_Z" , Order=22 )]
		public  string gxTpr_Apptypeactname_z
		{
			get { 
				return sdt.gxTpr_Apptypeactname_z;

			}
			set { 
				sdt.gxTpr_Apptypeactname_z = value;
			}
		}

		[DataMember( Name="AppTypePrmId_Z" , Order=23 )]
		public  string gxTpr_Apptypeprmid_z
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeprmid_z), 9, 0));
			}
			set { 
				 sdt.gxTpr_Apptypeprmid_z = (int)(NumberUtil.Val( value, ".")); 
			}
		}

		[DataMember( Name="AppTypePrmName_Z" , Order=24 )]
		public  string gxTpr_Apptypeprmname_z
		{
			get { 
				return sdt.gxTpr_Apptypeprmname_z;

			}
			set { 
				sdt.gxTpr_Apptypeprmname_z = value;
			}
		}

		[DataMember( Name="AppTypePrmIsParent_Z" , Order=25 )]
		public  bool gxTpr_Apptypeprmisparent_z
		{
			get { 
				return sdt.gxTpr_Apptypeprmisparent_z;

			}
			set { 
				sdt.gxTpr_Apptypeprmisparent_z = value;
			}
		}

		[DataMember( Name="AppTypePrmCreDate_Z" , Order=26 )]
		public  string gxTpr_Apptypeprmcredate_z
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Apptypeprmcredate_z);
			}
			set { 
				sdt.gxTpr_Apptypeprmcredate_z = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name="AppTypePrmCreUser_Z" , Order=27 )]
		public  string gxTpr_Apptypeprmcreuser_z
		{
			get { 
				return sdt.gxTpr_Apptypeprmcreuser_z;

			}
			set { 
				sdt.gxTpr_Apptypeprmcreuser_z = value;
			}
		}

		[DataMember( Name="AppTypePrmUpdDate_Z" , Order=28 )]
		public  string gxTpr_Apptypeprmupddate_z
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Apptypeprmupddate_z);
			}
			set { 
				sdt.gxTpr_Apptypeprmupddate_z = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name="AppTypePrmUpdUser_Z" , Order=29 )]
		public  string gxTpr_Apptypeprmupduser_z
		{
			get { 
				return sdt.gxTpr_Apptypeprmupduser_z;

			}
			set { 
				sdt.gxTpr_Apptypeprmupduser_z = value;
			}
		}

		[DataMember( Name="AppTypePrmCreDate_N" , Order=30 )]
		public  short gxTpr_Apptypeprmcredate_n
		{
			get { 
				// The _N values are plain shorts and pass through as numbers with no conversion.
				return sdt.gxTpr_Apptypeprmcredate_n;

			}
			set { 
				sdt.gxTpr_Apptypeprmcredate_n = value;
			}
		}

		[DataMember( Name="AppTypePrmCreUser_N" , Order=31 )]
		public  short gxTpr_Apptypeprmcreuser_n
		{
			get { 
				return sdt.gxTpr_Apptypeprmcreuser_n;

			}
			set { 
				sdt.gxTpr_Apptypeprmcreuser_n = value;
			}
		}

		[DataMember( Name="AppTypePrmUpdDate_N" , Order=32 )]
		public  short gxTpr_Apptypeprmupddate_n
		{
			get { 
				return sdt.gxTpr_Apptypeprmupddate_n;

			}
			set { 
				sdt.gxTpr_Apptypeprmupddate_n = value;
			}
		}

		[DataMember( Name="AppTypePrmUpdUser_N" , Order=33 )]
		public  short gxTpr_Apptypeprmupduser_n
		{
			get { 
				return sdt.gxTpr_Apptypeprmupduser_n;

			}
			set { 
				sdt.gxTpr_Apptypeprmupduser_n = value;
			}
		}

		/// <summary>
		/// The getter casts the base class's untyped Sdt to the concrete type. If the base held any
		/// other type, every property access would throw InvalidCastException. A null passes
		/// through the cast as null.
		/// </summary>
		public SdtAppTypePermission_Gam2 sdt
		{
			get { 
				return (SdtAppTypePermission_Gam2)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// This runs before any data member is assigned. DataContractSerializer does not call the
		/// constructors, so without this step the first setter would dereference a null sdt and
		/// throw NullReferenceException. It only creates an object when none is present, so an
		/// existing wrapped object is kept.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAppTypePermission_Gam2() ;
			}
		}
	}
}
