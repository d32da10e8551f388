/*
 * Wraps an SdtScanResponse for data-contract JSON. Every member forwards to the same-named gxTpr_
 * property of the wrapped object and is written in the order msg, requestId, data, Code, Message,
 * Recommend, HostId. The key names and order differ from the image response wrapper; for example,
 * this wrapper uses requestId where that one uses RequestId.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.Services;
using GeneXus;
using GeneXus.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Xml;
using GeneXus.Web.Security;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
	[GxJsonSerialization("default")]
	[DataContract(Name = @"ScanResponse", Namespace = "DravaDor")]
	public class SdtScanResponse_RESTInterface : GxGenericCollectionItem<SdtScanResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtScanResponse_RESTInterface() : base()
		{	
		}

		public SdtScanResponse_RESTInterface( SdtScanResponse psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name="msg", Order=0)]
		public  string gxTpr_Msg
		{
			get { 
				return sdt.gxTpr_Msg;

			}
			set { 
				 sdt.gxTpr_Msg = value;
			}
		}

		[DataMember(Name="requestId", Order=1)]
		public  string gxTpr_Requestid
		{
			get { 
				return sdt.gxTpr_Requestid;

			}
			set { 
				 sdt.gxTpr_Requestid = value;
			}
		}

		/// <summary>
		/// Emits a wrapper list only when ShouldSerializegxTpr_Data_GxSimpleCollection_Json on the
		/// wrapped object returns true. A null return is dropped from the JSON because
		/// EmitDefaultValue is false. The setter loads the items into sdt.gxTpr_Data.
		/// </summary>
		[DataMember(Name="data", Order=2, EmitDefaultValue=false)]
		public GxGenericCollection<SdtScanResponse_dataItem_RESTInterface> gxTpr_Data
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Data_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtScanResponse_dataItem_RESTInterface>( sdt.gxTpr_Data) ; 
				else
					return null;
			}
			set {
				value.LoadCollection( sdt.gxTpr_Data);
			}
		}

		[DataMember(Name="Code", Order=3)]
		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;

			}
			set { 
				 sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name="Message", Order=4)]
		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;

			}
			set { 
				 sdt.gxTpr_Message = value;
			}
		}

		[DataMember(Name="Recommend", Order=5)]
		public  string gxTpr_Recommend
		{
			get { 
				return sdt.gxTpr_Recommend;

			}
			set { 
				 sdt.gxTpr_Recommend = value;
			}
		}

		[DataMember(Name="HostId", Order=6)]
		public  string gxTpr_Hostid
		{
			get { 
				return sdt.gxTpr_Hostid;

			}
			set { 
				 sdt.gxTpr_Hostid = value;
			}
		}


		#endregion

		/// <summary>
		/// Casts the base Sdt slot to SdtScanResponse; it is null until a constructor or checkSdt
		/// sets it.
		/// </summary>
		public SdtScanResponse sdt
		{
			get { 
				return (SdtScanResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so this provides an SdtScanResponse
		/// before the setters forward to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtScanResponse() ;
			}
		}
	}
}
