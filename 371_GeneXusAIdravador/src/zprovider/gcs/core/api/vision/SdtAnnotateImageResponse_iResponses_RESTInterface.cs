/*
 * Wraps one entry of an image annotation response so that it can be written to and read from JSON
 * through DataContract serialization. Each REST property maps a JSON member name to a field of the
 * wrapped sdt object. On output, a getter builds a fresh REST wrapper around that field only when
 * the sdt's ShouldSerialize check passes; otherwise it returns null, and EmitDefaultValue = false
 * then drops the member. On input, setters copy or assign the incoming data into the same sdt,
 * which the OnDeserializing hook creates before any setter runs.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	/// <summary>
	/// The contract name and namespace set here, not the class name, identify this type to the
	/// serializer.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"AnnotateImageResponse.iResponses" , Namespace = "DravaDor")]
	public class SdtAnnotateImageResponse_iResponses_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_RESTInterface() : base()
		{
		}

		/// <summary>
		/// Wraps an existing psdt, so property reads and writes go straight to that instance.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_RESTInterface( SdtAnnotateImageResponse_iResponses psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// The Order values 0 to 11 fix the sequence of members in the output to match the
		/// declaration order of these properties.
		/// </summary>
		[DataMember(Name = @"faceAnnotations", Order = 0, EmitDefaultValue = false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn_RESTInterface> gxTpr_Faceann
		{
			get { 
				// Each get builds a new collection wrapper over the sdt's list, so changes to the
				// returned object's item list are not kept in the sdt; a null result leaves
				// faceAnnotations out of the JSON.
				if (sdt.ShouldSerializegxTpr_Faceann_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_iFaceAnn_RESTInterface>(sdt.gxTpr_Faceann);
				else
					return null;
			}
			set { 
				 // Collection setters load the incoming items into the sdt's existing collection
				 // instead of replacing the collection reference; the landmark, logo, label, text
				 // and localized object setters work the same way.
				 value.LoadCollection(sdt.gxTpr_Faceann);
			}
		}

		[DataMember(Name = @"landmarkAnnotations", Order = 1, EmitDefaultValue = false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_iLandAnn_RESTInterface> gxTpr_Landann
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Landann_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_iLandAnn_RESTInterface>(sdt.gxTpr_Landann);
				else
					return null;
			}
			set { 
				 value.LoadCollection(sdt.gxTpr_Landann);
			}
		}

		[DataMember(Name = @"logoAnnotations", Order = 2, EmitDefaultValue = false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_iLogoAnn_RESTInterface> gxTpr_Logoann
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Logoann_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_iLogoAnn_RESTInterface>(sdt.gxTpr_Logoann);
				else
					return null;
			}
			set { 
				 value.LoadCollection(sdt.gxTpr_Logoann);
			}
		}

		[DataMember(Name = @"labelAnnotations", Order = 3, EmitDefaultValue = false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_iLabelAnn_RESTInterface> gxTpr_Labelann
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Labelann_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_iLabelAnn_RESTInterface>(sdt.gxTpr_Labelann);
				else
					return null;
			}
			set { 
				 value.LoadCollection(sdt.gxTpr_Labelann);
			}
		}

		[DataMember(Name = @"textAnnotations", Order = 4, EmitDefaultValue = false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_iTextAnn_RESTInterface> gxTpr_Textann
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Textann_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_iTextAnn_RESTInterface>(sdt.gxTpr_Textann);
				else
					return null;
			}
			set { 
				 value.LoadCollection(sdt.gxTpr_Textann);
			}
		}

		[DataMember(Name = @"fullTextAnnotation", Order = 5, EmitDefaultValue = false)]
		public SdtAnnotateImageResponse_iResponses_fullTextAnn_RESTInterface gxTpr_Fulltextann
		{
			get { 
				// Single-object members use a ShouldSerialize check named with a _Json suffix,
				// while collection members use _GxSimpleCollection_Json.
				if (sdt.ShouldSerializegxTpr_Fulltextann_Json())
					return new SdtAnnotateImageResponse_iResponses_fullTextAnn_RESTInterface(sdt.gxTpr_Fulltextann);
				else
					return null;
			}
			set { 
				// Object setters assign the inner sdt of the incoming wrapper, so after this line
				// the sdt and that wrapper share the same full text object.
				sdt.gxTpr_Fulltextann = value.sdt;
			}
		}

		[DataMember(Name = @"imagePropertiesAnnotation", Order = 6, EmitDefaultValue = false)]
		public SdtAnnotateImageResponse_iResponses_imgPropAnn_RESTInterface gxTpr_Imgpropann
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Imgpropann_Json())
					return new SdtAnnotateImageResponse_iResponses_imgPropAnn_RESTInterface(sdt.gxTpr_Imgpropann);
				else
					return null;
			}
			set { 
				sdt.gxTpr_Imgpropann = value.sdt;
			}
		}

		[DataMember(Name = @"cropHintsAnnotation", Order = 7, EmitDefaultValue = false)]
		public SdtAnnotateImageResponse_iResponses_cropHintsAnn_RESTInterface gxTpr_Crophintsann
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Crophintsann_Json())
					return new SdtAnnotateImageResponse_iResponses_cropHintsAnn_RESTInterface(sdt.gxTpr_Crophintsann);
				else
					return null;
			}
			set { 
				sdt.gxTpr_Crophintsann = value.sdt;
			}
		}

		[DataMember(Name = @"safeSearchAnnotation", Order = 8, EmitDefaultValue = false)]
		public SdtAnnotateImageResponse_iResponses_safeSearchAnn_RESTInterface gxTpr_Safesearchann
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Safesearchann_Json())
					return new SdtAnnotateImageResponse_iResponses_safeSearchAnn_RESTInterface(sdt.gxTpr_Safesearchann);
				else
					return null;
			}
			set { 
				sdt.gxTpr_Safesearchann = value.sdt;
			}
		}

		[DataMember(Name = @"webDetection", Order = 9, EmitDefaultValue = false)]
		public SdtAnnotateImageResponse_iResponses_webDetect_RESTInterface gxTpr_Webdetect
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Webdetect_Json())
					return new SdtAnnotateImageResponse_iResponses_webDetect_RESTInterface(sdt.gxTpr_Webdetect);
				else
					return null;
			}
			set { 
				sdt.gxTpr_Webdetect = value.sdt;
			}
		}

		/// <summary>
		/// localizedObjectAnnotations follows the same pattern as the other collections even though
		/// it comes after webDetection.
		/// </summary>
		[DataMember(Name = @"localizedObjectAnnotations", Order = 10, EmitDefaultValue = false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_iLocObjAnn_RESTInterface> gxTpr_Locobjann
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Locobjann_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_iLocObjAnn_RESTInterface>(sdt.gxTpr_Locobjann);
				else
					return null;
			}
			set { 
				 value.LoadCollection(sdt.gxTpr_Locobjann);
			}
		}

		[DataMember(Name = @"error", Order = 11, EmitDefaultValue = false)]
		public SdtAnnotateImageResponse_iResponses_error_RESTInterface gxTpr_Error
		{
			get { 
				// The error member appears in the JSON only when its own check passes, so a
				// response without an error emits no error key.
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtAnnotateImageResponse_iResponses_error_RESTInterface(sdt.gxTpr_Error);
				else
					return null;
			}
			set { 
				sdt.gxTpr_Error = value.sdt;
			}
		}
		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt object; every property above reads and writes through
		/// this one instance.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so Sdt can be null when deserializing
		/// starts; this hook runs before any member setter and gives each setter an object to write
		/// into.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				// An existing sdt is kept, so deserializing into a wrapper built with the psdt
				// constructor fills that instance.
				sdt = new SdtAnnotateImageResponse_iResponses() ;
			}
		}
	}
}
