/*
 * Exposes one video-annotation result item to data-contract JSON under the name annotationResults
 * by wrapping an SdtOperationResult_response_annResItem and forwarding each member to it. Getters
 * build a new REST wrapper or collection around the wrapped object's data only when that object's
 * ShouldSerialize check passes. Otherwise they return null, so EmitDefaultValue=false drops the
 * member. Setters write incoming data back into the wrapped object. checkSdt makes sure that
 * object exists before deserialization assigns any member.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mime;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
	[GeneXus.Utils.GxJsonName("annotationResults")]
	[GeneXus.Utils.GxJsonSerialization("wrapped")]
	[System.Runtime.Serialization.DataContractAttribute(Name="OperationResult.response.annResItem", Namespace="DravaDor")]
	public class SdtOperationResult_response_annResItem_RESTInterface : GxGenericCollectionItem<SdtOperationResult_response_annResItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOperationResult_response_annResItem_RESTInterface() : base()
		{
		}

		public SdtOperationResult_response_annResItem_RESTInterface( SdtOperationResult_response_annResItem psdt ) : base(psdt)
		{
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="segmentLabelAnnotations", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtOperationResult_response_annResItem_segLabAnnItem_RESTInterface> gxTpr_Seglabann
		{
			get {
				// Returning null instead of an empty collection lets EmitDefaultValue=false leave
				// segmentLabelAnnotations out of the output entirely.
				if (sdt.ShouldSerializegxTpr_Seglabann_GxSimpleCollection_Json()) 
					return new GxGenericCollection<SdtOperationResult_response_annResItem_segLabAnnItem_RESTInterface>(sdt.gxTpr_Seglabann);
				else
					return null;
			}
			set {
				// The incoming items are loaded into the wrapped object's own collection through
				// LoadCollection rather than replacing its reference, and the same applies to the
				// other collection members.
				value.LoadCollection(sdt.gxTpr_Seglabann);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="frameLabelAnnotations", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtOperationResult_response_annResItem_fraLabAnnItem_RESTInterface> gxTpr_Fralabann
		{
			get {
				if (sdt.ShouldSerializegxTpr_Fralabann_GxSimpleCollection_Json()) 
					return new GxGenericCollection<SdtOperationResult_response_annResItem_fraLabAnnItem_RESTInterface>(sdt.gxTpr_Fralabann);
				else
					return null;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Fralabann);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="explicitAnnotation", Order=2, EmitDefaultValue=false)]
		public SdtOperationResult_response_annResItem_expAnn_RESTInterface gxTpr_Expann
		{
			get {
				if (sdt.ShouldSerializegxTpr_Expann_Json()) 
					return new SdtOperationResult_response_annResItem_expAnn_RESTInterface(sdt.gxTpr_Expann);
				else
					return null;
			}
			set {
				// Unlike the collection members, this replaces the wrapped object's explicit
				// annotation with the object held inside the incoming wrapper.
				sdt.gxTpr_Expann = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="speechTranscriptions", Order=3, EmitDefaultValue=false)]
		public GxGenericCollection<SdtOperationResult_response_annResItem_speTransItem_RESTInterface> gxTpr_Spetrans
		{
			get {
				if (sdt.ShouldSerializegxTpr_Spetrans_GxSimpleCollection_Json()) 
					return new GxGenericCollection<SdtOperationResult_response_annResItem_speTransItem_RESTInterface>(sdt.gxTpr_Spetrans);
				else
					return null;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Spetrans);
			}
		}


		#pragma warning disable 169
		/// <summary>
		/// Typed view over the base class's Sdt; every member above reads and writes through it.
		/// </summary>
		public SdtOperationResult_response_annResItem sdt
		{
			get { 
				return (SdtOperationResult_response_annResItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer builds this object without running a constructor, so the
		/// wrapped object would be null when members are assigned. This hook runs before any member
		/// is read in and supplies an empty one.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtOperationResult_response_annResItem() ;
			}
		}
		#pragma warning restore 169
	}
}
