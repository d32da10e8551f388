/*
 * Wraps an SdtDFUserRst so it can be serialized as the "DFUserRst" data contract in the GXflow
 * namespace. Each property reads from and writes to the wrapped object. The wrapper adjusts values
 * at the edges: it trims trailing spaces from string values on output and stores a missing id as
 * 0. A hash field is computed on first read unless a value was already assigned.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http;
using System.Web;
using System.Web.SessionState;
namespace GXflow.Programs
{
	[DataContract(Name = @"DFUserRst", Namespace = "GXflow")]
	public class SdtDFUserRst_RESTInterface : GxGenericCollectionItem<SdtDFUserRst>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDFUserRst_RESTInterface( ) : base()
		{	
		}

		public SdtDFUserRst_RESTInterface( SdtDFUserRst psdt ) : base(psdt)
		{	
		}
		[DataMember( Name = "DFUserExtId" , Order = 0 )]

		[GxSeudo()] 
		public  string gxTpr_Dfuserextid
		{
			get { 
				return sdt.gxTpr_Dfuserextid; 
			}

			set { 
				 sdt.gxTpr_Dfuserextid = value;

			}
		}
		[GxSeudo()] 
		[DataMember( Name = "DFUserRstId" , Order = 1 )]

		public Nullable<int>  gxTpr_Dfuserrstid
		{
			get { 
				return sdt.gxTpr_Dfuserrstid; 
			}

			set { 
				 // A null id coming in is written to the wrapped object as 0.
				 sdt.gxTpr_Dfuserrstid = value ?? 0;

			}
		}
		[GxSeudo()] 
		[DataMember( Name = "DFUserRstVal" , Order = 2 )]

		public  string gxTpr_Dfuserrstval
		{
			get { 
				// Only output is trimmed of trailing padding; the setter stores the value
				// unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Dfuserrstval); 
			}

			set { 
				 sdt.gxTpr_Dfuserrstval = value;

			}
		}
		[DataMember( Name = "DFUserRstName" , Order = 3 )]

		[GxSeudo()] 
		public  string gxTpr_Dfuserrstname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfuserrstname); 
			}

			set { 
				 sdt.gxTpr_Dfuserrstname = value;

			}
		}
		[GxSeudo()] 
		[DataMember( Name = "DFUserRstPwdIni" , Order = 4 )]

		public bool gxTpr_Dfuserrstpwdini
		{
			get { 
				return sdt.gxTpr_Dfuserrstpwdini; 
			}

			set { 
				 sdt.gxTpr_Dfuserrstpwdini = value;

			}
		}

		public SdtDFUserRst sdt
		{
			get { 
				return (SdtDFUserRst)Sdt;
			}

			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Data contract deserialization does not run constructors, so this creates the wrapped
		/// object before any property setter dereferences sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDFUserRst() ;
			}
		}
		[DataMember( Name = "gx_md5_hash", Order = 13)]
        public string Hash
		{
			get {
				// When md5Hash compares equal to null, the hash is computed with getHash and
				// cached, so later reads reuse it.
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					md5Hash = (string)getHash();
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
