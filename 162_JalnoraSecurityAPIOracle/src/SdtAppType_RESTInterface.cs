/*
 * Wraps an SdtAppType so it can be exchanged as the data contract AppType. Each exposed property
 * reads from or writes into the wrapped object, turning numbers and date-times into strings on
 * output and parsing them back on input. The wrapped object lives in the base class and is reached
 * through sdt; a deserialization hook supplies an empty one before any setter runs.
 */
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text.Json.Serialization;
using System.Text.Json;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Xml;
namespace Jalnora.Security.API
{
	[DataContract(Name = @"AppType", Namespace = "jalnora.security")]
	public class SdtAppType_RESTInterface : GxGenericCollectionItem<SdtAppType>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAppType_RESTInterface()  : base()
		{
		}

		public SdtAppType_RESTInterface( SdtAppType psdt ) : base(psdt)
		{
		}

		[DataMember( Name = "RepId" , Order = 0 )]
		[GxSeudo()]
		public  string gxTpr_Repid
		{
			get {
				// Str formats the int with width 9 and no decimals, and LTrim removes any leading
				// padding, so 42 is sent as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}

			set {
				// Parses with "." as the decimal separator, then the int cast truncates any
				// fraction, e.g. "7.9" becomes 7.
				sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "AppTypeId" , Order = 1 )]
		[GxSeudo()]
		public  string gxTpr_Apptypeid
		{
			get {
				// Same conversion as RepId, but with width 12 and a long on the way back.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeid), 12, 0));
			}

			set {
				sdt.gxTpr_Apptypeid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "AppTypeGUID" , Order = 2 )]
		[GxSeudo()]
		public  string gxTpr_Apptypeguid
		{
			get {
				// Trailing spaces in the stored text are trimmed before it is sent.
				return StringUtil.RTrim( sdt.gxTpr_Apptypeguid);
			}

			set {
				sdt.gxTpr_Apptypeguid = value;
			}
		}

		[DataMember( Name = "AppTypeName" , Order = 3 )]
		[GxSeudo()]
		public  string gxTpr_Apptypename
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Apptypename);
			}

			set {
				sdt.gxTpr_Apptypename = value;
			}
		}

		[DataMember( Name = "AppTypeDsc" , Order = 4 )]
		[GxSeudo()]
		public  string gxTpr_Apptypedsc
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Apptypedsc);
			}

			set {
				sdt.gxTpr_Apptypedsc = value;
			}
		}

		[DataMember( Name = "AppTypeCreDate" , Order = 5 )]
		[GxSeudo()]
		public  string gxTpr_Apptypecredate
		{
			get {
				// TToC2 and CToT2 are paired in both date properties, so a date string read here
				// can be written back.
				return DateTimeUtil.TToC2( sdt.gxTpr_Apptypecredate);
			}

			set {
				sdt.gxTpr_Apptypecredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "AppTypeCreUser" , Order = 6 )]
		[GxSeudo()]
		public  string gxTpr_Apptypecreuser
		{
			get {
				// The user fields pass through untrimmed, unlike the name fields.
				return sdt.gxTpr_Apptypecreuser;
			}

			set {
				sdt.gxTpr_Apptypecreuser = value;
			}
		}

		[DataMember( Name = "AppTypeUpdDate" , Order = 7 )]
		[GxSeudo()]
		public  string gxTpr_Apptypeupddate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Apptypeupddate);
			}

			set {
				sdt.gxTpr_Apptypeupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "AppTypeUpdUser" , Order = 8 )]
		[GxSeudo()]
		public  string gxTpr_Apptypeupduser
		{
			get {
				return sdt.gxTpr_Apptypeupduser;
			}

			set {
				sdt.gxTpr_Apptypeupduser = value;
			}
		}

		public SdtAppType sdt
		{
			get { 
				return (SdtAppType)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Data contract deserialization skips constructors, so without this the setters would
			// write into a null sdt.
			if ( sdt == null )
			{
				sdt = new SdtAppType() ;
			}
		}

		[DataMember( Name = "gx_md5_hash", Order = 25)]
		public string Hash
		{
			get {
				// The hash is computed by getHash on first read only while md5Hash still compares
				// equal to null; a value set from input is returned as is.
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					md5Hash = getHash();
				}
				return md5Hash;
			}

			set {
				md5Hash = value;
			}
		}

		private string md5Hash;
	}
}
