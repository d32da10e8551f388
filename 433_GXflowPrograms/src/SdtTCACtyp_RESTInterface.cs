/*
 * Adapts an SdtTCACtyp for data-contract serialization, exposing each of its fields under the
 * listed member names and in a fixed order. Long id fields are sent as strings, and the short or
 * int fields as nullable numbers. Every property reads from and writes to the one wrapped object
 * held by the base class. checkSdt makes sure that object exists before deserialization calls any
 * setter. A hash is serialized last and is computed on first read unless one was supplied.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Encryption;
using System.Runtime.Serialization;
using GeneXus.Http.Server;
using System.Web.SessionState;
namespace GXflow.Programs
{
	[DataContract(Name = @"TCACtyp", Namespace = "GXflow")]
	public class SdtTCACtyp_RESTInterface : GxGenericCollectionItem<SdtTCACtyp>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Cached hash value, which stays null until Hash is first read or assigned.
		/// </summary>
		private string md5Hash;
		public SdtTCACtyp_RESTInterface( ) : base()
		{	
		}

		/// <summary>
		/// Wraps an existing instance, so every setter below writes straight through to psdt.
		/// </summary>
		public SdtTCACtyp_RESTInterface( SdtTCACtyp psdt ) : base(psdt)
		{	
		}
		[DataMember(Name = "CACtypAppId", Order = 0)]
		[GxSeudo()]
		public  string gxTpr_Cactypappid
		{
			get {
				// The long is formatted with width 10 and no decimals, then left-trimmed, so 42
				// becomes "42". The setter parses the text with "." as the decimal separator and
				// casts the result to long.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Cactypappid), 10, 0));
			}
			set {
				sdt.gxTpr_Cactypappid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name = "CACtypId", Order = 1)]
		[GxSeudo()]
		public  string gxTpr_Cactypid
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Cactypid), 10, 0));
			}
			set {
				sdt.gxTpr_Cactypid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name = "CATplAppId", Order = 2)]
		[GxSeudo()]
		public  string gxTpr_Catplappid
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Catplappid), 10, 0));
			}
			set {
				sdt.gxTpr_Catplappid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name = "CATplId", Order = 3)]
		[GxSeudo()]
		public  string gxTpr_Catplid
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Catplid), 10, 0));
			}
			set {
				sdt.gxTpr_Catplid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name = "CACtypDsc", Order = 4)]
		[GxSeudo()]
		public  string gxTpr_Cactypdsc
		{
			get {
				// Trailing spaces are removed only on output, and the setter stores the value
				// unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Cactypdsc);
			}
			set {
				sdt.gxTpr_Cactypdsc = (string)(value);
			}
		}

		[DataMember(Name = "CACtypSto", Order = 5)]
		[GxSeudo()]
		public  Nullable<short> gxTpr_Cactypsto
		{
			get {
				return (short?)(sdt.gxTpr_Cactypsto);
			}
			set {
				// A missing or null value is stored as 0, so null and 0 look the same after a
				// round trip, and the getter never returns null.
				sdt.gxTpr_Cactypsto = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = "CACtypRssReq", Order = 6)]
		[GxSeudo()]
		public  Nullable<short> gxTpr_Cactyprssreq
		{
			get {
				return (short?)(sdt.gxTpr_Cactyprssreq);
			}
			set {
				sdt.gxTpr_Cactyprssreq = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = "CACtypAudReq", Order = 7)]
		[GxSeudo()]
		public  Nullable<short> gxTpr_Cactypaudreq
		{
			get {
				return (short?)(sdt.gxTpr_Cactypaudreq);
			}
			set {
				sdt.gxTpr_Cactypaudreq = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = "CACtypVerReq", Order = 8)]
		[GxSeudo()]
		public  Nullable<short> gxTpr_Cactypverreq
		{
			get {
				return (short?)(sdt.gxTpr_Cactypverreq);
			}
			set {
				sdt.gxTpr_Cactypverreq = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = "CACtypTmeOut", Order = 9)]
		[GxSeudo()]
		public  Nullable<int> gxTpr_Cactyptmeout
		{
			get {
				return (int?)(sdt.gxTpr_Cactyptmeout);
			}
			set {
				sdt.gxTpr_Cactyptmeout = (int)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = "CACtypPathFdr", Order = 10)]
		[GxSeudo()]
		public  string gxTpr_Cactyppathfdr
		{
			get {
				// Passed through untrimmed in both directions, unlike the description field.
				return sdt.gxTpr_Cactyppathfdr;
			}
			set {
				sdt.gxTpr_Cactyppathfdr = (string)(value);
			}
		}

		[DataMember(Name = "CATypAppId", Order = 11)]
		[GxSeudo()]
		public  string gxTpr_Catypappid
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Catypappid), 10, 0));
			}
			set {
				sdt.gxTpr_Catypappid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name = "CATypId", Order = 12)]
		[GxSeudo()]
		public  Nullable<int> gxTpr_Catypid
		{
			get {
				// Unlike the other id fields, this int is exposed as a nullable number rather than
				// a string.
				return (int?)(sdt.gxTpr_Catypid);
			}
			set {
				sdt.gxTpr_Catypid = (int)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = "CACtypSigReq", Order = 13)]
		[GxSeudo()]
		public  Nullable<short> gxTpr_Cactypsigreq
		{
			get {
				return (short?)(sdt.gxTpr_Cactypsigreq);
			}
			set {
				sdt.gxTpr_Cactypsigreq = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = "CACtypSchReq", Order = 14)]
		[GxSeudo()]
		public  Nullable<short> gxTpr_Cactypschreq
		{
			get {
				return (short?)(sdt.gxTpr_Cactypschreq);
			}
			set {
				sdt.gxTpr_Cactypschreq = (short)(value.HasValue ? value.Value : 0);
			}
		}

		/// <summary>
		/// Typed view of the base class's Sdt, which is where the data is actually stored.
		/// </summary>
		public SdtTCACtyp sdt
		{
			get { 
				return (SdtTCACtyp)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Runs before members are assigned, because the serializer may skip constructors, which
		/// would leave sdt null and make the setters throw.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				sdt = new SdtTCACtyp() ;
			}
		}


		/// <summary>
		/// Order 34 places the hash after every data member. The inherited getHash is called only
		/// when no hash is stored, and the result is cached. A hash that arrives in the input is
		/// returned as it is, not recomputed.
		/// </summary>
		[DataMember(Name = "gx_md5_hash", Order = 34)]
		public string Hash
		{
			get {
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					md5Hash = (string)(getHash());
				}
				return md5Hash ;
			}

			set {
				md5Hash = value ;
			}
		}
	}
}
