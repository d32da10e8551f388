/*
 * Exposes an SdtTWFTaskDynAppMap as a data-contract item for REST serialization, forwarding each
 * ordered data member to the wrapped instance. Nullable numeric members become 0 when sent without
 * a value. String members are right-trimmed on read and stored unchanged on write. Deserialization
 * first ensures a wrapped instance exists, and a hash member is computed lazily.
 */
using System;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
namespace GXflow.Programs
{
	[DataContractAttribute(Name="TWFTaskDynAppMap", Namespace="GXflow")]
	public class SdtTWFTaskDynAppMap_RESTInterface : GxGenericCollectionItem<SdtTWFTaskDynAppMap>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFTaskDynAppMap_RESTInterface( ) : base()
		{	
		}

		public SdtTWFTaskDynAppMap_RESTInterface( SdtTWFTaskDynAppMap psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMemberAttribute(Name="WFPrcId", Order=0)]
		[GxSeudo()] 
		public Nullable<int> gxTpr_Wfprcid
		{
			get { 
				return sdt.gxTpr_Wfprcid;

			}
			set { 
				// A missing value is stored as 0, so null and 0 look the same once read back.
				sdt.gxTpr_Wfprcid = (int)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMemberAttribute(Name="WFTaskCod", Order=1)]
		[GxSeudo()] 
		public Nullable<short> gxTpr_Wftaskcod
		{
			get { 
				return sdt.gxTpr_Wftaskcod;

			}
			set { 
				sdt.gxTpr_Wftaskcod = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMemberAttribute(Name="WFDynAppUID", Order=2)]
		[GxSeudo()] 
		public string gxTpr_Wfdynappuid
		{
			get { 
				// Trailing blanks are trimmed only on read, so the wrapped value can keep them.
				return StringUtil.RTrim( sdt.gxTpr_Wfdynappuid);

			}
			set { 
				sdt.gxTpr_Wfdynappuid = value;
			}
		}

		[DataMemberAttribute(Name="WFDynAppVersion", Order=3)]
		[GxSeudo()] 
		public Nullable<int> gxTpr_Wfdynappversion
		{
			get { 
				return sdt.gxTpr_Wfdynappversion;

			}
			set { 
				sdt.gxTpr_Wfdynappversion = (int)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMemberAttribute(Name="WFDynAppFldUID", Order=4)]
		[GxSeudo()] 
		public string gxTpr_Wfdynappflduid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfdynappflduid);

			}
			set { 
				sdt.gxTpr_Wfdynappflduid = value;
			}
		}

		[DataMemberAttribute(Name="WFDynAppFldVersion", Order=5)]
		[GxSeudo()] 
		public Nullable<int> gxTpr_Wfdynappfldversion
		{
			get { 
				return sdt.gxTpr_Wfdynappfldversion;

			}
			set { 
				sdt.gxTpr_Wfdynappfldversion = (int)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMemberAttribute(Name="WFAttId", Order=6)]
		[GxSeudo()] 
		public string gxTpr_Wfattid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfattid);

			}
			set { 
				sdt.gxTpr_Wfattid = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed view over the base Sdt; every REST property reads and writes through it.
		/// </summary>
		public SdtTWFTaskDynAppMap sdt
		{
			get { 
				return (SdtTWFTaskDynAppMap)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so without this the property setters
		/// would have no wrapped instance to write to.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFTaskDynAppMap() ;
			}
		}

		[DataMemberAttribute(Name="gx_md5_hash", Order=16)]
		public string Hash
		{
			get {
				// When no hash is stored yet, getHash() computes one and caches it; a deserialized
				// hash takes precedence.
				if (StringUtil.StrCmp(md5Hash, null) == 0)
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
