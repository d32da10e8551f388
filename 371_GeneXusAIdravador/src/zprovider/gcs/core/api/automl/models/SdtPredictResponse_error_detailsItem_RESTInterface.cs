/*
 * REST wrapper that serializes a SdtPredictResponse_error_detailsItem as "wrapped" JSON, with
 * "@type" first and "fieldViolations" second, forwarding each property to the wrapped instance.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models
{
	[GxJsonSerialization("wrapped") ]
	[DataContract(Name="PredictResponse.error.detailsItem", Namespace = "DravaDor")]
	public class SdtPredictResponse_error_detailsItem_RESTInterface : GxGenericCollectionItem<SdtPredictResponse_error_detailsItem> , IRequiresSessionState
	{
		public SdtPredictResponse_error_detailsItem_RESTInterface( ): base()
		{	
		}

		public SdtPredictResponse_error_detailsItem_RESTInterface( SdtPredictResponse_error_detailsItem psdt ): base(psdt)
		{	
		}


		[DataMember( Name = "@type", Order = 0 )]
		public  string gxTpr_G0type
		{
			get { 
				return sdt.gxTpr_G0type;

			}
			set { 
				 sdt.gxTpr_G0type = value; 
			}
		}

		[DataMember( Name = "fieldViolations", Order = 1, EmitDefaultValue=false )]
		public GxGenericCollection<SdtPredictResponse_error_detailsItem_fieldViolationsItem_RESTInterface> gxTpr_Fieldviolations
		{
			// Returns null unless the wrapped item says its violations should be serialized, and
			// EmitDefaultValue false then drops the member.
			get { 
				 if (sdt.ShouldSerializegxTpr_Fieldviolations_GxSimpleCollection_Json()) return new GxGenericCollection<SdtPredictResponse_error_detailsItem_fieldViolationsItem_RESTInterface>(sdt.gxTpr_Fieldviolations); else return null; 

			}
			// Loads the incoming violations into the wrapped collection instead of replacing it.
			set { 
				value.LoadCollection(sdt.gxTpr_Fieldviolations);

			}
		}

		public SdtPredictResponse_error_detailsItem sdt
		{
			get { 
				return (SdtPredictResponse_error_detailsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped instance before the members are deserialized, so the setters have a
		/// target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPredictResponse_error_detailsItem() ;
			}
		}
	}
}
