/*
 * Exposes one multi-value entry of a user attribute as a data-contract object for REST
 * serialization, and every member forwards to a wrapped SdtUserAtt_MultiValue. Reads turn the
 * wrapped values into strings, trimming the id and converting dates through DateTimeUtil, and
 * writes convert them back.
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
	[DataContract(Name = @"UserAtt.MultiValue", Namespace = "GAM")]
	public class SdtUserAtt_MultiValue_RESTInterface : GxGenericCollectionItem<SdtUserAtt_MultiValue>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUserAtt_MultiValue_RESTInterface() : base()
		{	
		}

		public SdtUserAtt_MultiValue_RESTInterface( SdtUserAtt_MultiValue psdt ) : base(psdt)
		{	
		}

		#region Json

		/// <summary>
		/// The getter strips trailing spaces from the stored id, while the setter stores the
		/// incoming text untrimmed.
		/// </summary>
		[DataMember(Name = @"UserAttMVId", Order = 0)]
		[GxSeudo()]
		public string gxTpr_Userattmvid
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Userattmvid);
			}

			set {
				sdt.gxTpr_Userattmvid = value;
			}
		}

		[DataMember(Name = @"UserAttMVVal", Order = 1)]
		[GxSeudo()]
		public string gxTpr_Userattmvval
		{
			get {
				return sdt.gxTpr_Userattmvval;
			}

			set {
				sdt.gxTpr_Userattmvval = value;
			}
		}

		/// <summary>
		/// Dates travel as strings: TToC2 formats the stored value on read and CToT2 parses
		/// incoming text on write, the same as for UserAttMVUpdDate.
		/// </summary>
		[DataMember(Name = @"UserAttMVCreDate", Order = 2)]
		[GxSeudo()]
		public string gxTpr_Userattmvcredate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Userattmvcredate);
			}

			set {
				sdt.gxTpr_Userattmvcredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name = @"UserAttMVCreUser", Order = 3)]
		[GxSeudo()]
		public string gxTpr_Userattmvcreuser
		{
			get {
				return sdt.gxTpr_Userattmvcreuser;
			}

			set {
				sdt.gxTpr_Userattmvcreuser = value;
			}
		}

		[DataMember(Name = @"UserAttMVUpdDate", Order = 4)]
		[GxSeudo()]
		public string gxTpr_Userattmvupddate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Userattmvupddate);
			}

			set {
				sdt.gxTpr_Userattmvupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name = @"UserAttMVUpdUser", Order = 5)]
		[GxSeudo()]
		public string gxTpr_Userattmvupduser
		{
			get {
				return sdt.gxTpr_Userattmvupduser;
			}

			set {
				sdt.gxTpr_Userattmvupduser = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt, cast to SdtUserAtt_MultiValue; assigning it replaces
		/// the wrapped object.
		/// </summary>
		public SdtUserAtt_MultiValue sdt
		{
			get { 
				return (SdtUserAtt_MultiValue)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer creates the object without running a constructor, so sdt
		/// may be null here; creating an empty one before members are read keeps the setters from
		/// dereferencing null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUserAtt_MultiValue() ;
			}
		}
	}
}
