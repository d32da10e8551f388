/*
 * Exposes an SdtAppTypeAction_Gam2 item as a serializable data contract whose members are all read
 * from and written to the wrapped item held by the base class. Integer ids travel as trimmed text
 * and are parsed back to int. Date-times go through DateTimeUtil.TToC2 and CToT2. Text fields pass
 * through unchanged, and the short _N flags keep their numeric type. The OnDeserializing hook
 * makes sure a wrapped item exists before any property setter runs, since each setter writes
 * straight into it.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.XML;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// The contract name and namespace set the serialized type identity, and the Order values from 0
   /// to 28 on the members fix their sequence in the output.
   /// </summary>
   [DataContract(Name = @"AppTypeAction_Gam2", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public  class SdtAppTypeAction_Gam2_RESTInterface : GxGenericCollectionItem<SdtAppTypeAction_Gam2>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Leaves the wrapped item to the base constructor. checkSdt supplies one at
		/// deserialization if it is still null.
		/// </summary>
		public SdtAppTypeAction_Gam2_RESTInterface( ) : base()
		{	
		}

		/// <summary>
		/// Hands psdt to the base class. The sdt property reads it back through Sdt, so every
		/// getter and setter below works on that item.
		/// </summary>
		public SdtAppTypeAction_Gam2_RESTInterface( SdtAppTypeAction_Gam2 psdt ) : base(psdt)
		{	
		}		
		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "RepId" , Order = 0 )]
		public string gxTpr_Repid
		{
			get { 
				// Formats the id with up to 9 digits and no decimals, then LTrim strips the
				// leading padding, so 42 is written as "42" rather than a space-padded field.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}
			set {
				 // Val parses the text using "." as the decimal separator, and the int cast then
				 // drops any fraction, so "12.7" is stored as 12.
				 sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeId" , Order = 1 )]
		public string gxTpr_Apptypeid
		{
			get { 
				// Same 9-digit, zero-decimal formatting as RepId, and the setter below truncates
				// parsed text to int in the same way.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeid), 9, 0));
			}
			set {
				 sdt.gxTpr_Apptypeid = (int)(NumberUtil.Val( value, "."));
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActId" , Order = 2 )]
		public string gxTpr_Apptypeactid
		{
			get { 
				// Same integer round trip as RepId: trimmed text out, parsed and truncated int in.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeactid), 9, 0));
			}
			set {
				 sdt.gxTpr_Apptypeactid = (int)(NumberUtil.Val( value, "."));
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActGUID" , Order = 3 )]
		public string gxTpr_Apptypeactguid
		{
			get { 
				// Text members such as the GUID, name, descriptions and users are copied as-is in
				// both directions, with no trimming or conversion.
				return sdt.gxTpr_Apptypeactguid;
			}
			set {
				sdt.gxTpr_Apptypeactguid = value;
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActName" , Order = 4 )]
		public string gxTpr_Apptypeactname
		{
			get { 
				return sdt.gxTpr_Apptypeactname;
			}
			set {
				sdt.gxTpr_Apptypeactname = value;
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActDsc" , Order = 5 )]
		public string gxTpr_Apptypeactdsc
		{
			get { 
				return sdt.gxTpr_Apptypeactdsc;
			}
			set {
				sdt.gxTpr_Apptypeactdsc = value;
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActDscLocalized" , Order = 6 )]
		public string gxTpr_Apptypeactdsclocalized
		{
			get { 
				return sdt.gxTpr_Apptypeactdsclocalized;
			}
			set {
				sdt.gxTpr_Apptypeactdsclocalized = value;
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActCreDate" , Order = 7 )]
		public string gxTpr_Apptypeactcredate
		{
			get { 
				// The stored date-time is rendered as text by TToC2, and the setter parses text
				// back with CToT2, so both directions must use this same pair to round-trip.
				return DateTimeUtil.TToC2( sdt.gxTpr_Apptypeactcredate);
			}
			set {
				// The incoming string is converted before storing, so the wrapped item always
				// holds a date-time value, never the raw text.
				sdt.gxTpr_Apptypeactcredate = DateTimeUtil.CToT2( value);
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActCreUser" , Order = 8 )]
		public string gxTpr_Apptypeactcreuser
		{
			get { 
				return sdt.gxTpr_Apptypeactcreuser;
			}
			set {
				sdt.gxTpr_Apptypeactcreuser = value;
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActUpdDate" , Order = 9 )]
		public string gxTpr_Apptypeactupddate
		{
			get { 
				// The update date uses the same TToC2 and CToT2 pair as the creation date.
				return DateTimeUtil.TToC2( sdt.gxTpr_Apptypeactupddate);
			}
			set {
				sdt.gxTpr_Apptypeactupddate = DateTimeUtil.CToT2( value);
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActUpdUser" , Order = 10 )]
		public string gxTpr_Apptypeactupduser
		{
			get { 
				return sdt.gxTpr_Apptypeactupduser;
			}
			set {
				sdt.gxTpr_Apptypeactupduser = value;
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "Mode" , Order = 11 )]
		public string gxTpr_Mode
		{
			get { 
				return sdt.gxTpr_Mode;
			}
			set {
				sdt.gxTpr_Mode = value;
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "Initialized" , Order = 12 )]
		public string gxTpr_Initialized
		{
			get { 
				// Unlike the ids, this value is formatted with width 10 and 5 decimals, so 1 comes
				// out as "1.00000" after trimming.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Initialized), 10, 5));
			}
			set {
				 // There is no int cast here, so a fractional value parsed from the text is kept
				 // rather than truncated.
				 sdt.gxTpr_Initialized = NumberUtil.Val( value, ".");
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "RepId_Z" , Order = 13 )]
		public string gxTpr_Repid_z
		{
			get { 
				// The _Z id members repeat the conversions of their plain counterparts: 9-digit
				// trimmed text out, "."-parsed and int-truncated in.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid_z), 9, 0));
			}
			set {
				 sdt.gxTpr_Repid_z = (int)(NumberUtil.Val( value, "."));
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeId_Z" , Order = 14 )]
		public string gxTpr_Apptypeid_z
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeid_z), 9, 0));
			}
			set {
				 sdt.gxTpr_Apptypeid_z = (int)(NumberUtil.Val( value, "."));
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActId_Z" , Order = 15 )]
		public string gxTpr_Apptypeactid_z
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeactid_z), 9, 0));
			}
			set {
				 sdt.gxTpr_Apptypeactid_z = (int)(NumberUtil.Val( value, "."));
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActGUID_Z" , Order = 16 )]
		public string gxTpr_Apptypeactguid_z
		{
			get { 
				// Text _Z members pass through unchanged, like the plain text members.
				return sdt.gxTpr_Apptypeactguid_z;
			}
			set {
				sdt.gxTpr_Apptypeactguid_z = value;
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActName_Z" , Order = 17 )]
		public string gxTpr_Apptypeactname_z
		{
			get { 
				return sdt.gxTpr_Apptypeactname_z;
			}
			set {
				sdt.gxTpr_Apptypeactname_z = value;
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActDsc_Z" , Order = 18 )]
		public string gxTpr_Apptypeactdsc_z
		{
			get { 
				return sdt.gxTpr_Apptypeactdsc_z;
			}
			set {
				sdt.gxTpr_Apptypeactdsc_z = value;
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActDscLocalized_Z" , Order = 19 )]
		public string gxTpr_Apptypeactdsclocalized_z
		{
			get { 
				return sdt.gxTpr_Apptypeactdsclocalized_z;
			}
			set {
				sdt.gxTpr_Apptypeactdsclocalized_z = value;
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActCreDate_Z" , Order = 20 )]
		public string gxTpr_Apptypeactcredate_z
		{
			get { 
				// Date-time _Z members use the same TToC2 and CToT2 conversion as the plain date
				// members.
				return DateTimeUtil.TToC2( sdt.gxTpr_Apptypeactcredate_z);
			}
			set {
				sdt.gxTpr_Apptypeactcredate_z = DateTimeUtil.CToT2( value);
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActCreUser_Z" , Order = 21 )]
		public string gxTpr_Apptypeactcreuser_z
		{
			get { 
				return sdt.gxTpr_Apptypeactcreuser_z;
			}
			set {
				sdt.gxTpr_Apptypeactcreuser_z = value;
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActUpdDate_Z" , Order = 22 )]
		public string gxTpr_Apptypeactupddate_z
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Apptypeactupddate_z);
			}
			set {
				sdt.gxTpr_Apptypeactupddate_z = DateTimeUtil.CToT2( value);
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActUpdUser_Z" , Order = 23 )]
		public string gxTpr_Apptypeactupduser_z
		{
			get { 
				return sdt.gxTpr_Apptypeactupduser_z;
			}
			set {
				sdt.gxTpr_Apptypeactupduser_z = value;
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActDsc_N" , Order = 24 )]
		public short gxTpr_Apptypeactdsc_n
		{
			get { 
				// The _N members are declared short, so they serialize as numbers rather than
				// strings, and values are copied without any conversion or range check.
				return sdt.gxTpr_Apptypeactdsc_n;
			}
			set {
				sdt.gxTpr_Apptypeactdsc_n = value;
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActCreDate_N" , Order = 25 )]
		public short gxTpr_Apptypeactcredate_n
		{
			get { 
				return sdt.gxTpr_Apptypeactcredate_n;
			}
			set {
				sdt.gxTpr_Apptypeactcredate_n = value;
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActCreUser_N" , Order = 26 )]
		public short gxTpr_Apptypeactcreuser_n
		{
			get { 
				return sdt.gxTpr_Apptypeactcreuser_n;
			}
			set {
				sdt.gxTpr_Apptypeactcreuser_n = value;
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActUpdDate_N" , Order = 27 )]
		public short gxTpr_Apptypeactupddate_n
		{
			get { 
				return sdt.gxTpr_Apptypeactupddate_n;
			}
			set {
				sdt.gxTpr_Apptypeactupddate_n = value;
			}
		}

		#pragma warning disable CS1591
		#pragma warning restore CS1591
		[DataMember( Name = "AppTypeActUpdUser_N" , Order = 28 )]
		public short gxTpr_Apptypeactupduser_n
		{
			get { 
				return sdt.gxTpr_Apptypeactupduser_n;
			}
			set {
				sdt.gxTpr_Apptypeactupduser_n = value;
			}
		}

		/// <summary>
		/// Casts the base class's untyped Sdt to the concrete item type. Every property above goes
		/// through this accessor, so assigning a different type to Sdt would make the cast throw.
		/// </summary>
		public SdtAppTypeAction_Gam2 sdt
		{
			get { 
				return (SdtAppTypeAction_Gam2)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Runs before member values are deserialized. Without it, the first setter to run would
		/// write through a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// An item that already exists is kept, and only a missing one is replaced by a fresh,
			// empty item for the setters to fill.
			if ( sdt == null )
			{
				sdt = new SdtAppTypeAction_Gam2() ;
			}
		}
	}
}
