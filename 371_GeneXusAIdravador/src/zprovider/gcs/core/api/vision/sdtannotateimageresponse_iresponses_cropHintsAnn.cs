/*
 * Holds the list of crop-hint items in an image-annotation response and converts it to JSON,
 * XML/SOAP and a REST data contract. The list is created on the first read of gxTpr_Crophints.
 * SetNull drops the list and raises the _N flag. ToJSON writes "cropHints" whenever the field is
 * non-null. ShouldSerializeSdtJson and the REST wrapper go further and treat an empty list the
 * same as a missing one. The REST class wraps an instance through the base Sdt property and
 * creates one before data-contract deserialization if none is set.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="AnnotateImageResponse.iResponses.cropHintsAnn")]
	[XmlType(TypeName="AnnotateImageResponse.iResponses.cropHintsAnn", Namespace="DravaDor" )]
	[Serializable]
	[GxJsonName("cropHintsAnnotation")]
	public class SdtAnnotateImageResponse_iResponses_cropHintsAnn : GxUserType
	{
       public SdtAnnotateImageResponse_iResponses_cropHintsAnn( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Only this constructor runs initialize, so an instance built with the parameterless
		/// constructor starts with the _N flag false.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_cropHintsAnn(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, so every instance shares one table, which is built on the first JsonMap call. It
		/// stays empty here, so JsonMap returns null for any key.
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
			return;
		}

		/// <summary>
		/// Reading gxTpr_Crophints creates an empty list, so after any read this writes "cropHints"
		/// even with no items, unlike ShouldSerializeSdtJson.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_Crophints != null)
			{
				AddObjectProperty("cropHints", gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_Crophints, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="cropHints" )]
		[XmlArray(ElementName="cropHints"  )]
		[XmlArrayItem(ElementName="iCropHints" , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints> gxTpr_Crophints
		{
			// Creates the list on demand with the item type name and marks the property dirty even
			// on a plain read. Only the setter clears the _N flag; this getter leaves it as it is.
			get {
				if ( gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_Crophints == null )
				{
					gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_Crophints = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints>( context, "AnnotateImageResponse.iResponses.cropHintsAnn.iCropHints", "");
				}
				SetDirty("Crophints");
				return gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_Crophints;
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_Crophints_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_Crophints =  value;
				SetDirty("Crophints");
			}
		}

		public void gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_Crophints_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_Crophints_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_Crophints = null;
		}

		/// <summary>
		/// Checks only the field, not the _N flag, so a list created by the getter reports
		/// not-null.
		/// </summary>
		public bool gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_Crophints_IsNull()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_Crophints == null;
		}
		/// <summary>
		/// Returns false for a null list and for one with Count 0, so three items give true and
		/// zero items give false.
		/// </summary>
		public bool ShouldSerializegxTpr_Crophints_GxSimpleCollection_Json()
		{
			if (gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_Crophints == null || gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_Crophints.Count == 0)
			   return false;
			return true;
		}
		#endregion

		/// <summary>
		/// The whole object counts as worth writing only when it has at least one crop hint.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return (bool) (false || ShouldSerializegxTpr_Crophints_GxSimpleCollection_Json());
		}


		#region Declaration
		[XmlIgnore, System.Xml.Serialization.SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo
		{
			get
			{ return _typeProps; }
			set
			{ _typeProps = value;}
		}

		/// <summary>
		/// Set true by initialize and SetNull and cleared by the setter.
		/// </summary>
		protected bool gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_Crophints_N;

		#endregion

		public void initialize( )
		{
			gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_Crophints_N=true;
			return;
		}

		#region Declaration

		/// <summary>
		/// Stays null until the getter or setter fills it.
		/// </summary>
		protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints> gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_Crophints=null ;


		#endregion

	}
	#region Rest interface
	/// <summary>
	/// Exposes the wrapped object to data-contract serialization; member values are read from and
	/// written to sdt.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name="AnnotateImageResponse.iResponses.cropHintsAnn", Namespace="DravaDor")]
	[GxJsonName("cropHintsAnnotation")]
	public class SdtAnnotateImageResponse_iResponses_cropHintsAnn_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_cropHintsAnn>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_cropHintsAnn_RESTInterface() : base()
		{
		}

		public SdtAnnotateImageResponse_iResponses_cropHintsAnn_RESTInterface( SdtAnnotateImageResponse_iResponses_cropHintsAnn psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="cropHints", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_RESTInterface> gxTpr_Crophints
		{
			// Builds a new wrapper collection over the live list on each call, or returns null
			// when the list is empty, so EmitDefaultValue=false leaves the member out.
			get {
				if (sdt.ShouldSerializegxTpr_Crophints_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_RESTInterface>(sdt.gxTpr_Crophints);
				else
					return null ;
			}

			// Loads the incoming items into sdt.gxTpr_Crophints, which the getter creates first if
			// needed.
			set {
				value.LoadCollection(sdt.gxTpr_Crophints);
			}

		}

		#endregion

		public SdtAnnotateImageResponse_iResponses_cropHintsAnn sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_cropHintsAnn)Sdt;
			}

			set { 
				Sdt = value;
			}

		}
		/// <summary>
		/// Data-contract deserialization does not run constructors, so sdt can be null here. This
		/// creates it with the parameterless constructor, which skips initialize.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{ 
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageResponse_iResponses_cropHintsAnn() ;
			}
		}

	}
	#endregion
}
