/*
 * Exposes a wrapped SdtTWFNotifications to data-contract serialization as "TWFNotifications" in
 * the "GXflow" namespace. Each serialized property reads and writes straight through to the
 * wrapped object, and a deserialization hook creates that object before any setter runs.
 */
using System;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Web.SessionState;
namespace GXflow.Programs
{
	[DataContract(Name = @"TWFNotifications", Namespace = "GXflow")]
	public class SdtTWFNotifications_RESTInterface : GxGenericCollectionItem<SdtTWFNotifications>, IRequiresSessionState
	{
		public SdtTWFNotifications_RESTInterface( ) : base()
		{
		}

		public SdtTWFNotifications_RESTInterface( SdtTWFNotifications psdt ) : base(psdt)
		{
		}

		[DataMember( Name = "WFNotObjId", Order = 0 )]
		[GxSeudo()]
		public  string gxTpr_Wfnotobjid
		{
			get { 
				// Trailing spaces are trimmed on read only; the setter stores the value unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Wfnotobjid);
			}
			set { 
				sdt.gxTpr_Wfnotobjid = value;
			}
		}

		[DataMember( Name = "WFNotObjType", Order = 1 )]
		[GxSeudo()]
		public Nullable<short> gxTpr_Wfnotobjtype
		{
			get { 
				return sdt.gxTpr_Wfnotobjtype;
			}
			set { 
				// A null value is stored as 0, so a client-sent null reads back as 0.
				sdt.gxTpr_Wfnotobjtype = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember( Name = "WFNotTrigger", Order = 2 )]
		[GxSeudo()]
		public Nullable<short> gxTpr_Wfnottrigger
		{
			get { 
				return sdt.gxTpr_Wfnottrigger;
			}
			set { 
				sdt.gxTpr_Wfnottrigger = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember( Name = "WFNotTplId", Order = 3 )]
		[GxSeudo()]
		public Nullable<short> gxTpr_Wfnottplid
		{
			get { 
				return sdt.gxTpr_Wfnottplid;
			}
			set { 
				sdt.gxTpr_Wfnottplid = (short)(value.HasValue ? value.Value : 0);
			}
		}

		public SdtTWFNotifications sdt
		{
			get { 
				return (SdtTWFNotifications)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization does not run constructors, so without this hook the
		/// property setters would write into a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFNotifications() ;
			}
		}

		[DataMember( Name = "gx_md5_hash", Order = 10)]
		public string Hash
		{
			get {
				// The hash is computed by getHash on the first read and cached in md5Hash;
				// assigning Hash replaces the cached value.
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					md5Hash = (string)(getHash());
				}
				return md5Hash ;
			}

			set {
				md5Hash = value;
			}
		}

		private string md5Hash ;
	}
}
