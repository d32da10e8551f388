/*
 * Wraps an SdtOperatingSystem so it can be serialized as the "OperatingSystem" data contract,
 * exposing its fields under fixed member names and order. Every property reads from and writes
 * through to the wrapped sdt, converting types on the way: a nullable id, right-trimmed strings,
 * and date values carried as strings. A hook before deserialization makes sure a wrapped object
 * exists for the setters, and a hash value is computed lazily on first read.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Core.genexus.security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Properties;
using GeneXus.Security;
using GeneXus.Utils;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
namespace Jalnora.Security.API
{
	[DataContract(Name = @"OperatingSystem", Namespace = "jalnora.security")]
	public class SdtOperatingSystem_RESTInterface : GxGenericCollectionItem<SdtOperatingSystem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOperatingSystem_RESTInterface( ) : base()
		{	
		}

		public SdtOperatingSystem_RESTInterface( SdtOperatingSystem psdt ) : base(psdt)
		{	
		}
		[GxSeudo()] 
		[DataMember(Name="OpeSysId", Order=0)]
		public Nullable<short> gxTpr_Opesysid
		{
			get { 
				return sdt.gxTpr_Opesysid; 
			}
			set { 
				// A null id is stored as 0, so a missing OpeSysId and an explicit 0 read back
				// identically.
				sdt.gxTpr_Opesysid = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[GxSeudo()] 
		[DataMember(Name="OpeSysDsc", Order=1)]
		public  string gxTpr_Opesysdsc
		{
			get { 
				// Trailing spaces are trimmed only on output, while the setter stores the value
				// unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Opesysdsc);
			}
			set { 
				sdt.gxTpr_Opesysdsc = value;
			}
		}

		[GxSeudo()] 
		[DataMember(Name="OpeSysVer", Order=2)]
		public  string gxTpr_Opesysver
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Opesysver);
			}
			set { 
				sdt.gxTpr_Opesysver = value;
			}
		}

		[GxSeudo()] 
		[DataMember(Name="OpeSysCreDate", Order=3)]
		public  string gxTpr_Opesyscredate
		{
			get { 
				// Read as a string via TToC2; the setter parses the string back with CToT2, so the
				// text must fit that format.
				return DateTimeUtil.TToC2( sdt.gxTpr_Opesyscredate);
			}
			set { 
				sdt.gxTpr_Opesyscredate = DateTimeUtil.CToT2( value);
			}
		}

		[GxSeudo()] 
		[DataMember(Name="OpeSysCreUser", Order=4)]
		public  string gxTpr_Opesyscreuser
		{
			get { 
				return sdt.gxTpr_Opesyscreuser;
			}
			set { 
				sdt.gxTpr_Opesyscreuser = value;
			}
		}

		[GxSeudo()] 
		[DataMember(Name="OpeSysUpdDate", Order=5)]
		public  string gxTpr_Opesysupddate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Opesysupddate);
			}
			set { 
				sdt.gxTpr_Opesysupddate = DateTimeUtil.CToT2( value);
			}
		}

		[GxSeudo()] 
		[DataMember(Name="OpeSysUpdUser", Order=6)]
		public  string gxTpr_Opesysupduser
		{
			get { 
				return sdt.gxTpr_Opesysupduser;
			}
			set { 
				sdt.gxTpr_Opesysupduser = value;
			}
		}

		public SdtOperatingSystem sdt
		{
			get { 
				return (SdtOperatingSystem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// DataContract deserialization does not run constructors, so sdt can be null when the
			// property setters start firing; this gives them an object to write into.
			if ( sdt == null )
			{
				sdt = new SdtOperatingSystem() ;
			}
		}
		

		[DataMember( Name = "gx_md5_hash", Order = 21)]
		public string Hash
		{
			get {
				// md5Hash stays null until the first read or set; after that the getHash result,
				// or a value supplied by input, is returned unchanged.
				if (StringUtil.StrCmp(md5Hash, null) == 0)
					md5Hash = getHash();
				return md5Hash;
			}
			set {
				md5Hash = (string)value;
			}
		}

		#pragma warning disable CS0414
		private string md5Hash ;
		#pragma warning restore CS0414
	}
}
