/*
 * Holds one face entry of a face-detection response: a string token, three decimal scores, eleven
 * nested objects and two lists. Values arrive either through the XML/SOAP-bound properties, where
 * the scores travel as invariant-culture strings, or through the typed properties, which report
 * each change by name to SetDirty. ToJSON writes the token and scores on every call but writes
 * each nested member only when its field is non-null. Reading a nested property before serializing
 * therefore changes the output, because the getter creates the child. Construct with a context so
 * that initialize runs, every null flag starts true, and children created later receive that
 * context.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection
{
	/// <summary>
	/// XML serialization uses this element name as the root and puts the type in the DravaDor
	/// namespace. XmlSerializerFormat makes service contracts use XmlSerializer, so the Xml*
	/// attributes on the properties below decide the wire shape.
	/// </summary>
	[XmlRoot(ElementName = "FaceResponse.result.face_listItem")]
	[XmlType(TypeName = "FaceResponse.result.face_listItem", Namespace = "DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFaceResponse_result_face_listItem : GxUserType
	{
		/// <summary>
		/// Serializer constructor: it only sets the token to an empty string. It neither assigns
		/// context nor calls initialize, so every _N flag keeps its default false, and children
		/// created later by the getters get whatever context already holds.
		/// </summary>
		public SdtFaceResponse_result_face_listItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtFaceResponse_result_face_listItem_Face_token = "";
		}

		/// <summary>
		/// Context is stored before initialize runs because the lazy getters pass it to every child
		/// and list they create; initialize then marks all nested members as null.
		/// </summary>
		public SdtFaceResponse_result_face_listItem(IGxContext context)
		{
			this.context = context;			
			initialize();
		}

		#region Json
		/// <summary>
		/// Static and shared by all instances, and nothing in this class adds entries to it.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Creates the table on first call, then looks the name up. With the table empty, Hashtable
		/// returns null for a missing key and the cast keeps it null, so for example JsonMap("age")
		/// returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}

			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Forwards true so the parameterless form behaves as a request that includes state.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is not read here, so both values produce the same JSON.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			// The token and the three scores are written on every call, even when unset; a fresh
			// instance writes face_token as "" and age as 0. Keys are added in the order of these
			// calls.
			AddObjectProperty("face_token", gxTpr_Face_token, false);
			// Nested members are read from their fields, not through the getters. A getter would
			// create an empty child and mark it dirty. A null field is simply left out of the
			// JSON.
			if ( gxTv_SdtFaceResponse_result_face_listItem_Location != null)
			{
				AddObjectProperty("location", gxTv_SdtFaceResponse_result_face_listItem_Location, false);
			}
			AddObjectProperty("face_probability", gxTpr_Face_probability, false);
			if ( gxTv_SdtFaceResponse_result_face_listItem_Angle != null)
			{
				AddObjectProperty("angle", gxTv_SdtFaceResponse_result_face_listItem_Angle, false);
			}
			AddObjectProperty("age", gxTpr_Age, false);
			AddObjectProperty("beauty", gxTpr_Beauty, false);
			if ( gxTv_SdtFaceResponse_result_face_listItem_Expression != null)
			{
				AddObjectProperty("expression", gxTv_SdtFaceResponse_result_face_listItem_Expression, false);
			}
			if ( gxTv_SdtFaceResponse_result_face_listItem_Face_shape != null)
			{
				AddObjectProperty("face_shape", gxTv_SdtFaceResponse_result_face_listItem_Face_shape, false);
			}
			if ( gxTv_SdtFaceResponse_result_face_listItem_Gender != null)
			{
				AddObjectProperty("gender", gxTv_SdtFaceResponse_result_face_listItem_Gender, false);
			}
			if ( gxTv_SdtFaceResponse_result_face_listItem_Glasses != null)
			{
				AddObjectProperty("glasses", gxTv_SdtFaceResponse_result_face_listItem_Glasses, false);
			}
			// For the two lists only null is checked, so an existing but empty collection still
			// gets a key here. ShouldSerializegxTpr_Landmark_GxSimpleCollection_Json treats that
			// same empty list as absent.
			if ( gxTv_SdtFaceResponse_result_face_listItem_Landmark != null)
			{
				AddObjectProperty("landmark", gxTv_SdtFaceResponse_result_face_listItem_Landmark, false);
			}
			if ( gxTv_SdtFaceResponse_result_face_listItem_Landmark72 != null)
			{
				AddObjectProperty("landmark72", gxTv_SdtFaceResponse_result_face_listItem_Landmark72, false);
			}
			if ( gxTv_SdtFaceResponse_result_face_listItem_Race != null)
			{
				AddObjectProperty("race", gxTv_SdtFaceResponse_result_face_listItem_Race, false);
			}
			if ( gxTv_SdtFaceResponse_result_face_listItem_Quality != null)
			{
				AddObjectProperty("quality", gxTv_SdtFaceResponse_result_face_listItem_Quality, false);
			}
			if ( gxTv_SdtFaceResponse_result_face_listItem_Eye_status != null)
			{
				AddObjectProperty("eye_status", gxTv_SdtFaceResponse_result_face_listItem_Eye_status, false);
			}
			if ( gxTv_SdtFaceResponse_result_face_listItem_Emotion != null)
			{
				AddObjectProperty("emotion", gxTv_SdtFaceResponse_result_face_listItem_Emotion, false);
			}
			if ( gxTv_SdtFaceResponse_result_face_listItem_Face_type != null)
			{
				AddObjectProperty("face_type", gxTv_SdtFaceResponse_result_face_listItem_Face_type, false);
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// The setter reports Face_token to SetDirty. Both constructors' paths start the token as
		/// an empty string rather than null.
		/// </summary>
		[SoapElement(ElementName="face_token" )]
		[XmlElement(ElementName="face_token"   )]
		public  string gxTpr_Face_token
		{
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_Face_token;
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_Face_token = value;
				SetDirty("Face_token");
			}

		}

		[SoapElement(ElementName="location" )]
		[XmlElement(ElementName="location"   )]
		public SdtFaceResponse_result_face_listItem_location gxTpr_Location
		{
			// A null field is replaced by a new child built with the current context. The null
			// flag is cleared and Location is reported dirty on every read, not only when the
			// child is first created. After any read the field is non-null, so ToJSON will emit
			// location.
			get {
				if ( gxTv_SdtFaceResponse_result_face_listItem_Location == null )
				{
					gxTv_SdtFaceResponse_result_face_listItem_Location = new SdtFaceResponse_result_face_listItem_location(context);
				}
				gxTv_SdtFaceResponse_result_face_listItem_Location_N = false;
				SetDirty("Location");
				return gxTv_SdtFaceResponse_result_face_listItem_Location;
			}
			// The null flag is cleared even when the assigned value is null. After assigning null,
			// Location_N is false while the IsNull method returns true.
			set {
				gxTv_SdtFaceResponse_result_face_listItem_Location_N = false;
				gxTv_SdtFaceResponse_result_face_listItem_Location = value;
				SetDirty("Location");
			}

		}

		/// <summary>
		/// Marks location as explicitly null and drops the child. The next getter call recreates it
		/// and clears the flag again.
		/// </summary>
		public void gxTv_SdtFaceResponse_result_face_listItem_Location_SetNull()
		{
			gxTv_SdtFaceResponse_result_face_listItem_Location_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Location = null;
		}

		/// <summary>
		/// Tests the field only, not the _N flag, so the two can disagree after the setter receives
		/// null.
		/// </summary>
		public bool gxTv_SdtFaceResponse_result_face_listItem_Location_IsNull()
		{
			return gxTv_SdtFaceResponse_result_face_listItem_Location == null;
		}

		/// <summary>
		/// Serializers call this to leave location out unless the child exists and its own
		/// ShouldSerializeSdtJson agrees.
		/// </summary>
		public bool ShouldSerializegxTpr_Location_Json()
		{
			return (gxTv_SdtFaceResponse_result_face_listItem_Location != null && gxTv_SdtFaceResponse_result_face_listItem_Location.ShouldSerializeSdtJson());
		}

		[SoapElement(ElementName="face_probability" )]
		[XmlElement(ElementName="face_probability"   )]
		public string gxTpr_Face_probability_double
		{
			// Formats the decimal with the invariant culture, so 0.98m becomes "0.98" under any
			// locale, with no comma decimal separator.
			get {
				return System.Convert.ToString(gxTv_SdtFaceResponse_result_face_listItem_Face_probability, System.Globalization.CultureInfo.InvariantCulture);
			}
			// The text goes through NumberUtil.Val and the result is stored straight in the field.
			// Unlike the decimal setter, this path does not call SetDirty.
			set {
					gxTv_SdtFaceResponse_result_face_listItem_Face_probability = NumberUtil.Val(value );
			}
		}

		/// <summary>
		/// Hidden from XML and SOAP so that only the string form above carries face_probability on
		/// the wire. This decimal form is the one ToJSON writes, and its setter reports the change.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Face_probability
		{
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_Face_probability;
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_Face_probability = value;
				SetDirty("Face_probability");
			}

		}

		[SoapElement(ElementName="angle" )]
		[XmlElement(ElementName="angle"   )]
		public SdtFaceResponse_result_face_listItem_angle gxTpr_Angle
		{
			// Same lazy pattern as location. Reading creates the child and marks it dirty, so call
			// the Angle IsNull method to test for presence without creating anything.
			get {
				if ( gxTv_SdtFaceResponse_result_face_listItem_Angle == null )
				{
					gxTv_SdtFaceResponse_result_face_listItem_Angle = new SdtFaceResponse_result_face_listItem_angle(context);
				}
				gxTv_SdtFaceResponse_result_face_listItem_Angle_N = false;
				SetDirty("Angle");
				return gxTv_SdtFaceResponse_result_face_listItem_Angle;
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_Angle_N = false;
				gxTv_SdtFaceResponse_result_face_listItem_Angle = value;
				SetDirty("Angle");
			}

		}

		/// <summary>
		/// Clearing angle this way also removes it from ToJSON, which checks the field rather than
		/// the flag.
		/// </summary>
		public void gxTv_SdtFaceResponse_result_face_listItem_Angle_SetNull()
		{
			gxTv_SdtFaceResponse_result_face_listItem_Angle_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Angle = null;
		}

		public bool gxTv_SdtFaceResponse_result_face_listItem_Angle_IsNull()
		{
			return gxTv_SdtFaceResponse_result_face_listItem_Angle == null;
		}

		/// <summary>
		/// Returns false when angle is null, and otherwise defers to the child's own decision.
		/// </summary>
		public bool ShouldSerializegxTpr_Angle_Json()
		{
			return (gxTv_SdtFaceResponse_result_face_listItem_Angle != null && gxTv_SdtFaceResponse_result_face_listItem_Angle.ShouldSerializeSdtJson());
		}

		[SoapElement(ElementName="age" )]
		[XmlElement(ElementName="age"   )]
		public string gxTpr_Age_double
		{
			// Age is written to XML as an invariant-culture string. A fractional value keeps its
			// point, for example 31.5m gives "31.5".
			get {
				return System.Convert.ToString(gxTv_SdtFaceResponse_result_face_listItem_Age, System.Globalization.CultureInfo.InvariantCulture);
			}
			// The setter stores NumberUtil.Val's result directly and skips SetDirty.
			set {
					gxTv_SdtFaceResponse_result_face_listItem_Age = NumberUtil.Val(value );
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Age
		{
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_Age;
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_Age = value;
				SetDirty("Age");
			}

		}

		[SoapElement(ElementName="beauty" )]
		[XmlElement(ElementName="beauty"   )]
		public string gxTpr_Beauty_double
		{
			// The beauty score follows the same string round trip as age and face_probability,
			// using invariant formatting out and NumberUtil.Val in.
			get {
				return System.Convert.ToString(gxTv_SdtFaceResponse_result_face_listItem_Beauty, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
					gxTv_SdtFaceResponse_result_face_listItem_Beauty = NumberUtil.Val(value );
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Beauty
		{
			get {
				return gxTv_SdtFaceResponse_result_face_listItem_Beauty;
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_Beauty = value;
				SetDirty("Beauty");
			}

		}

		[SoapElement(ElementName="expression" )]
		[XmlElement(ElementName="expression"   )]
		public SdtFaceResponse_result_face_listItem_expression gxTpr_Expression
		{
			// Reading creates the child with the context and clears the null flag. A read made
			// just to inspect a value therefore also puts expression into ToJSON's output.
			get {
				if ( gxTv_SdtFaceResponse_result_face_listItem_Expression == null )
				{
					gxTv_SdtFaceResponse_result_face_listItem_Expression = new SdtFaceResponse_result_face_listItem_expression(context);
				}
				gxTv_SdtFaceResponse_result_face_listItem_Expression_N = false;
				SetDirty("Expression");
				return gxTv_SdtFaceResponse_result_face_listItem_Expression;
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_Expression_N = false;
				gxTv_SdtFaceResponse_result_face_listItem_Expression = value;
				SetDirty("Expression");
			}

		}

		/// <summary>
		/// Pairs the flag and the field: the flag becomes true and the reference becomes null
		/// together.
		/// </summary>
		public void gxTv_SdtFaceResponse_result_face_listItem_Expression_SetNull()
		{
			gxTv_SdtFaceResponse_result_face_listItem_Expression_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Expression = null;
		}

		public bool gxTv_SdtFaceResponse_result_face_listItem_Expression_IsNull()
		{
			return gxTv_SdtFaceResponse_result_face_listItem_Expression == null;
		}

		public bool ShouldSerializegxTpr_Expression_Json()
		{
			return (gxTv_SdtFaceResponse_result_face_listItem_Expression != null && gxTv_SdtFaceResponse_result_face_listItem_Expression.ShouldSerializeSdtJson());
		}

		[SoapElement(ElementName="face_shape" )]
		[XmlElement(ElementName="face_shape"   )]
		public SdtFaceResponse_result_face_listItem_face_shape gxTpr_Face_shape
		{
			// The face shape child is created on demand like the other nested objects, and every
			// read reports Face_shape as dirty.
			get {
				if ( gxTv_SdtFaceResponse_result_face_listItem_Face_shape == null )
				{
					gxTv_SdtFaceResponse_result_face_listItem_Face_shape = new SdtFaceResponse_result_face_listItem_face_shape(context);
				}
				gxTv_SdtFaceResponse_result_face_listItem_Face_shape_N = false;
				SetDirty("Face_shape");
				return gxTv_SdtFaceResponse_result_face_listItem_Face_shape;
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_Face_shape_N = false;
				gxTv_SdtFaceResponse_result_face_listItem_Face_shape = value;
				SetDirty("Face_shape");
			}

		}

		public void gxTv_SdtFaceResponse_result_face_listItem_Face_shape_SetNull()
		{
			gxTv_SdtFaceResponse_result_face_listItem_Face_shape_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Face_shape = null;
		}

		public bool gxTv_SdtFaceResponse_result_face_listItem_Face_shape_IsNull()
		{
			return gxTv_SdtFaceResponse_result_face_listItem_Face_shape == null;
		}

		public bool ShouldSerializegxTpr_Face_shape_Json()
		{
			return (gxTv_SdtFaceResponse_result_face_listItem_Face_shape != null && gxTv_SdtFaceResponse_result_face_listItem_Face_shape.ShouldSerializeSdtJson());
		}

		[SoapElement(ElementName="gender" )]
		[XmlElement(ElementName="gender"   )]
		public SdtFaceResponse_result_face_listItem_gender gxTpr_Gender
		{
			// The gender child is created on first read. Later reads return that same instance and
			// report it dirty again.
			get {
				if ( gxTv_SdtFaceResponse_result_face_listItem_Gender == null )
				{
					gxTv_SdtFaceResponse_result_face_listItem_Gender = new SdtFaceResponse_result_face_listItem_gender(context);
				}
				gxTv_SdtFaceResponse_result_face_listItem_Gender_N = false;
				SetDirty("Gender");
				return gxTv_SdtFaceResponse_result_face_listItem_Gender;
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_Gender_N = false;
				gxTv_SdtFaceResponse_result_face_listItem_Gender = value;
				SetDirty("Gender");
			}

		}

		public void gxTv_SdtFaceResponse_result_face_listItem_Gender_SetNull()
		{
			gxTv_SdtFaceResponse_result_face_listItem_Gender_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Gender = null;
		}

		public bool gxTv_SdtFaceResponse_result_face_listItem_Gender_IsNull()
		{
			return gxTv_SdtFaceResponse_result_face_listItem_Gender == null;
		}

		public bool ShouldSerializegxTpr_Gender_Json()
		{
			return (gxTv_SdtFaceResponse_result_face_listItem_Gender != null && gxTv_SdtFaceResponse_result_face_listItem_Gender.ShouldSerializeSdtJson());
		}

		[SoapElement(ElementName="glasses" )]
		[XmlElement(ElementName="glasses"   )]
		public SdtFaceResponse_result_face_listItem_glasses gxTpr_Glasses
		{
			// A setter assignment, unlike a read, stores the caller's object as given, including
			// null.
			get {
				if ( gxTv_SdtFaceResponse_result_face_listItem_Glasses == null )
				{
					gxTv_SdtFaceResponse_result_face_listItem_Glasses = new SdtFaceResponse_result_face_listItem_glasses(context);
				}
				gxTv_SdtFaceResponse_result_face_listItem_Glasses_N = false;
				SetDirty("Glasses");
				return gxTv_SdtFaceResponse_result_face_listItem_Glasses;
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_Glasses_N = false;
				gxTv_SdtFaceResponse_result_face_listItem_Glasses = value;
				SetDirty("Glasses");
			}

		}

		public void gxTv_SdtFaceResponse_result_face_listItem_Glasses_SetNull()
		{
			gxTv_SdtFaceResponse_result_face_listItem_Glasses_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Glasses = null;
		}

		public bool gxTv_SdtFaceResponse_result_face_listItem_Glasses_IsNull()
		{
			return gxTv_SdtFaceResponse_result_face_listItem_Glasses == null;
		}

		public bool ShouldSerializegxTpr_Glasses_Json()
		{
			return (gxTv_SdtFaceResponse_result_face_listItem_Glasses != null && gxTv_SdtFaceResponse_result_face_listItem_Glasses.ShouldSerializeSdtJson());
		}

		/// <summary>
		/// In XML the list appears as a landmark wrapper element with one landmarkItem per entry.
		/// IsNullable=false means null entries are not written as nil elements.
		/// </summary>
		[SoapElement(ElementName="landmark" )]
		[XmlArray(ElementName="landmark"  )]
		[XmlArrayItem(IsNullable=false, ElementName="landmarkItem" )]
		public GXBaseCollection<SdtFaceResponse_result_face_listItem_landmarkItem> gxTpr_Landmark
		{
			// Creates an empty collection carrying the context and the item type name, and reports
			// Landmark dirty. Unlike the object getters, it leaves the _N flag unchanged.
			get {
				if ( gxTv_SdtFaceResponse_result_face_listItem_Landmark == null )
				{
					gxTv_SdtFaceResponse_result_face_listItem_Landmark = new GXBaseCollection<SdtFaceResponse_result_face_listItem_landmarkItem>( context, "FaceResponse.result.face_listItem.landmarkItem", "");
				}
				SetDirty("Landmark");
				return gxTv_SdtFaceResponse_result_face_listItem_Landmark;
			}
			// Assigning a list clears the null flag, and this is the only way besides SetNull to
			// change it after initialize.
			set {
				gxTv_SdtFaceResponse_result_face_listItem_Landmark_N = false;
				gxTv_SdtFaceResponse_result_face_listItem_Landmark = value;
				SetDirty("Landmark");
			}

		}

		public void gxTv_SdtFaceResponse_result_face_listItem_Landmark_SetNull()
		{
			gxTv_SdtFaceResponse_result_face_listItem_Landmark_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Landmark = null;
		}

		public bool gxTv_SdtFaceResponse_result_face_listItem_Landmark_IsNull()
		{
			return gxTv_SdtFaceResponse_result_face_listItem_Landmark == null;
		}

		/// <summary>
		/// The list counts as serializable only when it exists and holds items: 0 items gives
		/// false, 1 or more gives true.
		/// </summary>
		public bool ShouldSerializegxTpr_Landmark_GxSimpleCollection_Json()
		{
			return gxTv_SdtFaceResponse_result_face_listItem_Landmark != null && gxTv_SdtFaceResponse_result_face_listItem_Landmark.Count>0;
		}

		/// <summary>
		/// Second landmark list, wrapped as landmark72 with landmark72Item entries, and with the
		/// same null-entry rule as landmark.
		/// </summary>
		[SoapElement(ElementName="landmark72" )]
		[XmlArray(ElementName="landmark72"  )]
		[XmlArrayItem(IsNullable=false, ElementName="landmark72Item" )]
		public GXBaseCollection<SdtFaceResponse_result_face_listItem_landmark72Item> gxTpr_Landmark72
		{
			// Same as landmark: the getter creates an empty list but leaves the flag alone. On a
			// context-built instance, one read leaves Landmark72_N true while the field is
			// non-null.
			get {
				if ( gxTv_SdtFaceResponse_result_face_listItem_Landmark72 == null )
				{
					gxTv_SdtFaceResponse_result_face_listItem_Landmark72 = new GXBaseCollection<SdtFaceResponse_result_face_listItem_landmark72Item>( context, "FaceResponse.result.face_listItem.landmark72Item", "");
				}
				SetDirty("Landmark72");
				return gxTv_SdtFaceResponse_result_face_listItem_Landmark72;
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_Landmark72_N = false;
				gxTv_SdtFaceResponse_result_face_listItem_Landmark72 = value;
				SetDirty("Landmark72");
			}

		}

		public void gxTv_SdtFaceResponse_result_face_listItem_Landmark72_SetNull()
		{
			gxTv_SdtFaceResponse_result_face_listItem_Landmark72_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Landmark72 = null;
		}

		public bool gxTv_SdtFaceResponse_result_face_listItem_Landmark72_IsNull()
		{
			return gxTv_SdtFaceResponse_result_face_listItem_Landmark72 == null;
		}

		/// <summary>
		/// An empty landmark72 list is skipped here, even though ToJSON still writes it because
		/// that method checks only for null.
		/// </summary>
		public bool ShouldSerializegxTpr_Landmark72_GxSimpleCollection_Json()
		{
			return gxTv_SdtFaceResponse_result_face_listItem_Landmark72 != null && gxTv_SdtFaceResponse_result_face_listItem_Landmark72.Count>0;
		}

		[SoapElement(ElementName="race" )]
		[XmlElement(ElementName="race"   )]
		public SdtFaceResponse_result_face_listItem_race gxTpr_Race
		{
			// The race child is created lazily with the context, and its null flag is cleared on
			// every read.
			get {
				if ( gxTv_SdtFaceResponse_result_face_listItem_Race == null )
				{
					gxTv_SdtFaceResponse_result_face_listItem_Race = new SdtFaceResponse_result_face_listItem_race(context);
				}
				gxTv_SdtFaceResponse_result_face_listItem_Race_N = false;
				SetDirty("Race");
				return gxTv_SdtFaceResponse_result_face_listItem_Race;
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_Race_N = false;
				gxTv_SdtFaceResponse_result_face_listItem_Race = value;
				SetDirty("Race");
			}

		}

		public void gxTv_SdtFaceResponse_result_face_listItem_Race_SetNull()
		{
			gxTv_SdtFaceResponse_result_face_listItem_Race_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Race = null;
		}

		public bool gxTv_SdtFaceResponse_result_face_listItem_Race_IsNull()
		{
			return gxTv_SdtFaceResponse_result_face_listItem_Race == null;
		}

		public bool ShouldSerializegxTpr_Race_Json()
		{
			return (gxTv_SdtFaceResponse_result_face_listItem_Race != null && gxTv_SdtFaceResponse_result_face_listItem_Race.ShouldSerializeSdtJson());
		}

		[SoapElement(ElementName="quality" )]
		[XmlElement(ElementName="quality"   )]
		public SdtFaceResponse_result_face_listItem_quality gxTpr_Quality
		{
			// Quality follows the lazy create-and-mark-dirty pattern, so reading it on an
			// otherwise empty entry adds a quality key to the JSON.
			get {
				if ( gxTv_SdtFaceResponse_result_face_listItem_Quality == null )
				{
					gxTv_SdtFaceResponse_result_face_listItem_Quality = new SdtFaceResponse_result_face_listItem_quality(context);
				}
				gxTv_SdtFaceResponse_result_face_listItem_Quality_N = false;
				SetDirty("Quality");
				return gxTv_SdtFaceResponse_result_face_listItem_Quality;
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_Quality_N = false;
				gxTv_SdtFaceResponse_result_face_listItem_Quality = value;
				SetDirty("Quality");
			}

		}

		public void gxTv_SdtFaceResponse_result_face_listItem_Quality_SetNull()
		{
			gxTv_SdtFaceResponse_result_face_listItem_Quality_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Quality = null;
		}

		public bool gxTv_SdtFaceResponse_result_face_listItem_Quality_IsNull()
		{
			return gxTv_SdtFaceResponse_result_face_listItem_Quality == null;
		}

		public bool ShouldSerializegxTpr_Quality_Json()
		{
			return (gxTv_SdtFaceResponse_result_face_listItem_Quality != null && gxTv_SdtFaceResponse_result_face_listItem_Quality.ShouldSerializeSdtJson());
		}

		[SoapElement(ElementName="eye_status" )]
		[XmlElement(ElementName="eye_status"   )]
		public SdtFaceResponse_result_face_listItem_eye_status gxTpr_Eye_status
		{
			// The eye status child is created on demand and reported dirty as Eye_status.
			get {
				if ( gxTv_SdtFaceResponse_result_face_listItem_Eye_status == null )
				{
					gxTv_SdtFaceResponse_result_face_listItem_Eye_status = new SdtFaceResponse_result_face_listItem_eye_status(context);
				}
				gxTv_SdtFaceResponse_result_face_listItem_Eye_status_N = false;
				SetDirty("Eye_status");
				return gxTv_SdtFaceResponse_result_face_listItem_Eye_status;
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_Eye_status_N = false;
				gxTv_SdtFaceResponse_result_face_listItem_Eye_status = value;
				SetDirty("Eye_status");
			}

		}

		public void gxTv_SdtFaceResponse_result_face_listItem_Eye_status_SetNull()
		{
			gxTv_SdtFaceResponse_result_face_listItem_Eye_status_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Eye_status = null;
		}

		public bool gxTv_SdtFaceResponse_result_face_listItem_Eye_status_IsNull()
		{
			return gxTv_SdtFaceResponse_result_face_listItem_Eye_status == null;
		}

		public bool ShouldSerializegxTpr_Eye_status_Json()
		{
			return (gxTv_SdtFaceResponse_result_face_listItem_Eye_status != null && gxTv_SdtFaceResponse_result_face_listItem_Eye_status.ShouldSerializeSdtJson());
		}

		[SoapElement(ElementName="emotion" )]
		[XmlElement(ElementName="emotion"   )]
		public SdtFaceResponse_result_face_listItem_emotion gxTpr_Emotion
		{
			// Reading emotion creates it and clears Emotion_N, so the IsNull method and the flag
			// agree afterwards.
			get {
				if ( gxTv_SdtFaceResponse_result_face_listItem_Emotion == null )
				{
					gxTv_SdtFaceResponse_result_face_listItem_Emotion = new SdtFaceResponse_result_face_listItem_emotion(context);
				}
				gxTv_SdtFaceResponse_result_face_listItem_Emotion_N = false;
				SetDirty("Emotion");
				return gxTv_SdtFaceResponse_result_face_listItem_Emotion;
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_Emotion_N = false;
				gxTv_SdtFaceResponse_result_face_listItem_Emotion = value;
				SetDirty("Emotion");
			}

		}

		public void gxTv_SdtFaceResponse_result_face_listItem_Emotion_SetNull()
		{
			gxTv_SdtFaceResponse_result_face_listItem_Emotion_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Emotion = null;
		}

		public bool gxTv_SdtFaceResponse_result_face_listItem_Emotion_IsNull()
		{
			return gxTv_SdtFaceResponse_result_face_listItem_Emotion == null;
		}

		public bool ShouldSerializegxTpr_Emotion_Json()
		{
			return (gxTv_SdtFaceResponse_result_face_listItem_Emotion != null && gxTv_SdtFaceResponse_result_face_listItem_Emotion.ShouldSerializeSdtJson());
		}

		[SoapElement(ElementName="face_type" )]
		[XmlElement(ElementName="face_type"   )]
		public SdtFaceResponse_result_face_listItem_face_type gxTpr_Face_type
		{
			// The last nested member in ToJSON's order. It is created lazily with the context like
			// the others.
			get {
				if ( gxTv_SdtFaceResponse_result_face_listItem_Face_type == null )
				{
					gxTv_SdtFaceResponse_result_face_listItem_Face_type = new SdtFaceResponse_result_face_listItem_face_type(context);
				}
				gxTv_SdtFaceResponse_result_face_listItem_Face_type_N = false;
				SetDirty("Face_type");
				return gxTv_SdtFaceResponse_result_face_listItem_Face_type;
			}
			set {
				gxTv_SdtFaceResponse_result_face_listItem_Face_type_N = false;
				gxTv_SdtFaceResponse_result_face_listItem_Face_type = value;
				SetDirty("Face_type");
			}

		}

		public void gxTv_SdtFaceResponse_result_face_listItem_Face_type_SetNull()
		{
			gxTv_SdtFaceResponse_result_face_listItem_Face_type_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Face_type = null;
		}

		public bool gxTv_SdtFaceResponse_result_face_listItem_Face_type_IsNull()
		{
			return gxTv_SdtFaceResponse_result_face_listItem_Face_type == null;
		}

		public bool ShouldSerializegxTpr_Face_type_Json()
		{
			return (gxTv_SdtFaceResponse_result_face_listItem_Face_type != null && gxTv_SdtFaceResponse_result_face_listItem_Face_type.ShouldSerializeSdtJson());
		}
		/// <summary>
		/// Returns true unconditionally. For a face entry, the parent-side check used above for
		/// children (field non-null and ShouldSerializeSdtJson) therefore reduces to a null test.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			bool ret_value = true;
			return ret_value;
		}

		#endregion

		#region Static type members and methods

		/// <summary>
		/// Static backing field, so one GXTypeInfo is shared by every instance, and setting
		/// TypeInfo through any instance changes it for all.
		/// </summary>
		static GXTypeInfo _typeProps;
		[XmlIgnore]
		[SoapIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				 _typeProps = value;
			}
		}
		#endregion
		#region Initialization

		/// <summary>
		/// Resets the token to empty and marks all thirteen nested members null. Scores and child
		/// fields are not touched, so on a populated instance the values stay in place while the
		/// flags report null.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtFaceResponse_result_face_listItem_Face_token = "";
			gxTv_SdtFaceResponse_result_face_listItem_Location_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Angle_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Expression_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Face_shape_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Gender_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Glasses_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Landmark_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Landmark72_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Race_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Quality_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Eye_status_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Emotion_N = true;
			gxTv_SdtFaceResponse_result_face_listItem_Face_type_N = true;
			return  ;
		}



		#endregion

		#region Declaration

		/// <summary>
		/// Starts as an empty string in both construction paths, never null.
		/// </summary>
		protected string gxTv_SdtFaceResponse_result_face_listItem_Face_token;
		/// <summary>
		/// Null flags: true means explicitly null, as set by initialize or SetNull. Setters clear
		/// them, and so do the object getters; the two list getters leave them unchanged.
		/// </summary>
		protected bool gxTv_SdtFaceResponse_result_face_listItem_Location_N;
		/// <summary>
		/// Scores default to 0 and are only changed by their setters, never by initialize.
		/// </summary>
		protected decimal gxTv_SdtFaceResponse_result_face_listItem_Face_probability;
		protected bool gxTv_SdtFaceResponse_result_face_listItem_Angle_N;
		protected decimal gxTv_SdtFaceResponse_result_face_listItem_Age;
		protected decimal gxTv_SdtFaceResponse_result_face_listItem_Beauty;
		protected bool gxTv_SdtFaceResponse_result_face_listItem_Expression_N;
		protected bool gxTv_SdtFaceResponse_result_face_listItem_Face_shape_N;
		protected bool gxTv_SdtFaceResponse_result_face_listItem_Gender_N;
		protected bool gxTv_SdtFaceResponse_result_face_listItem_Glasses_N;
		protected bool gxTv_SdtFaceResponse_result_face_listItem_Landmark_N;
		protected bool gxTv_SdtFaceResponse_result_face_listItem_Landmark72_N;
		protected bool gxTv_SdtFaceResponse_result_face_listItem_Race_N;
		protected bool gxTv_SdtFaceResponse_result_face_listItem_Quality_N;
		protected bool gxTv_SdtFaceResponse_result_face_listItem_Eye_status_N;
		protected bool gxTv_SdtFaceResponse_result_face_listItem_Emotion_N;
		protected bool gxTv_SdtFaceResponse_result_face_listItem_Face_type_N;
		/// <summary>
		/// Child references start null. The getters fill them lazily with the context, or the
		/// setters assign them, and ToJSON emits only the non-null ones.
		/// </summary>
		protected SdtFaceResponse_result_face_listItem_location gxTv_SdtFaceResponse_result_face_listItem_Location=null ;
		protected SdtFaceResponse_result_face_listItem_angle gxTv_SdtFaceResponse_result_face_listItem_Angle=null ;
		protected SdtFaceResponse_result_face_listItem_expression gxTv_SdtFaceResponse_result_face_listItem_Expression=null ;
		protected SdtFaceResponse_result_face_listItem_face_shape gxTv_SdtFaceResponse_result_face_listItem_Face_shape=null ;
		protected SdtFaceResponse_result_face_listItem_gender gxTv_SdtFaceResponse_result_face_listItem_Gender=null ;
		protected SdtFaceResponse_result_face_listItem_glasses gxTv_SdtFaceResponse_result_face_listItem_Glasses=null ;
		/// <summary>
		/// List fields are created empty on first read, and the ShouldSerialize checks skip them
		/// while they hold no items.
		/// </summary>
		protected GXBaseCollection<SdtFaceResponse_result_face_listItem_landmarkItem> gxTv_SdtFaceResponse_result_face_listItem_Landmark=null ;
		protected GXBaseCollection<SdtFaceResponse_result_face_listItem_landmark72Item> gxTv_SdtFaceResponse_result_face_listItem_Landmark72=null ;
		protected SdtFaceResponse_result_face_listItem_race gxTv_SdtFaceResponse_result_face_listItem_Race=null ;
		protected SdtFaceResponse_result_face_listItem_quality gxTv_SdtFaceResponse_result_face_listItem_Quality=null ;
		protected SdtFaceResponse_result_face_listItem_eye_status gxTv_SdtFaceResponse_result_face_listItem_Eye_status=null ;
		protected SdtFaceResponse_result_face_listItem_emotion gxTv_SdtFaceResponse_result_face_listItem_Emotion=null ;
		protected SdtFaceResponse_result_face_listItem_face_type gxTv_SdtFaceResponse_result_face_listItem_Face_type=null ;
		#endregion
	}
	#region Rest interface
	#endregion
}
