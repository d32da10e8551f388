/*
 * Exposes one SdtTWFDocuments item as data-contract members named WFPrcId through WFDocProp for
 * REST exchange, with each property reading and writing the wrapped object through sdt. Ids travel
 * as strings and the name fields are right-trimmed. Before deserialization fills the members, the
 * OnDeserializing hook ensures a wrapped object exists. The hash is computed once on first read
 * and then cached.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Web;
using System.Web.Caching;
using GeneXus.Xml;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Mail;

namespace GXflow.Programs
{
	[DataContract(Name = @"TWFDocuments", Namespace = "GXflow")]
	public class SdtTWFDocuments_RESTInterface : GxGenericCollectionItem<SdtTWFDocuments>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFDocuments_RESTInterface( ) : base()
		{
		}

		public SdtTWFDocuments_RESTInterface( SdtTWFDocuments psdt ) : base(psdt)
		{
		}
		[DataMemberAttribute(Name="WFPrcId", Order=0)]
		[GxSeudo()]
		public Nullable<int> gxTpr_Wfprcid
		{
			get {
				return sdt.gxTpr_Wfprcid;
			}

			set {
				// A null incoming value is stored as 0.
				sdt.gxTpr_Wfprcid = value.HasValue ? value.Value : default(int);
			}
		}

		[DataMemberAttribute(Name="WFDocAppId", Order=1)]
		[GxSeudo()]
		public string gxTpr_Wfdocappid
		{
			get {
				// Formats to width 10 with no decimals and strips the left padding, so 42 becomes
				// "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Wfdocappid), 10, 0));
			}

			set {
				// Parses the text with "." as the decimal separator, then casts the result to
				// long.
				sdt.gxTpr_Wfdocappid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMemberAttribute(Name="WFDocId", Order=2)]
		[GxSeudo()]
		public string gxTpr_Wfdocid
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Wfdocid), 10, 0));
			}

			set {
				sdt.gxTpr_Wfdocid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMemberAttribute(Name="WFDocName", Order=3)]
		[GxSeudo()]
		public string gxTpr_Wfdocname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Wfdocname);
			}

			set {
				sdt.gxTpr_Wfdocname = value;
			}
		}

		[DataMemberAttribute(Name="WFDocProp", Order=4)]
		[GxSeudo()]
		public string gxTpr_Wfdocprop
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Wfdocprop);
			}

			set {
				sdt.gxTpr_Wfdocprop = value;
			}
		}

		public SdtTWFDocuments sdt
		{
			get { 
				return (SdtTWFDocuments)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Deserialization does not run the constructors, so the property setters need a
			// wrapped object created here.
			if ( sdt == null )
			{
				sdt = new SdtTWFDocuments() ;
			}
		}

		[DataMember( Name = "gx_md5_hash", Order = 13)]
		public string Hash
		{
			get {
				// Only a null hash triggers getHash, and a value assigned through the setter is
				// returned without being recomputed.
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

		private string md5Hash ;
	}
}
