/*
 * Wraps a user attribute record as a data-contract object for REST transfer, with each member
 * delegating to an SdtUserAtt held by the base class. Scalars are formatted to strings on read and
 * parsed back on write. The MultiValue list is exposed as SdtUserAtt_MultiValue_RESTInterface
 * items, so nested entries serialize through that class. A gx_md5_hash member comes last and is
 * computed lazily from the wrapped data unless a value was assigned.
 */
using System.Runtime.Serialization;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Storage;
namespace GAM.API
{
	[DataContract(Name = @"UserAtt", Namespace = "GAM")]
	public class SdtUserAtt_RESTInterface : GxGenericCollectionItem<SdtUserAtt>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUserAtt_RESTInterface() : base()
		{	
		}

		public SdtUserAtt_RESTInterface( SdtUserAtt psdt ) : base(psdt)
		{	
		}

		#region Json

		/// <summary>
		/// The numeric id is formatted 12 wide with no decimals, and LTrim removes the leading
		/// padding, so 42 reads as "42". Writing parses with "." as the decimal separator, and the
		/// cast to long drops any fraction, so "42.9" stores 42.
		/// </summary>
		[DataMember(Name = @"UserId", Order = 0)]
		[GxSeudo()]
		public string gxTpr_Userid
		{
			get {
				return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Userid), 12, 0));
			}

			set {
				sdt.gxTpr_Userid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name = @"UserAttId", Order = 1)]
		[GxSeudo()]
		public string gxTpr_Userattid
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Userattid);
			}

			set {
				sdt.gxTpr_Userattid = value;
			}
		}

		[DataMember(Name = @"UserAttIsEnc", Order = 2)]
		[GxSeudo()]
		public bool gxTpr_Userattisenc
		{
			get {
				return sdt.gxTpr_Userattisenc;
			}

			set {
				sdt.gxTpr_Userattisenc = value;
			}
		}

		[DataMember(Name = @"UserAttIsMV", Order = 3)]
		[GxSeudo()]
		public bool gxTpr_Userattismv
		{
			get {
				return sdt.gxTpr_Userattismv;
			}

			set {
				sdt.gxTpr_Userattismv = value;
			}
		}

		[DataMember(Name = @"UserAttVal", Order = 4)]
		[GxSeudo()]
		public string gxTpr_Userattval
		{
			get {
				return sdt.gxTpr_Userattval;
			}

			set {
				sdt.gxTpr_Userattval = value;
			}
		}

		/// <summary>
		/// Each read builds a new wrapper collection over the SDT's list; a write hands that
		/// existing list to LoadCollection to be filled from the incoming items.
		/// </summary>
		[DataMember(Name = @"MultiValue", Order = 5)]
		public GxGenericCollection<SdtUserAtt_MultiValue_RESTInterface> gxTpr_Multivalue
		{
			get {
				return new GxGenericCollection<SdtUserAtt_MultiValue_RESTInterface>(sdt.gxTpr_Multivalue);
			}

			set {
				value.LoadCollection(sdt.gxTpr_Multivalue);
			}
		}

		[DataMember(Name = @"UserAttCreDate", Order = 6)]
		[GxSeudo()]
		public string gxTpr_Userattcredate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Userattcredate);
			}

			set {
				sdt.gxTpr_Userattcredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name = @"UserAttCreUser", Order = 7)]
		[GxSeudo()]
		public string gxTpr_Userattcreuser
		{
			get {
				return sdt.gxTpr_Userattcreuser;
			}

			set {
				sdt.gxTpr_Userattcreuser = value;
			}
		}

		[DataMember(Name = @"UserAttUpdDate", Order = 8)]
		[GxSeudo()]
		public string gxTpr_Userattupddate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Userattupddate);
			}

			set {
				sdt.gxTpr_Userattupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name = @"UserAttUpdUser", Order = 9)]
		[GxSeudo()]
		public string gxTpr_Userattupduser
		{
			get {
				return sdt.gxTpr_Userattupduser;
			}

			set {
				sdt.gxTpr_Userattupduser = value;
			}
		}

		#endregion

		public SdtUserAtt sdt
		{
			get { 
				return (SdtUserAtt)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are deserialized so the setters above never meet a null sdt, since
		/// the serializer skips constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUserAtt() ;
			}
		}

		/// <summary>
		/// Order 25 places the hash after every other member. The getter calls getHash only while
		/// the cached field compares equal to null, then reuses the result; a value assigned
		/// directly, such as one read from JSON, is returned unchanged.
		/// </summary>
		[DataMember( Name = "gx_md5_hash", Order = 25 )]
		public string Hash
      {
		 	get {
		 		if (StringUtil.StrCmp(md5Hash, null) == 0)
		 		{
		 			md5Hash = getHash();
		 		}
		 		return md5Hash;
		 	}

		 	set {
		 		md5Hash = value;
		 	}

		}
		string md5Hash;
	}
}
