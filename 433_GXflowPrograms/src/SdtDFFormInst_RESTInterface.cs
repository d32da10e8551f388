/*
 * Wraps an SdtDFFormInst so it can be sent and received as a "DFFormInst" data contract. Each REST
 * property reads from and writes to the wrapped object through the sdt accessor, converting values
 * on the way: numbers to text, null to zero, dates to strings, and paths to relative form. Before
 * deserialization fills the properties, checkSdt makes sure a wrapped object exists. A hash string
 * is exposed beside the data and cached once it has been computed.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml.Serialization;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs{
	[DataContract(Name = @"DFFormInst", Namespace = "GXflow")]
	public class SdtDFFormInst_RESTInterface : GxGenericCollectionItem<SdtDFFormInst>, System.Web.SessionState.IRequiresSessionState
	{
		private string md5Hash;
		public SdtDFFormInst_RESTInterface( ) : base()
		{	
		}

		public SdtDFFormInst_RESTInterface( SdtDFFormInst psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[GxSeudo()] 
        [DataMember(Name = "DFFormInstId", Order = 0)]
        public  string gxTpr_Dfforminstid
        { 
			get { 
				// The long is formatted ten wide with no decimals, then left-trimmed, so 42
				// becomes "42". The setter parses the text with "." as the decimal separator and
				// truncates the result to long.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Dfforminstid), 10, 0));
            } 
            set { 
                sdt.gxTpr_Dfforminstid = (long)(NumberUtil.Val( value, ".")); 
            } 
        }

        [DataMember(Name = "DFFormInstFormId", Order = 1)]
        [GxSeudo()] 
        public  Nullable< int> gxTpr_Dfforminstformid
        { 
			get { 
				return sdt.gxTpr_Dfforminstformid ;
            } 
            set { 
                // A null from the client is stored as 0, so an absent value cannot be told apart
                // from 0 afterward.
                sdt.gxTpr_Dfforminstformid = value.HasValue ? value.Value : (int)(0); 
            } 
        }

        [DataMember(Name = "DFFormInstFormVer", Order = 2)]
        [GxSeudo()] 
        public  Nullable< int> gxTpr_Dfforminstformver
        { 
			get { 
				return sdt.gxTpr_Dfforminstformver ;
            } 
            set { 
                sdt.gxTpr_Dfforminstformver = value.HasValue ? value.Value : (int)(0); 
            } 
        }

        [DataMember(Name = "DFFormInstFormName", Order = 3)]
        [GxSeudo()] 
        public  string gxTpr_Dfforminstformname
        { 
			get { 
				// Trailing blanks of the stored name are dropped, so a name padded with spaces is
				// returned trimmed.
				return StringUtil.RTrim( sdt.gxTpr_Dfforminstformname);
            } 
            set { 
                sdt.gxTpr_Dfforminstformname = (string)(value); 
            } 
        }

		[GxSeudo()] 
        [DataMember(Name = "DFFormInstDT", Order = 4)]
        public  string gxTpr_Dfforminstdt
        { 
			get { 
				// The datetime travels as text, and DateTimeUtil converts it in both directions.
				return DateTimeUtil.TToC2( sdt.gxTpr_Dfforminstdt);
            } 
            set { 
                sdt.gxTpr_Dfforminstdt = DateTimeUtil.CToT2( value);
            } 
        }

        [DataMember(Name = "DFFormInstSignedBy", Order = 5)]
        [GxSeudo()] 
        public  string gxTpr_Dfforminstsignedby
        { 
			get { 
				return sdt.gxTpr_Dfforminstsignedby;
            } 
            set { 
                sdt.gxTpr_Dfforminstsignedby = (string)(value); 
            } 
        }

		[GxUpload()] 
        [DataMember(Name = "DFFormInstSignedPDF", Order = 6)]
        public  string gxTpr_Dfforminstsignedpdf
        { 
			get { 
				// Only reads are made relative; the setter stores the incoming value unchanged.
				return PathUtil.RelativePath( sdt.gxTpr_Dfforminstsignedpdf);
            } 
            set { 
                sdt.gxTpr_Dfforminstsignedpdf =  value;
            } 
        }

		#endregion

		public SdtDFFormInst sdt
		{
			get { 
				// The base class holds the object untyped, and this accessor casts it to
				// SdtDFFormInst.
				return (SdtDFFormInst)Sdt;
			} 
			set { 
				Sdt = value;
			}
		}
		
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Data contract deserialization skips constructors, so without this check the property
			// setters would dereference a null sdt.
			if ( sdt == null )
			{
				sdt = new SdtDFFormInst() ;
			}
		}

		#region Md5Hash
		[DataMember(Name = "gx_md5_hash", Order = 16)]
        public string Hash
        {
			get {
				// getHash runs only while md5Hash is unset. Its result is reused on later reads
				// until the setter replaces it.
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					md5Hash = (string)getHash();
				}
				return md5Hash ;
			}

			set {
				md5Hash = value ;
			}
		}
		#endregion
	}
}
