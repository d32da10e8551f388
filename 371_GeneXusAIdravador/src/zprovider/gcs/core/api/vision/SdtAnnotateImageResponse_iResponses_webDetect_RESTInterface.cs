/*
 * Wraps a web-detection result object for data-contract REST serialization and exposes its six
 * lists under their JSON names, in a fixed order. Each getter builds a new collection of element
 * wrappers over the wrapped object's list. It returns null when that object's own ShouldSerialize
 * check declines the list, and because EmitDefaultValue is false the member is then left out. Each
 * setter goes the other way and loads an incoming collection into the wrapped object's list. Every
 * access goes through the sdt property, so a wrapped object must exist first, and the
 * deserializing hook supplies one.
 */
using System.Runtime.Serialization;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Metadata;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Xml;
using GeneXus.Application;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[DataContract(Name = @"AnnotateImageResponse.iResponses.webDetect", Namespace = "DravaDor")]
	[GxJsonSerializationAttribute("default")]
	[GxJsonNameAttribute("webDetection")]
	public class SdtAnnotateImageResponse_iResponses_webDetect_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_webDetect>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The parameterless constructor serves serializers. The second wraps an existing object,
		/// which the properties below then read from and load into.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_webDetect_RESTInterface() : base(){}

		public SdtAnnotateImageResponse_iResponses_webDetect_RESTInterface( SdtAnnotateImageResponse_iResponses_webDetect psdt ) : base(psdt){}


		[DataMember(Name = "webEntities", Order = 0, EmitDefaultValue = false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_RESTInterface> gxTpr_Webent
		{
			get {
				// Whether webEntities is written is decided by the wrapped object, not here. A
				// null result is omitted from the output rather than written as an empty list.
				if ( sdt.ShouldSerializegxTpr_Webent_GxSimpleCollection_Json() )
   				{
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_RESTInterface>(sdt.gxTpr_Webent);
				}
				else 
				{
					return null ;
				}
			}
			set {
				// The incoming collection must be non-null, because LoadCollection is called on
				// it. Its items go into the wrapped object's existing list, not into a new one.
				value.LoadCollection(sdt.gxTpr_Webent);
			}
		}

		/// <summary>
		/// Same pattern as webEntities, written second by Order 1. The remaining collections follow
		/// in Orders 2 to 5.
		/// </summary>
		[DataMember(Name = "fullMatchingImages", Order = 1, EmitDefaultValue = false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs_RESTInterface> gxTpr_Fullmatimgs
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Fullmatimgs_GxSimpleCollection_Json() )
   				{
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_webDetect_iFullMatImgs_RESTInterface>(sdt.gxTpr_Fullmatimgs);
				}
				else 
				{
					return null ;
				}
			}
			set {
				value.LoadCollection(sdt.gxTpr_Fullmatimgs);
			}
		}

		[DataMember(Name = "partialMatchingImages", Order = 2, EmitDefaultValue = false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs_RESTInterface> gxTpr_Partmatimgs
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Partmatimgs_GxSimpleCollection_Json() )
   				{
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_webDetect_iPartMatImgs_RESTInterface>(sdt.gxTpr_Partmatimgs);
				}
				else 
				{
					return null ;
				}
			}
			set {
				value.LoadCollection(sdt.gxTpr_Partmatimgs);
			}
		}

		[DataMember(Name = "pagesWithMatchingImages", Order = 3, EmitDefaultValue = false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_RESTInterface> gxTpr_Pgswithmatimgs
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Pgswithmatimgs_GxSimpleCollection_Json() )
   				{
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_webDetect_iValmelorWithMatImgs_RESTInterface>(sdt.gxTpr_Pgswithmatimgs);
				}
				else 
				{
					return null ;
				}
			}
			set {
				value.LoadCollection(sdt.gxTpr_Pgswithmatimgs);
			}
		}

		[DataMember(Name = "visuallySimilarImages", Order = 4, EmitDefaultValue = false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs_RESTInterface> gxTpr_Vissimimgs
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Vissimimgs_GxSimpleCollection_Json() )
   				{
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_webDetect_iVisSimImgs_RESTInterface>(sdt.gxTpr_Vissimimgs);
				}
				else 
				{
					return null ;
				}
			}
			set {
				value.LoadCollection(sdt.gxTpr_Vissimimgs);
			}
		}

		[DataMember(Name = "bestGuessLabels", Order = 5, EmitDefaultValue = false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls_RESTInterface> gxTpr_Bestlabls
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Bestlabls_GxSimpleCollection_Json() )
   				{
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_webDetect_iBestLabls_RESTInterface>(sdt.gxTpr_Bestlabls);
				}
				else 
				{
					return null ;
				}
			}
			set {
				value.LoadCollection(sdt.gxTpr_Bestlabls);
			}
		}

		/// <summary>
		/// A typed view of the base class's Sdt slot. The cast throws InvalidCastException if any
		/// other type was stored there.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_webDetect sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_webDetect)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer does not run constructors. So before members are assigned,
		/// this creates an empty wrapped object, without which every collection setter would
		/// dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageResponse_iResponses_webDetect() ;
			}
		}
	}
}
