/*
 * Models one prediction of a text recognition result: an image name and a collection of result
 * items created on first read, bound for XML, SOAP and JSON. The class-level GxJsonName attribute
 * gives it the JSON name predictions. ToJSON writes imageName, and writes results when the
 * collection field is non-null. The REST wrapper instead omits results when the collection is
 * missing or empty. Deserialization through the wrapper first creates a wrapped instance so the
 * member setters have a target.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System.Collections;
using System.Runtime.Serialization;

namespace GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing
{
	[GxJsonName("predictions")]
	[XmlRoot(ElementName="TextRecognitionResult.iPred")]
	[XmlType(TypeName="TextRecognitionResult.iPred", Namespace="DravaDor")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtTextRecognitionResult_iPred : GxUserType
	{
		public SdtTextRecognitionResult_iPred( )
		{
			/* Constructor for serialization */
			gxTv_SdtTextRecognitionResult_iPred_Imgname = "";

		}

		public SdtTextRecognitionResult_iPred(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static Hashtable mapper;
		/// <summary>
		/// Only imageName has an internal short name, Imgname. results and any other key return
		/// null from the table.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["imageName"] = "Imgname";
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// results is written even when the collection is empty, as long as the field has been
		/// created, for example by a read of gxTpr_Results.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("imageName", gxTpr_Imgname, false);


			if (gxTv_SdtTextRecognitionResult_iPred_Results != null)
			{
				AddObjectProperty("results", gxTv_SdtTextRecognitionResult_iPred_Results, false);
			}
			return;
		}





		[SoapElement(ElementName="imgName")]
		[XmlElement(ElementName="imgName")]
		public string gxTpr_Imgname
		{
			get {
				return gxTv_SdtTextRecognitionResult_iPred_Imgname; 
			}
			set {
				gxTv_SdtTextRecognitionResult_iPred_Imgname = value;
				SetDirty("Imgname");
			}
		}



		[SoapElement(ElementName="results")]
		[XmlArray(ElementName="results")]
		[XmlArrayItem(ElementName="iRes", IsNullable=false)]
		public GXBaseCollection<SdtTextRecognitionResult_iPred_iRes> gxTpr_Results
		{
			// Creates the collection on first read and marks Results dirty on every read. The _N
			// flag is left as it was.
			get {
				if ( gxTv_SdtTextRecognitionResult_iPred_Results == null )
				{
					gxTv_SdtTextRecognitionResult_iPred_Results = new GXBaseCollection<SdtTextRecognitionResult_iPred_iRes>( context, "TextRecognitionResult.iPred.iRes", "");
				}
				SetDirty("Results");
				return gxTv_SdtTextRecognitionResult_iPred_Results;
			}
			set {
				gxTv_SdtTextRecognitionResult_iPred_Results_N = false;
				gxTv_SdtTextRecognitionResult_iPred_Results = value;
				SetDirty("Results");
			}
		}

		public void gxTv_SdtTextRecognitionResult_iPred_Results_SetNull()
		{
			gxTv_SdtTextRecognitionResult_iPred_Results_N = true;
			gxTv_SdtTextRecognitionResult_iPred_Results = null;
		}

		/// <summary>
		/// Tests only the reference, so it can disagree with the _N flag. For example, after the
		/// getter creates the collection, IsNull returns false while the flag can still be true
		/// from initialize.
		/// </summary>
		public bool gxTv_SdtTextRecognitionResult_iPred_Results_IsNull()
		{
			return (gxTv_SdtTextRecognitionResult_iPred_Results==null) ;
		}
		public bool ShouldSerializegxTpr_Results_GxSimpleCollection_Json()
		{
			return gxTv_SdtTextRecognitionResult_iPred_Results != null && gxTv_SdtTextRecognitionResult_iPred_Results.Count > 0 ;
		}
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Generic XML serialization methods
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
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

		/// <summary>
		/// Unlike the parameterless constructor, marks results as null through the _N flag.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtTextRecognitionResult_iPred_Imgname = "";

			gxTv_SdtTextRecognitionResult_iPred_Results_N = true;
			return  ;
		}




		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;


		protected string gxTv_SdtTextRecognitionResult_iPred_Imgname;
		protected bool gxTv_SdtTextRecognitionResult_iPred_Results_N;
		protected GXBaseCollection<SdtTextRecognitionResult_iPred_iRes> gxTv_SdtTextRecognitionResult_iPred_Results=null ;
	}

	[DataContract(Name=@"TextRecognitionResult.iPred", Namespace="DravaDor")]
	[GxJsonName("predictions")]
	[GxJsonSerialization("wrapped")]
	public class SdtTextRecognitionResult_iPred_RESTInterface : GxGenericCollectionItem<SdtTextRecognitionResult_iPred>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextRecognitionResult_iPred_RESTInterface( ) : base()
		{	
		}

		public SdtTextRecognitionResult_iPred_RESTInterface( SdtTextRecognitionResult_iPred psdt ) : base(psdt)
		{	
		}

		[DataMember( Name = "imageName", Order = 0 )]
		public string gxTpr_Imgname
		{
			get { 
				return sdt.gxTpr_Imgname;
			}
			set { 
				sdt.gxTpr_Imgname = value;
			}
		}

		/// <summary>
		/// Returning null for a missing or empty collection drops the member through
		/// EmitDefaultValue=false. On input, LoadCollection loads the items into the wrapped
		/// object's collection, which its getter creates on demand.
		/// </summary>
		[DataMember( Name = "results", Order = 1, EmitDefaultValue=false )]
		public GxGenericCollection<SdtTextRecognitionResult_iPred_iRes_RESTInterface> gxTpr_Results
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Results_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtTextRecognitionResult_iPred_iRes_RESTInterface>(sdt.gxTpr_Results);
				else
					return null;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Results);
			}

		}


		public SdtTextRecognitionResult_iPred sdt
		{
			get { 
				return (SdtTextRecognitionResult_iPred)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Constructors are skipped during data-contract deserialization, so the wrapped instance
		/// is created here before imageName or results are set.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTextRecognitionResult_iPred() ;
			}
		}
	}
}
