/*
 * Exposes one face-list entry of the face response to data-contract serialization by wrapping the
 * item held in the base collection-item's Sdt and forwarding each member to it. Scalar numbers
 * become fixed five-decimal strings on read and are parsed back with a dot separator on write.
 * Each nested part gets its own REST interface wrapper, built anew on every read. Nested parts and
 * the two landmark collections come back as null when the wrapped item's check says not to
 * serialize them, and EmitDefaultValue=false then leaves them out of the output. Deserialization
 * depends on checkSdt creating the inner item before any member setter runs.
 */
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection
{
	[GxJsonSerialization("wrapped")]
	[System.Runtime.Serialization.DataContract(Name="FaceResponse.result.face_listItem", Namespace="DravaDor")]
	public class SdtFaceResponse_result_face_listItem_RESTInterface : GxGenericCollectionItem<SdtFaceResponse_result_face_listItem>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The data-contract serializer creates this object without running a constructor, so Sdt
		/// starts out null. This hook runs before members are assigned and supplies an empty inner
		/// item; without it the first setter would dereference null.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		private void checkSdt(System.Runtime.Serialization.StreamingContext ctx)
		{
			if (this.sdt==null) {
				this.sdt = new SdtFaceResponse_result_face_listItem() ;
			}
		}
		public SdtFaceResponse_result_face_listItem_RESTInterface() : base()
		{ 
		} 

		public SdtFaceResponse_result_face_listItem_RESTInterface( SdtFaceResponse_result_face_listItem psdt ) : base(psdt)
		{ 
		} 


		/// <summary>
		/// Passed through unchanged in both directions. Order=0 puts it first in the serialized
		/// member sequence.
		/// </summary>
		[DataMember(Name="face_token", Order=0)]
		public  string gxTpr_Face_token
		{
			get { 
				return sdt.gxTpr_Face_token;

			}
			set { 
				sdt.gxTpr_Face_token = value;
			}
		
		}

		/// <summary>
		/// Each read builds a fresh location wrapper. When the wrapped item's check declines, null
		/// is returned and, with EmitDefaultValue=false, the member is dropped from the output.
		/// </summary>
		[DataMember(Name="location", Order=1, EmitDefaultValue=false)]
		public  SdtFaceResponse_result_face_listItem_location_RESTInterface gxTpr_Location
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Location_Json())
					return new SdtFaceResponse_result_face_listItem_location_RESTInterface(sdt.gxTpr_Location);
				return null;
			}
			set { 
				// The incoming value must be non-null: its inner item replaces the wrapped item's
				// location, and a null value throws on the dereference after the cast.
				sdt.gxTpr_Location = ((SdtFaceResponse_result_face_listItem_location_RESTInterface )value).sdt;
			}
		
		}

		[DataMember(Name="face_probability", Order=2)]
		public  string gxTpr_Face_probability
		{
			get { 
				// Formats the decimal in a width-10 field with five decimals and strips the left
				// padding, so 0.99 is sent as "0.99000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Face_probability, 10, 5)) ;

			}
			set { 
				// Parses with "." as the decimal separator regardless of culture, so "98.5" yields
				// 98.5.
				sdt.gxTpr_Face_probability = NumberUtil.Val( value, ".");
			}
		
		}

		[DataMember(Name="angle", Order=3, EmitDefaultValue=false)]
		public  SdtFaceResponse_result_face_listItem_angle_RESTInterface gxTpr_Angle
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Angle_Json())
					return new SdtFaceResponse_result_face_listItem_angle_RESTInterface(sdt.gxTpr_Angle);
				return null;
			}
			set { 
				sdt.gxTpr_Angle = ((SdtFaceResponse_result_face_listItem_angle_RESTInterface )value).sdt;
			}
		
		}

		[DataMember(Name="age", Order=4)]
		public  string gxTpr_Age
		{
			get { 
				// Same formatting as face_probability, so an age of 25 reads as "25.00000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Age, 10, 5)) ;

			}
			set { 
				sdt.gxTpr_Age = NumberUtil.Val( value, ".");
			}
		
		}

		[DataMember(Name="beauty", Order=5)]
		public  string gxTpr_Beauty
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Beauty, 10, 5)) ;

			}
			set { 
				// Parsed with the same dot separator and stored through the item's setter.
				sdt.gxTpr_Beauty = NumberUtil.Val( value, ".");
			}
		
		}

		[DataMember(Name="expression", Order=6, EmitDefaultValue=false)]
		public  SdtFaceResponse_result_face_listItem_expression_RESTInterface gxTpr_Expression
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Expression_Json())
					return new SdtFaceResponse_result_face_listItem_expression_RESTInterface(sdt.gxTpr_Expression);
				return null;
			}
			set { 
				sdt.gxTpr_Expression = ((SdtFaceResponse_result_face_listItem_expression_RESTInterface )value).sdt;
			}
		
		}

		/// <summary>
		/// This member and the other nested parts down to face_type follow the location pattern:
		/// null when the item declines, otherwise a new wrapper; writes replace the part with the
		/// incoming wrapper's inner item.
		/// </summary>
		[DataMember(Name="face_shape", Order=7, EmitDefaultValue=false)]
		public  SdtFaceResponse_result_face_listItem_face_shape_RESTInterface gxTpr_Face_shape
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Face_shape_Json())
					return new SdtFaceResponse_result_face_listItem_face_shape_RESTInterface(sdt.gxTpr_Face_shape);
				return null;
			}
			set { 
				sdt.gxTpr_Face_shape = ((SdtFaceResponse_result_face_listItem_face_shape_RESTInterface )value).sdt;
			}
		
		}

		[DataMember(Name="gender", Order=8, EmitDefaultValue=false)]
		public  SdtFaceResponse_result_face_listItem_gender_RESTInterface gxTpr_Gender
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Gender_Json())
					return new SdtFaceResponse_result_face_listItem_gender_RESTInterface(sdt.gxTpr_Gender);
				return null;
			}
			set { 
				sdt.gxTpr_Gender = ((SdtFaceResponse_result_face_listItem_gender_RESTInterface )value).sdt;
			}
		
		}

		[DataMember(Name="glasses", Order=9, EmitDefaultValue=false)]
		public  SdtFaceResponse_result_face_listItem_glasses_RESTInterface gxTpr_Glasses
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Glasses_Json())
					return new SdtFaceResponse_result_face_listItem_glasses_RESTInterface(sdt.gxTpr_Glasses);
				return null;
			}
			set { 
				sdt.gxTpr_Glasses = ((SdtFaceResponse_result_face_listItem_glasses_RESTInterface )value).sdt;
			}
		
		}


		[DataMember(Name="landmark", Order=10, EmitDefaultValue=false)]
		public GxGenericCollection<SdtFaceResponse_result_face_listItem_landmarkItem_RESTInterface> gxTpr_Landmark
		{
			get {
				 // The landmark collection is wrapped in a new generic collection of item
				 // interfaces on each read. When the item declines, null is returned and the
				 // member is omitted.
				 if (sdt.ShouldSerializegxTpr_Landmark_GxSimpleCollection_Json())
				 {
					return new GxGenericCollection<SdtFaceResponse_result_face_listItem_landmarkItem_RESTInterface>(sdt.gxTpr_Landmark);
				 }
				 return null;
			} 

			set { 
				// Calls LoadCollection on the incoming collection with the wrapped item's existing
				// landmark collection as the target, so the item keeps its own collection
				// reference. A null value throws.
				value.LoadCollection(sdt.gxTpr_Landmark);
			}
			
		}
		

		[DataMember(Name="landmark72", Order=11, EmitDefaultValue=false)]
		public GxGenericCollection<SdtFaceResponse_result_face_listItem_landmark72Item_RESTInterface> gxTpr_Landmark72
		{
			get {
				 if (sdt.ShouldSerializegxTpr_Landmark72_GxSimpleCollection_Json())
				 {
					return new GxGenericCollection<SdtFaceResponse_result_face_listItem_landmark72Item_RESTInterface>(sdt.gxTpr_Landmark72);
				 }
				 return null;
			} 

			set { 
				// Same as landmark, against the landmark72 collection.
				value.LoadCollection(sdt.gxTpr_Landmark72);
			}
			
		}
		

		[DataMember(Name="race", Order=12, EmitDefaultValue=false)]
		public  SdtFaceResponse_result_face_listItem_race_RESTInterface gxTpr_Race
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Race_Json())
					return new SdtFaceResponse_result_face_listItem_race_RESTInterface(sdt.gxTpr_Race);
				return null;
			}
			set { 
				sdt.gxTpr_Race = ((SdtFaceResponse_result_face_listItem_race_RESTInterface )value).sdt;
			}
		
		}

		[DataMember(Name="quality", Order=13, EmitDefaultValue=false)]
		public  SdtFaceResponse_result_face_listItem_quality_RESTInterface gxTpr_Quality
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Quality_Json())
					return new SdtFaceResponse_result_face_listItem_quality_RESTInterface(sdt.gxTpr_Quality);
				return null;
			}
			set { 
				sdt.gxTpr_Quality = ((SdtFaceResponse_result_face_listItem_quality_RESTInterface )value).sdt;
			}
		
		}

		[DataMember(Name="eye_status", Order=14, EmitDefaultValue=false)]
		public  SdtFaceResponse_result_face_listItem_eye_status_RESTInterface gxTpr_Eye_status
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Eye_status_Json())
					return new SdtFaceResponse_result_face_listItem_eye_status_RESTInterface(sdt.gxTpr_Eye_status);
				return null;
			}
			set { 
				sdt.gxTpr_Eye_status = ((SdtFaceResponse_result_face_listItem_eye_status_RESTInterface )value).sdt;
			}
		
		}

		[DataMember(Name="emotion", Order=15, EmitDefaultValue=false)]
		public  SdtFaceResponse_result_face_listItem_emotion_RESTInterface gxTpr_Emotion
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Emotion_Json())
					return new SdtFaceResponse_result_face_listItem_emotion_RESTInterface(sdt.gxTpr_Emotion);
				return null;
			}
			set { 
				sdt.gxTpr_Emotion = ((SdtFaceResponse_result_face_listItem_emotion_RESTInterface )value).sdt;
			}
		
		}

		[DataMember(Name="face_type", Order=16, EmitDefaultValue=false)]
		public  SdtFaceResponse_result_face_listItem_face_type_RESTInterface gxTpr_Face_type
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Face_type_Json())
					return new SdtFaceResponse_result_face_listItem_face_type_RESTInterface(sdt.gxTpr_Face_type);
				return null;
			}
			set { 
				sdt.gxTpr_Face_type = ((SdtFaceResponse_result_face_listItem_face_type_RESTInterface )value).sdt;
			}
		
		}

		/// <summary>
		/// Typed view of the base Sdt that every member above goes through. Sdt must hold this item
		/// type, or reads throw InvalidCastException.
		/// </summary>
		public SdtFaceResponse_result_face_listItem sdt
		{
			get { 
				return (SdtFaceResponse_result_face_listItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
	}

}
