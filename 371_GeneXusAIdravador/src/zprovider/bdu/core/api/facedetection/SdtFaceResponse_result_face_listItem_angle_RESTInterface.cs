/*
 * Wraps an angle object for data-contract serialization and exposes yaw, pitch and roll as text.
 * Each read formats the wrapped decimal to five decimals and strips the leading padding. Each
 * write parses with a dot separator and goes through the wrapped object's decimal setters, which
 * call SetDirty. checkSdt supplies an empty angle before deserialization assigns members, since
 * the serializer skips constructors.
 */
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection
{
	[System.Runtime.Serialization.DataContract(Name="FaceResponse.result.face_listItem.angle", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtFaceResponse_result_face_listItem_angle_RESTInterface : GxGenericCollectionItem<SdtFaceResponse_result_face_listItem_angle>, System.Web.SessionState.IRequiresSessionState
	{
		[System.Runtime.Serialization.OnDeserializing]
		private void checkSdt(System.Runtime.Serialization.StreamingContext ctx)
		{
			if (this.sdt==null) {
				this.sdt = new SdtFaceResponse_result_face_listItem_angle() ;
			}
		}
		public SdtFaceResponse_result_face_listItem_angle_RESTInterface() : base()
		{ 
		} 

		public SdtFaceResponse_result_face_listItem_angle_RESTInterface( SdtFaceResponse_result_face_listItem_angle psdt ) : base(psdt)
		{ 
		} 

		[DataMember(Name="yaw", Order=0)]
		public  string gxTpr_Yaw
		{
			get { 
				// A yaw of 12.5 reads as "12.50000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Yaw, 10, 5)) ;

			}
			set { 
				sdt.gxTpr_Yaw = NumberUtil.Val( value, ".");
			}
		
		}

		[DataMember(Name="pitch", Order=1)]
		public  string gxTpr_Pitch
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Pitch, 10, 5)) ;

			}
			set { 
				sdt.gxTpr_Pitch = NumberUtil.Val( value, ".");
			}
		
		}

		[DataMember(Name="roll", Order=2)]
		public  string gxTpr_Roll
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Roll, 10, 5)) ;

			}
			set { 
				sdt.gxTpr_Roll = NumberUtil.Val( value, ".");
			}
		
		}

		/// <summary>
		/// Cast of the base Sdt that all three members rely on.
		/// </summary>
		public SdtFaceResponse_result_face_listItem_angle sdt
		{
			get { 
				return (SdtFaceResponse_result_face_listItem_angle)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
	}

}
