/*
 * Wraps an expression object for data-contract serialization. The type passes through unchanged,
 * while the probability is exchanged as text: formatted to five decimals on read and parsed with a
 * dot separator on write. checkSdt creates the inner object before deserialization sets any
 * member, because no constructor runs.
 */
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection
{
	[GxJsonSerialization("default")]
	[System.Runtime.Serialization.DataContract(Name="FaceResponse.result.face_listItem.expression", Namespace="DravaDor")]
	public class SdtFaceResponse_result_face_listItem_expression_RESTInterface : GxGenericCollectionItem<SdtFaceResponse_result_face_listItem_expression>, System.Web.SessionState.IRequiresSessionState
	{
		[System.Runtime.Serialization.OnDeserializing]
		private void checkSdt(System.Runtime.Serialization.StreamingContext ctx)
		{
			if (this.sdt==null) {
				this.sdt = new SdtFaceResponse_result_face_listItem_expression() ;
			}
		}
		public SdtFaceResponse_result_face_listItem_expression_RESTInterface() : base()
		{ 
		} 

		public SdtFaceResponse_result_face_listItem_expression_RESTInterface( SdtFaceResponse_result_face_listItem_expression psdt ) : base(psdt)
		{ 
		} 


		[DataMember(Name="type", Order=0)]
		public  string gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type;

			}
			set { 
				 sdt.gxTpr_Type = value;
			}
		
		}

		[DataMember(Name="probability", Order=1)]
		public  string gxTpr_Probability
		{
			get { 
				// A probability of 0.87 reads as "0.87000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Probability, 10, 5)) ;

			}
			set { 
				// Goes through the wrapped setter, so the probability is marked dirty.
				sdt.gxTpr_Probability = NumberUtil.Val( value, ".");
			}
		
		}

		/// <summary>
		/// Casts the base Sdt; both members above depend on it holding an expression object.
		/// </summary>
		public SdtFaceResponse_result_face_listItem_expression sdt
		{
			get { 
				return (SdtFaceResponse_result_face_listItem_expression)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
	}

}
