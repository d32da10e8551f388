/*
 * Models the metadata of a prediction response as three strings. In JSON they are named
 * "@metadata1" to "@metadata3", while the properties and XML elements are named Item_0 to Item_2.
 * JsonMap therefore translates each JSON key to the property whose index is one lower. ToJSON
 * writes all three on every call, and the REST wrapper exposes them under the same JSON names in
 * the same order.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Http.Client;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models {
	[XmlRoot(ElementName="PredictResponse.metadata")]
	[Serializable]
	[XmlType(TypeName="PredictResponse.metadata", Namespace="DravaDor")]
	[XmlSerializerFormat]
	public class SdtPredictResponse_metadata : GxUserType
	{
		private static Hashtable mapper;
		public SdtPredictResponse_metadata()
		{
			// Starting at "" means ToJSON and the getters never meet a null string on this
			// construction path.
			gxTv_SdtPredictResponse_metadata_Item_0 = "";
			gxTv_SdtPredictResponse_metadata_Item_1 = "";
			gxTv_SdtPredictResponse_metadata_Item_2 = "";
		}

		public SdtPredictResponse_metadata( IGxContext context ):base()
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null) {
				mapper = new Hashtable();
				// For example, "@metadata2" maps to "Item_1"; any key outside these three gives
				// null.
				mapper["@metadata1"] = "Item_0";
				mapper["@metadata2"] = "Item_1";
				mapper["@metadata3"] = "Item_2";
			}
			return (string)mapper[value];
		}
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			// Written even when empty, so the output always carries all three keys.
			AddObjectProperty("@metadata1", gxTpr_Item_0, false);

			AddObjectProperty("@metadata2", gxTpr_Item_1, false);

			AddObjectProperty("@metadata3", gxTpr_Item_2, false);
		}

		[SoapElement(ElementName="Item_0")]
		[XmlElement(ElementName="Item_0")]
		public string gxTpr_Item_0
		{
			get {
				return gxTv_SdtPredictResponse_metadata_Item_0;
			}
			set {
				gxTv_SdtPredictResponse_metadata_Item_0 = value;
				SetDirty("Item_0");
			}
		}

		[SoapElement(ElementName="Item_1")]
		[XmlElement(ElementName="Item_1")]
		public string gxTpr_Item_1
		{
			get {
				return gxTv_SdtPredictResponse_metadata_Item_1;
			}
			set {
				gxTv_SdtPredictResponse_metadata_Item_1 = value;
				SetDirty("Item_1");
			}
		}

		[SoapElement(ElementName="Item_2")]
		[XmlElement(ElementName="Item_2")]
		public string gxTpr_Item_2
		{
			get {
				return gxTv_SdtPredictResponse_metadata_Item_2;
			}
			set {
				gxTv_SdtPredictResponse_metadata_Item_2 = value;
				SetDirty("Item_2");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected string gxTv_SdtPredictResponse_metadata_Item_0;
		protected string gxTv_SdtPredictResponse_metadata_Item_1;
		protected string gxTv_SdtPredictResponse_metadata_Item_2;

		#region Initialization

		public void initialize()
		{
			// Gives the same empty start as the parameterless constructor, so both construction
			// paths begin alike.
			gxTv_SdtPredictResponse_metadata_Item_0 = "";
			gxTv_SdtPredictResponse_metadata_Item_1 = "";
			gxTv_SdtPredictResponse_metadata_Item_2 = "";
			return  ;
		}
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// Data-contract view of the metadata for REST serialization. Its three members forward each
	/// read and write to the wrapped instance kept in Sdt.
	/// </summary>
	[DataContract(Name=@"PredictResponse.metadata", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtPredictResponse_metadata_RESTInterface : GxGenericCollectionItem<SdtPredictResponse_metadata>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtPredictResponse_metadata_RESTInterface() : base()
		{
		}

		public SdtPredictResponse_metadata_RESTInterface( SdtPredictResponse_metadata psdt ) : base(psdt)
		{
		}
		#region Rest Properties
		/// <summary>
		/// The member name keeps the leading "@", so REST output uses the same keys that ToJSON
		/// writes.
		/// </summary>
		[DataMember(Name=@"@metadata1", Order=0)]
		public  string gxTpr_Item_0
		{
			get { 
				return sdt.gxTpr_Item_0; 
			}
			set { 
				sdt.gxTpr_Item_0 = (string)(value);
			}
		}

		[DataMember(Name=@"@metadata2", Order=1)]
		public  string gxTpr_Item_1
		{
			get { 
				return sdt.gxTpr_Item_1; 
			}
			set { 
				sdt.gxTpr_Item_1 = (string)(value);
			}
		}

		[DataMember(Name=@"@metadata3", Order=2)]
		public  string gxTpr_Item_2
		{
			get { 
				return sdt.gxTpr_Item_2; 
			}
			set { 
				sdt.gxTpr_Item_2 = (string)(value);
			}
		}


		#endregion

		public SdtPredictResponse_metadata sdt
		{
			get { 
				return (SdtPredictResponse_metadata)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped metadata object before members are set, since the data-contract
		/// serializer skips constructors and every setter dereferences sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPredictResponse_metadata() ;
			}
		}
}
	#endregion
}
