/*
 * Exposes a session log filter to REST clients as a data contract. The data contract sees its
 * members in the given Order. Each property converts between wire-friendly types and the wrapped
 * SdtSessionLogFilterSDT's own types. Text is right-trimmed, date-times travel as strings, the
 * numeric application id travels as text, and nullable numbers fall back to 0. The checkSdt hook
 * makes sure a wrapped object exists before deserialization calls any setter.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	[System.Runtime.Serialization.DataContractAttribute(Name = @"SessionLogFilterSDT", Namespace = "jalnora.security")]
	public class SdtSessionLogFilterSDT_RESTInterface : GxGenericCollectionItem<SdtSessionLogFilterSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSessionLogFilterSDT_RESTInterface() : base()
		{	
		}

		public SdtSessionLogFilterSDT_RESTInterface( SdtSessionLogFilterSDT psdt ) : base(psdt)
		{	
		}


		#region Rest Properties
		/// <summary>
		/// Each Order value fixes the member's position in the serialized contract, from Token at 0
		/// to Limit at 28; renumbering changes the wire layout clients see.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Token", Order = 0)]
		public  string gxTpr_Token
		{
			get { 
				// Reads return the text right-trimmed, while writes store the client's value
				// unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Token);
			}
			set { 
				 sdt.gxTpr_Token = value;
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "UserGUID", Order = 1)]
		public  string gxTpr_Userguid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userguid);
			}
			set { 
				 sdt.gxTpr_Userguid = value;
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "Name", Order = 2)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "DateFrom", Order = 3)]
		public string gxTpr_Datefrom
		{
			get {
				// Date-time filters cross the wire as strings: TToC2 formats the stored value on
				// read and CToT2 parses the client's string on write.
				return DateTimeUtil.TToC2( sdt.gxTpr_Datefrom);
			}

			set {
				sdt.gxTpr_Datefrom = DateTimeUtil.CToT2( value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "DateTo", Order = 4)]
		public string gxTpr_Dateto
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Dateto);
			}

			set {
				sdt.gxTpr_Dateto = DateTimeUtil.CToT2( value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "Status", Order = 5)]
		public  string gxTpr_Status
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Status);
			}
			set { 
				 sdt.gxTpr_Status = value;
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "Type", Order = 6)]
		public Nullable<short> gxTpr_Type
		{
			get { 
				// Reads always return a value, so a client that sends null for Type and reads it
				// back gets 0.
				return (short?)(sdt.gxTpr_Type) ;
			}
			set { 
				 // A missing value is stored as 0, since the wrapped field is a plain short.
				 sdt.gxTpr_Type = (short)(value.HasValue ? value.Value : 0);
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "InitialURL", Order = 7)]
		public  string gxTpr_Initialurl
		{
			get { 
				// Unlike most text members, InitialURL is returned as stored, without trimming;
				// LastURL and ApplicationData behave the same way.
				return sdt.gxTpr_Initialurl;
			}
			set { 
				 sdt.gxTpr_Initialurl = value;
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "InitialIPAddress", Order = 8)]
		public  string gxTpr_Initialipaddress
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Initialipaddress);
			}
			set { 
				 sdt.gxTpr_Initialipaddress = value;
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "InitialDeviceId", Order = 9)]
		public  string gxTpr_Initialdeviceid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Initialdeviceid);
			}
			set { 
				 sdt.gxTpr_Initialdeviceid = value;
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "BrowserId", Order = 10)]
		public Nullable<short> gxTpr_Browserid
		{
			get { 
				return (short?)(sdt.gxTpr_Browserid) ;
			}
			set { 
				 sdt.gxTpr_Browserid = (short)(value.HasValue ? value.Value : 0);
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "LastAccessFrom", Order = 11)]
		public string gxTpr_Lastaccessfrom
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Lastaccessfrom);
			}

			set {
				sdt.gxTpr_Lastaccessfrom = DateTimeUtil.CToT2( value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "LastAccessTo", Order = 12)]
		public string gxTpr_Lastaccessto
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Lastaccessto);
			}

			set {
				sdt.gxTpr_Lastaccessto = DateTimeUtil.CToT2( value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "LastURL", Order = 13)]
		public  string gxTpr_Lasturl
		{
			get { 
				return sdt.gxTpr_Lasturl;
			}
			set { 
				 sdt.gxTpr_Lasturl = value;
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "LoginDateFrom", Order = 14)]
		public string gxTpr_Logindatefrom
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Logindatefrom);
			}

			set {
				sdt.gxTpr_Logindatefrom = DateTimeUtil.CToT2( value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "LoginDateTo", Order = 15)]
		public string gxTpr_Logindateto
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Logindateto);
			}

			set {
				sdt.gxTpr_Logindateto = DateTimeUtil.CToT2( value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "LoginRetryCount", Order = 16)]
		public Nullable<int> gxTpr_Loginretrycount
		{
			get { 
				return ((Nullable<int>)sdt.gxTpr_Loginretrycount) ;
			}
			set { 
				 // A null retry count is stored as 0, and reads never return null.
				 sdt.gxTpr_Loginretrycount = value.HasValue ? value.Value : 0;
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "Anonymous", Order = 17)]
		public  string gxTpr_Anonymous
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Anonymous);
			}
			set { 
				 sdt.gxTpr_Anonymous = value;
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ExternalToken", Order = 18)]
		public  string gxTpr_Externaltoken
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Externaltoken);
			}
			set { 
				 sdt.gxTpr_Externaltoken = value;
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "EndedFrom", Order = 19)]
		public string gxTpr_Endedfrom
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Endedfrom);
			}

			set {
				sdt.gxTpr_Endedfrom = DateTimeUtil.CToT2( value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "EndedTo", Order = 20)]
		public string gxTpr_Endedto
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Endedto);
			}

			set {
				sdt.gxTpr_Endedto = DateTimeUtil.CToT2( value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ApplicationId", Order = 21)]
		public  string gxTpr_Applicationid
		{
			get { 
				// The numeric id goes out as text: Str pads it to 12 characters with no decimals
				// and LTrim drops the padding, so 42 becomes "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Applicationid), 12, 0));
			}
			set { 
				 // Incoming text is parsed with NumberUtil.Val using "." as the decimal separator,
				 // then truncated to long.
				 sdt.gxTpr_Applicationid = (long)(NumberUtil.Val( value, "."));
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "ApplicationData", Order = 22)]
		public  string gxTpr_Applicationdata
		{
			get { 
				return sdt.gxTpr_Applicationdata;
			}
			set { 
				 sdt.gxTpr_Applicationdata = value;
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "TokenExpiresFrom", Order = 23)]
		public string gxTpr_Tokenexpiresfrom
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Tokenexpiresfrom);
			}

			set {
				sdt.gxTpr_Tokenexpiresfrom = DateTimeUtil.CToT2( value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "TokenExpiresTo", Order = 24)]
		public string gxTpr_Tokenexpiresto
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Tokenexpiresto);
			}

			set {
				sdt.gxTpr_Tokenexpiresto = DateTimeUtil.CToT2( value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "RefreshToken", Order = 25)]
		public  string gxTpr_Refreshtoken
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Refreshtoken);
			}
			set { 
				 sdt.gxTpr_Refreshtoken = value;
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "LoadLoginRetries", Order = 26)]
		public bool gxTpr_Loadloginretries
		{
			get { 
				// The boolean needs no conversion and passes straight through.
				return sdt.gxTpr_Loadloginretries;
			}
			set { 
				 sdt.gxTpr_Loadloginretries = value;
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "Start", Order = 27)]
		public Nullable<int> gxTpr_Start
		{
			get { 
				return ((Nullable<int>)sdt.gxTpr_Start) ;
			}
			set { 
				 // Paging values Start and Limit both turn null into 0 on write.
				 sdt.gxTpr_Start = value.HasValue ? value.Value : 0;
			}
		
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "Limit", Order = 28)]
		public Nullable<int> gxTpr_Limit
		{
			get { 
				return ((Nullable<int>)sdt.gxTpr_Limit) ;
			}
			set { 
				 sdt.gxTpr_Limit = value.HasValue ? value.Value : 0;
			}
		
		}

		#endregion

		#region Wrapper methods

		public SdtSessionLogFilterSDT sdt
		{
			get { 
				// Casts the base class's stored object back to the filter type every member uses.
				return (SdtSessionLogFilterSDT)Sdt; 
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before data-contract deserialization fills members, which skips constructors, so
		/// without it the first setter would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSessionLogFilterSDT() ;
			}
		}
		#endregion
	}
}
