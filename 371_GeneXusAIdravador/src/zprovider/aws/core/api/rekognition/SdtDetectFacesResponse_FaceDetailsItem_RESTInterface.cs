/*
 * Exposes one detected face to DataContract JSON by wrapping a face-details object and forwarding
 * each member to it. Nested values such as AgeRange or Pose are returned as freshly built wrapper
 * objects only when the face's matching ShouldSerialize..._Json check passes; otherwise the getter
 * returns null, and EmitDefaultValue=false then drops that member from the output. Setters go the
 * other way: they take the inner object out of the incoming wrapper, or, for Emotions and
 * Landmarks, load list items into the face's own collection. This wrapper is marked "wrapped" for
 * GeneXus JSON, unlike the "default" marking on its nested wrappers.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
	[System.Runtime.Serialization.DataContractAttribute(Name="DetectFacesResponse.FaceDetailsItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtDetectFacesResponse_FaceDetailsItem_RESTInterface : GxGenericCollectionItem<SdtDetectFacesResponse_FaceDetailsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetectFacesResponse_FaceDetailsItem_RESTInterface( ) : base()
		{	
		}

		public SdtDetectFacesResponse_FaceDetailsItem_RESTInterface( SdtDetectFacesResponse_FaceDetailsItem psdt ) : base(psdt)
		{	
		}

		#region Json
		/// <summary>
		/// Because EmitDefaultValue is false, a null from the getter leaves AgeRange out of the
		/// JSON entirely rather than writing null.
		/// </summary>
		[DataMember( Name="AgeRange", Order=0 , EmitDefaultValue=false)]
		public  SdtDetectFacesResponse_FaceDetailsItem_AgeRange_RESTInterface gxTpr_Agerange
		{
			get {
				// Each read builds a new wrapper around the face's current age range, so no
				// wrapper is kept between reads.
				if (sdt.ShouldSerializegxTpr_Agerange_Json())
					return new SdtDetectFacesResponse_FaceDetailsItem_AgeRange_RESTInterface(sdt.gxTpr_Agerange) ;
				else
					return null ;
			}
			set {
				// Unwraps the incoming wrapper and hands its inner age range to the face's setter.
				sdt.gxTpr_Agerange = value.sdt;
			}
		}
		[DataMember( Name="Beard", Order=1 , EmitDefaultValue=false)]
		public  SdtDetectFacesResponse_FaceDetailsItem_Beard_RESTInterface gxTpr_Beard
		{
			get {
				if (sdt.ShouldSerializegxTpr_Beard_Json())
					return new SdtDetectFacesResponse_FaceDetailsItem_Beard_RESTInterface(sdt.gxTpr_Beard) ;
				else
					return null ;
			}
			set {
				sdt.gxTpr_Beard = value.sdt;
			}
		}
		[DataMember( Name="BoundingBox", Order=2 , EmitDefaultValue=false)]
		public  SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_RESTInterface gxTpr_Boundingbox
		{
			get {
				if (sdt.ShouldSerializegxTpr_Boundingbox_Json())
					return new SdtDetectFacesResponse_FaceDetailsItem_BoundingBox_RESTInterface(sdt.gxTpr_Boundingbox) ;
				else
					return null ;
			}
			set {
				sdt.gxTpr_Boundingbox = value.sdt;
			}
		}
		/// <summary>
		/// Confidence has no EmitDefaultValue setting, so it is always written, as a left-trimmed
		/// string with 5 decimals, e.g. 99.9 as "99.90000"; the setter parses it back with a dot
		/// separator.
		/// </summary>
		[DataMember( Name="Confidence", Order=3)]
		public string gxTpr_Confidence
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
			}

			set { 
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}
		[DataMember( Name="Emotions", Order=4 , EmitDefaultValue=false)]
		public  GxGenericCollection<SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem_RESTInterface> gxTpr_Emotions
		{
			get {
				// Emotions and Landmarks use their own collection check and are returned inside a
				// generic collection of REST item wrappers.
				if (sdt.ShouldSerializegxTpr_Emotions_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem_RESTInterface>(sdt.gxTpr_Emotions);
				else
					return null ;
			}
			set { 								
				 // Rather than assigning a list, the setter passes the face's Emotions collection
				 // to LoadCollection, which takes the deserialized items into it.
				 value.LoadCollection(sdt.gxTpr_Emotions);
			}
		}
		[DataMember( Name="Eyeglasses", Order=5 , EmitDefaultValue=false)]
		public  SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_RESTInterface gxTpr_Eyeglasses
		{
			get {
				if (sdt.ShouldSerializegxTpr_Eyeglasses_Json())
					return new SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_RESTInterface(sdt.gxTpr_Eyeglasses) ;
				else
					return null ;
			}
			set {
				sdt.gxTpr_Eyeglasses = value.sdt;
			}
		}
		[DataMember( Name="EyesOpen", Order=6 , EmitDefaultValue=false)]
		public  SdtDetectFacesResponse_FaceDetailsItem_EyesOpen_RESTInterface gxTpr_Eyesopen
		{
			get {
				if (sdt.ShouldSerializegxTpr_Eyesopen_Json())
					return new SdtDetectFacesResponse_FaceDetailsItem_EyesOpen_RESTInterface(sdt.gxTpr_Eyesopen) ;
				else
					return null ;
			}
			set {
				sdt.gxTpr_Eyesopen = value.sdt;
			}
		}
		[DataMember( Name="Gender", Order=7 , EmitDefaultValue=false)]
		public  SdtDetectFacesResponse_FaceDetailsItem_Gender_RESTInterface gxTpr_Gender
		{
			get {
				if (sdt.ShouldSerializegxTpr_Gender_Json())
					return new SdtDetectFacesResponse_FaceDetailsItem_Gender_RESTInterface(sdt.gxTpr_Gender) ;
				else
					return null ;
			}
			set {
				sdt.gxTpr_Gender = value.sdt;
			}
		}
		[DataMember( Name="Landmarks", Order=8 , EmitDefaultValue=false)]
		public  GxGenericCollection<SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_RESTInterface> gxTpr_Landmarks
		{
			get {
				if (sdt.ShouldSerializegxTpr_Landmarks_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_RESTInterface>(sdt.gxTpr_Landmarks);
				else
					return null ;
			}
			set { 								
				 // Same as Emotions: the face's Landmarks collection is the target of
				 // LoadCollection.
				 value.LoadCollection(sdt.gxTpr_Landmarks);
			}
		}
		[DataMember( Name="MouthOpen", Order=9 , EmitDefaultValue=false)]
		public  SdtDetectFacesResponse_FaceDetailsItem_MouthOpen_RESTInterface gxTpr_Mouthopen
		{
			get {
				if (sdt.ShouldSerializegxTpr_Mouthopen_Json())
					return new SdtDetectFacesResponse_FaceDetailsItem_MouthOpen_RESTInterface(sdt.gxTpr_Mouthopen) ;
				else
					return null ;
			}
			set {
				sdt.gxTpr_Mouthopen = value.sdt;
			}
		}
		[DataMember( Name="Mustache", Order=10 , EmitDefaultValue=false)]
		public  SdtDetectFacesResponse_FaceDetailsItem_Mustache_RESTInterface gxTpr_Mustache
		{
			get {
				if (sdt.ShouldSerializegxTpr_Mustache_Json())
					return new SdtDetectFacesResponse_FaceDetailsItem_Mustache_RESTInterface(sdt.gxTpr_Mustache) ;
				else
					return null ;
			}
			set {
				sdt.gxTpr_Mustache = value.sdt;
			}
		}
		[DataMember( Name="Pose", Order=11 , EmitDefaultValue=false)]
		public  SdtDetectFacesResponse_FaceDetailsItem_Pose_RESTInterface gxTpr_Pose
		{
			get {
				if (sdt.ShouldSerializegxTpr_Pose_Json())
					return new SdtDetectFacesResponse_FaceDetailsItem_Pose_RESTInterface(sdt.gxTpr_Pose) ;
				else
					return null ;
			}
			set {
				sdt.gxTpr_Pose = value.sdt;
			}
		}
		[DataMember( Name="Quality", Order=12 , EmitDefaultValue=false)]
		public  SdtDetectFacesResponse_FaceDetailsItem_Quality_RESTInterface gxTpr_Quality
		{
			get {
				if (sdt.ShouldSerializegxTpr_Quality_Json())
					return new SdtDetectFacesResponse_FaceDetailsItem_Quality_RESTInterface(sdt.gxTpr_Quality) ;
				else
					return null ;
			}
			set {
				sdt.gxTpr_Quality = value.sdt;
			}
		}
		[DataMember( Name="Smile", Order=13 , EmitDefaultValue=false)]
		public  SdtDetectFacesResponse_FaceDetailsItem_Smile_RESTInterface gxTpr_Smile
		{
			get {
				if (sdt.ShouldSerializegxTpr_Smile_Json())
					return new SdtDetectFacesResponse_FaceDetailsItem_Smile_RESTInterface(sdt.gxTpr_Smile) ;
				else
					return null ;
			}
			set {
				sdt.gxTpr_Smile = value.sdt;
			}
		}
		/// <summary>
		/// Sunglasses closes the Order sequence 0 to 14, which follows the members' alphabetical
		/// names; a new member needs an Order that keeps the intended JSON sequence.
		/// </summary>
		[DataMember( Name="Sunglasses", Order=14 , EmitDefaultValue=false)]
		public  SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_RESTInterface gxTpr_Sunglasses
		{
			get {
				if (sdt.ShouldSerializegxTpr_Sunglasses_Json())
					return new SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_RESTInterface(sdt.gxTpr_Sunglasses) ;
				else
					return null ;
			}
			set {
				sdt.gxTpr_Sunglasses = value.sdt;
			}
		}
		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt; every property above reads and writes through it, so
		/// it must be set before any of them runs.
		/// </summary>
		public SdtDetectFacesResponse_FaceDetailsItem sdt
		{
			get { 
				return (SdtDetectFacesResponse_FaceDetailsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not call constructors, so this hook supplies an empty
		/// face object before members are set; the fully qualified name refers to the same type
		/// that sdt returns.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectFacesResponse_FaceDetailsItem();
			}
		}
	}
}
