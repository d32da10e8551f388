/*
 * Holds the reply of a content-scan call as a serializable object with six text fields and an
 * optional collection of SdtScanResponse_dataItem entries, each mapped to an XML/SOAP element and
 * a JSON property. Setters record the changed field through SetDirty. ToJSON writes the fields
 * under the names the service uses, such as "requestId" and "HostId". The data collection starts
 * as null and is only created on the first read of gxTpr_Data, so whether it appears in JSON
 * depends on whether anything has touched that property.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
	/// <summary>
	/// XmlRoot and XmlType give the serialized element the name ScanResponse, with the type in the
	/// DravaDor namespace.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName="ScanResponse")]
	[XmlType(TypeName="ScanResponse" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtScanResponse : GxUserType
	{
		/// <summary>
		/// Created lazily by JsonMap and never filled here, so lookups against it find nothing.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Used by serializers; it sets every string field to empty but leaves context unset and
		/// the data collection null.
		/// </summary>
		public SdtScanResponse( )
		{
			/* Constructor for serialization */
			gxTv_SdtScanResponse_Msg = "";
			gxTv_SdtScanResponse_Requestid = "";
			gxTv_SdtScanResponse_Code = "";
			gxTv_SdtScanResponse_Message = "";
			gxTv_SdtScanResponse_Recommend = "";
			gxTv_SdtScanResponse_Hostid = "";

		}

		/// <summary>
		/// Keeps the context, which gxTpr_Data later passes to the collection it creates, then sets
		/// the empty defaults through initialize, which also raises the data null flag.
		/// </summary>
		public SdtScanResponse(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Looks the property name up in the static table; since the table stays empty, any key
		/// yields null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// includeState is not read; the order of the AddObjectProperty calls gives the order of
		/// properties in the output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("msg", gxTpr_Msg, false);


			AddObjectProperty("requestId", gxTpr_Requestid, false);

			// Reads the field rather than gxTpr_Data so that serializing does not create a
			// collection; a collection that exists but is empty is still written.
			if (gxTv_SdtScanResponse_Data != null)
			{
				AddObjectProperty("data", gxTv_SdtScanResponse_Data, false);
			}


			AddObjectProperty("Code", gxTpr_Code, false);


			AddObjectProperty("Message", gxTpr_Message, false);


			AddObjectProperty("Recommend", gxTpr_Recommend, false);


			AddObjectProperty("HostId", gxTpr_Hostid, false);
			return;
		}
		#endregion

		#region Properties
		[SoapElement(ElementName="msg")]
		[XmlElement(ElementName="msg")]
		public string gxTpr_Msg
		{
			get {
				return gxTv_SdtScanResponse_Msg; 
			}
			set { 
				gxTv_SdtScanResponse_Msg = value;
				SetDirty("Msg");
			}
		}




		[SoapElement(ElementName="requestId")]
		[XmlElement(ElementName="requestId")]
		public string gxTpr_Requestid
		{
			get {
				return gxTv_SdtScanResponse_Requestid; 
			}
			set { 
				gxTv_SdtScanResponse_Requestid = value;
				SetDirty("Requestid");
			}
		}


		[SoapElement(ElementName="data" )]
		[XmlArray(ElementName="data"  )]
		[XmlArrayItemAttribute(ElementName="dataItem"  , IsNullable=false )]
		public  GXBaseCollection<SdtScanResponse_dataItem> gxTpr_Data
		{
			// Creates an empty collection on first read and marks Data dirty on every read, so a
			// caller can add items straight to the returned collection.
			get {
				if ( gxTv_SdtScanResponse_Data == null )
				{
					gxTv_SdtScanResponse_Data = new GXBaseCollection<SdtScanResponse_dataItem>( context, "ScanResponse.dataItem", "");
				}
				SetDirty("Data");
				return gxTv_SdtScanResponse_Data;
			}
			// Assigning clears the null flag even when value is null.
			set {
				gxTv_SdtScanResponse_Data_N = false;
				gxTv_SdtScanResponse_Data = value;
				SetDirty("Data");
			}
		}

		public void gxTv_SdtScanResponse_Data_SetNull()
		{
			gxTv_SdtScanResponse_Data_N = true;
			gxTv_SdtScanResponse_Data = null;
		}

		/// <summary>
		/// Tests the reference, not the _N flag; after any read of gxTpr_Data this returns false
		/// even if no item was added.
		/// </summary>
		public bool gxTv_SdtScanResponse_Data_IsNull()
		{
			return (gxTv_SdtScanResponse_Data==null) ;
		}
		/// <summary>
		/// Lets the collection be left out of JSON when it is null or has no items, e.g. with 0
		/// items this returns false.
		/// </summary>
		public bool ShouldSerializegxTpr_Data_GxSimpleCollection_Json()
		{
			return (((GXBaseCollection<SdtScanResponse_dataItem>)gxTv_SdtScanResponse_Data==null) || (((GXBaseCollection<SdtScanResponse_dataItem>)gxTv_SdtScanResponse_Data).Count == 0)) ? false : true;
		}


		[SoapElement(ElementName="Code")]
		[XmlElement(ElementName="Code")]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtScanResponse_Code; 
			}
			set { 
				gxTv_SdtScanResponse_Code = value;
				SetDirty("Code");
			}
		}




		[SoapElement(ElementName="Message")]
		[XmlElement(ElementName="Message")]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtScanResponse_Message; 
			}
			set { 
				gxTv_SdtScanResponse_Message = value;
				SetDirty("Message");
			}
		}




		[SoapElement(ElementName="Recommend")]
		[XmlElement(ElementName="Recommend")]
		public string gxTpr_Recommend
		{
			get {
				return gxTv_SdtScanResponse_Recommend; 
			}
			set { 
				gxTv_SdtScanResponse_Recommend = value;
				SetDirty("Recommend");
			}
		}




		[SoapElement(ElementName="HostId")]
		[XmlElement(ElementName="HostId")]
		public string gxTpr_Hostid
		{
			get {
				return gxTv_SdtScanResponse_Hostid; 
			}
			set { 
				gxTv_SdtScanResponse_Hostid = value;
				SetDirty("Hostid");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Initialization

		public void initialize()
		{
			gxTv_SdtScanResponse_Msg = "";
			gxTv_SdtScanResponse_Requestid = "";
			// Only raises the null flag; the collection reference is left as it is.
			gxTv_SdtScanResponse_Data_N = true;
			gxTv_SdtScanResponse_Code = "";
			gxTv_SdtScanResponse_Message = "";
			gxTv_SdtScanResponse_Recommend = "";
			gxTv_SdtScanResponse_Hostid = "";
			return  ;
		}
		#endregion

		#region Declaration

		protected string gxTv_SdtScanResponse_Msg ;
		protected string gxTv_SdtScanResponse_Requestid ;
		/// <summary>
		/// Null flag for data: true after initialize and SetNull, false once the setter runs; the
		/// getter does not change it.
		/// </summary>
		protected bool gxTv_SdtScanResponse_Data_N ;
		protected GXBaseCollection<SdtScanResponse_dataItem> gxTv_SdtScanResponse_Data=null  ;
		protected string gxTv_SdtScanResponse_Code ;
		protected string gxTv_SdtScanResponse_Message ;
		protected string gxTv_SdtScanResponse_Recommend ;
		protected string gxTv_SdtScanResponse_Hostid ;

		#endregion

		#region GeneXus type and metadata definition

		[XmlIgnore,SoapIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps ;

		 /// <summary>
		 /// Backed by a static field, so a value set through any instance is seen by every
		 /// instance.
		 /// </summary>
		 protected override GeneXus.Utils.GXTypeInfo TypeInfo { 
			get {
				return _typeProps ;
			}
			set {
				_typeProps = value ;
			}
		}
		#endregion
	}
}
