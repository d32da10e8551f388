/*
 * Exposes an SdtAnalysis model to DataContract-based REST serialization by wrapping it and mapping
 * each JSON member name onto a model property. Every read of a nested object or collection builds
 * a fresh wrapper around the model's current value. When the model's ShouldSerialize check
 * declines, the read returns null instead, and EmitDefaultValue=false then leaves that member out
 * of the output. Setters write straight through to the wrapped model, and during deserialization
 * checkSdt runs first so those setters always have a model to write into.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
	[DataContract(Name = @"Analysis", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAnalysis_RESTInterface : GxGenericCollectionItem<SdtAnalysis>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalysis_RESTInterface()
		{
		}

		public SdtAnalysis_RESTInterface(SdtAnalysis psdt) : base(psdt)
		{
		}

		[DataMember(Name="categories", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnalysis_catItem_RESTInterface> gxTpr_Categories
		{
			get {
				// Returns null rather than an empty collection when the model's check declines, so
				// the "categories" key is omitted entirely instead of being written as an empty
				// array.
				if (sdt.ShouldSerializegxTpr_Categories_GxSimpleCollection_Json())  
					return new GxGenericCollection<SdtAnalysis_catItem_RESTInterface>(sdt.gxTpr_Categories);  
				else
					return null;			
			}

			set {
				// Copies the incoming items into the model's own categories collection rather than
				// replacing the reference; a null value throws here because it is dereferenced.
				value.LoadCollection(sdt.gxTpr_Categories);
			}
		}

		[DataMember(Name="adult", Order=1, EmitDefaultValue=false)]
		public SdtAnalysis_adult_RESTInterface gxTpr_Adult
		{
			get {
				if (sdt.ShouldSerializegxTpr_Adult_Json())  
					return new SdtAnalysis_adult_RESTInterface(sdt.gxTpr_Adult);  
				else
					return null;			
			}

			set {
				// Stores the wrapper's underlying model object itself, so the deserialized adult
				// object and this model share one instance afterwards.
				sdt.gxTpr_Adult = value.sdt;
			}
		}

		[DataMember(Name="tags", Order=2, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnalysis_tagsItem_RESTInterface> gxTpr_Tags
		{
			get {
				if (sdt.ShouldSerializegxTpr_Tags_GxSimpleCollection_Json())  
					return new GxGenericCollection<SdtAnalysis_tagsItem_RESTInterface>(sdt.gxTpr_Tags);  
				else
					return null;			
			}

			set {
				value.LoadCollection(sdt.gxTpr_Tags);
			}
		}

		[DataMember(Name="description", Order=3, EmitDefaultValue=false)]
		public SdtAnalysis_description_RESTInterface gxTpr_Description
		{
			get {
				if (sdt.ShouldSerializegxTpr_Description_Json())  
					return new SdtAnalysis_description_RESTInterface(sdt.gxTpr_Description);  
				else
					return null;			
			}

			set {
				sdt.gxTpr_Description = value.sdt;
			}
		}

		/// <summary>
		/// Unlike the other members this one has no EmitDefaultValue=false, so requestId is written
		/// even when the model holds null.
		/// </summary>
		[DataMember(Name="requestId", Order=4)]
		public string gxTpr_Requestid
		{
			get {
				return sdt.gxTpr_Requestid;			
			}

			set {
				sdt.gxTpr_Requestid = value;
			}
		}

		[DataMember(Name="metadata", Order=5, EmitDefaultValue=false)]
		public SdtAnalysis_metadata_RESTInterface gxTpr_Metadata
		{
			get {
				if (sdt.ShouldSerializegxTpr_Metadata_Json())  
					return new SdtAnalysis_metadata_RESTInterface(sdt.gxTpr_Metadata);  
				else
					return null;			
			}

			set {
				sdt.gxTpr_Metadata = value.sdt;
			}
		}

		[DataMember(Name="faces", Order=6, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnalysis_facItem_RESTInterface> gxTpr_Faces
		{
			get {
				if (sdt.ShouldSerializegxTpr_Faces_GxSimpleCollection_Json())  
					return new GxGenericCollection<SdtAnalysis_facItem_RESTInterface>(sdt.gxTpr_Faces);  
				else
					return null;			
			}

			set {
				value.LoadCollection(sdt.gxTpr_Faces);
			}
		}

		[DataMember(Name="color", Order=7, EmitDefaultValue=false)]
		public SdtAnalysis_color_RESTInterface gxTpr_Color
		{
			get {
				if (sdt.ShouldSerializegxTpr_Color_Json())  
					return new SdtAnalysis_color_RESTInterface(sdt.gxTpr_Color);  
				else
					return null;			
			}

			set {
				sdt.gxTpr_Color = value.sdt;
			}
		}

		[DataMember(Name="imageType", Order=8, EmitDefaultValue=false)]
		public SdtAnalysis_imageType_RESTInterface gxTpr_Imagetype
		{
			get {
				if (sdt.ShouldSerializegxTpr_Imagetype_Json())  
					return new SdtAnalysis_imageType_RESTInterface(sdt.gxTpr_Imagetype);  
				else
					return null;			
			}

			set {
				sdt.gxTpr_Imagetype = value.sdt;
			}
		}

		[DataMember(Name="error", Order=9, EmitDefaultValue=false)]
		public SdtAnalysis_error_RESTInterface gxTpr_Error
		{
			get {
				if (sdt.ShouldSerializegxTpr_Error_Json())  
					return new SdtAnalysis_error_RESTInterface(sdt.gxTpr_Error);  
				else
					return null;			
			}

			set {
				sdt.gxTpr_Error = value.sdt;
			}
		}

		/// <summary>
		/// Typed view over the base class's Sdt storage; the cast assumes whatever was stored there
		/// is an SdtAnalysis.
		/// </summary>
		public SdtAnalysis sdt
		{
			get {
				return (SdtAnalysis)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer creates this object without running a constructor, so sdt starts
		/// out null; creating a model here, before any member setter runs, gives those setters a
		/// target. That model comes from the parameterless constructor and receives no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtAnalysis() ;
			}
		}
	}
}
