/*
 * Holds one prediction entry: a name, a decimal face count and a lazily created list of face
 * boxes. XML and SOAP see the count through a string shadow property, and ToJSON writes faces only
 * when that list exists. The REST wrapper omits an empty faces list and sends the count as fixed
 * five-decimal text that it parses back with "." as the separator. Setters of the typed properties
 * call SetDirty, while the string shadow setters do not.
 */
using System;
using System.ServiceModel;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using System.Globalization;

namespace GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing
{
	[XmlRoot(ElementName="FaceDetectionResult.predictionsItem")]
	[XmlType(TypeName =  "FaceDetectionResult.predictionsItem" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFaceDetectionResult_predictionsItem : GxUserType
	{
		/// <summary>
		/// Only the name is set; the face list stays null and the count stays 0. Context is not set
		/// here, unlike in the other constructor.
		/// </summary>
		public SdtFaceDetectionResult_predictionsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtFaceDetectionResult_predictionsItem_Name = "";
		}

		/// <summary>
		/// Context is stored first so that the faces getter can pass it to the collection it
		/// creates.
		/// </summary>
		public SdtFaceDetectionResult_predictionsItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, shared, and never filled here, so JsonMap returns null for every key.
		/// </summary>
		private static Hashtable mapper;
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
		}

		public override void ToJSON(bool includeState)
		{

			// Uses the field rather than the getter, so serializing does not create an empty list
			// or mark it dirty.
			if (gxTv_SdtFaceDetectionResult_predictionsItem_Faces != null)
			{
				AddObjectProperty("faces", gxTv_SdtFaceDetectionResult_predictionsItem_Faces, false);
			}

			AddObjectProperty("name", gxTpr_Name, false);


			// The count is written as a decimal value, not as the padded text used by the REST
			// wrapper.
			AddObjectProperty("numberOfFaces", gxTpr_Numberoffaces, false);

		}
		#endregion

		#region Properties

		[SoapElement(ElementName="faces")]
		[XmlArray(ElementName="faces")]
		[XmlArrayItem(ElementName="facesItem", IsNullable=false )]
		public GXBaseCollection<SdtFaceDetectionResult_predictionsItem_facesItem> gxTpr_Faces
		{
			// The first read creates the collection. Every read marks Faces dirty but leaves the
			// _N flag untouched.
			get {
				if (gxTv_SdtFaceDetectionResult_predictionsItem_Faces == null)
				{
					gxTv_SdtFaceDetectionResult_predictionsItem_Faces = new GXBaseCollection<SdtFaceDetectionResult_predictionsItem_facesItem>(context, "FaceDetectionResult.predictionsItem.facesItem", "");
				}
				SetDirty("Faces");
				return gxTv_SdtFaceDetectionResult_predictionsItem_Faces;
			}
			set {
				gxTv_SdtFaceDetectionResult_predictionsItem_Faces_N = false;
				gxTv_SdtFaceDetectionResult_predictionsItem_Faces = value;
				SetDirty("Faces");
			}
		}

		public void gxTv_SdtFaceDetectionResult_predictionsItem_Faces_SetNull()
		{
			gxTv_SdtFaceDetectionResult_predictionsItem_Faces_N = true;
			gxTv_SdtFaceDetectionResult_predictionsItem_Faces = null;
		}

		public bool gxTv_SdtFaceDetectionResult_predictionsItem_Faces_IsNull()
		{
			return (gxTv_SdtFaceDetectionResult_predictionsItem_Faces == null);
		}
	
		/// <summary>
		/// True only when at least one face is present; the REST wrapper turns false into an
		/// omitted member.
		/// </summary>
		public bool ShouldSerializegxTpr_Faces_GxSimpleCollection_Json()
		{
			return gxTv_SdtFaceDetectionResult_predictionsItem_Faces != null && gxTv_SdtFaceDetectionResult_predictionsItem_Faces.Count > 0;
		}


		[SoapElement(ElementName="name")]
		[XmlElement(ElementName="name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtFaceDetectionResult_predictionsItem_Name; 
			}
			set { 
				gxTv_SdtFaceDetectionResult_predictionsItem_Name = (string)(value);
				SetDirty("Name");
			}
		}

		/// <summary>
		/// XML and SOAP view of the count. Invariant culture keeps "." as the separator, so 2.5 is
		/// always written as "2.5". The setter does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="numberOfFaces")]
		[XmlElement(ElementName="numberOfFaces")]
		public string gxTpr_Numberoffaces_double
		{
			get {
				return Convert.ToString(gxTv_SdtFaceDetectionResult_predictionsItem_Numberoffaces, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtFaceDetectionResult_predictionsItem_Numberoffaces = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Numberoffaces
		{
			get {
				return gxTv_SdtFaceDetectionResult_predictionsItem_Numberoffaces; 
			}
			set { 
				gxTv_SdtFaceDetectionResult_predictionsItem_Numberoffaces = value;
				SetDirty("Numberoffaces");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			bool ret = true; 
			return ret;
		}

		protected override GXTypeInfo TypeInfo
		{ 
			get 
			{ 
				return _typeProps; 
			} 
			set 
			{ 
				_typeProps = value; 
			} 
		} 
		#endregion

		#region Initialization

		/// <summary>
		/// Marks faces as cleared and empties the name; the count keeps its default of 0.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtFaceDetectionResult_predictionsItem_Faces_N = true;

			gxTv_SdtFaceDetectionResult_predictionsItem_Name = "";

		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		#endregion

		#region Declaration

		protected bool gxTv_SdtFaceDetectionResult_predictionsItem_Faces_N;
		protected string gxTv_SdtFaceDetectionResult_predictionsItem_Name;
		protected decimal gxTv_SdtFaceDetectionResult_predictionsItem_Numberoffaces;

		protected GXBaseCollection<SdtFaceDetectionResult_predictionsItem_facesItem> gxTv_SdtFaceDetectionResult_predictionsItem_Faces=null ;
		#endregion
	}

	#region REST Interface


	/// <summary>
	/// Data-contract face of a prediction item; its members read and write the wrapped sdt.
	/// </summary>
	[DataContract(Name="FaceDetectionResult.predictionsItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtFaceDetectionResult_predictionsItem_RESTInterface : GxGenericCollectionItem<SdtFaceDetectionResult_predictionsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFaceDetectionResult_predictionsItem_RESTInterface( ) : base()
		{	
		}

		public SdtFaceDetectionResult_predictionsItem_RESTInterface( SdtFaceDetectionResult_predictionsItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="faces", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtFaceDetectionResult_predictionsItem_facesItem_RESTInterface> gxTpr_Faces
		{
			get { 
				// Builds a wrapper collection over the existing faces on each read, or returns
				// null when there are none, so the member is dropped.
				if (sdt.ShouldSerializegxTpr_Faces_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtFaceDetectionResult_predictionsItem_facesItem_RESTInterface>(sdt.gxTpr_Faces);
				else
					return null;
			}
			set { 
				// Going through sdt.gxTpr_Faces creates the target list if needed before the items
				// are loaded.
				value.LoadCollection(sdt.gxTpr_Faces);
			}
		}

		[DataMember(Name="name", Order=1)]
		public  string gxTpr_Name
		{
			get { 
					return sdt.gxTpr_Name;
				}
				set { 
					sdt.gxTpr_Name = value;
				}
		}

		[DataMember(Name="numberOfFaces", Order=2)]
		public  string gxTpr_Numberoffaces
		{
			get { 
					// Five decimals in a width of ten, left-trimmed, so a count of 3 is sent as
					// "3.00000".
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Numberoffaces, 10, 5));
				}
				set { 
					sdt.gxTpr_Numberoffaces = NumberUtil.Val( value, ".");
				}
		}
		#endregion

		#region Sdt

		public SdtFaceDetectionResult_predictionsItem sdt
		{
			get { 
				return (SdtFaceDetectionResult_predictionsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures that a wrapped item exists before deserialized members are assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFaceDetectionResult_predictionsItem() ;
			}
		}

		#endregion
	}
	#endregion
}
