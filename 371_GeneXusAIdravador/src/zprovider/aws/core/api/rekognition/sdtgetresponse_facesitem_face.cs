/*
 * Holds one face entry of a rekognition get-response as a GeneXus user type: a decimal confidence
 * plus nested objects and collections for age range, beard, bounding box, emotions, landmarks,
 * pose, quality and similar traits. Property getters build a missing child on demand from the
 * shared context, clear its _N flag and call SetDirty. The matching SetNull methods set the flag
 * and drop the reference. ToJSON writes every non-null child and always writes Confidence, while
 * the XmlSerializer and SOAP attributes map the same members to element names. Build it with the
 * context constructor so initialize marks every member null and lazily built children inherit that
 * context.
 */
using System;
using System.Collections;
using System.Globalization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
	/// <summary>
	/// The element and type name mirror the dotted path of the response structure; nested item
	/// collections below use the same dotted naming for their item types.
	/// </summary>
	[XmlRoot(ElementName="GetResponse.FacesItem.Face")]
	[XmlType(TypeName="GetResponse.FacesItem.Face" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtGetResponse_FacesItem_Face : GxUserType
	{
      /// <summary>
      /// Static, so one table is shared by every instance; it is created lazily on the first
      /// JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Kept out of both XML and SOAP output; it backs the TypeInfo property and, being static, is
      /// shared by every instance of this class.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;

		/// <summary>
		/// Leaves context unset and skips initialize, so every _N flag keeps the bool default of
		/// false and lazily built children receive a null context.
		/// </summary>
		public SdtGetResponse_FacesItem_Face( )
		{
		}

		/// <summary>
		/// Preferred constructor: the stored context is passed to every child or collection the
		/// getters create later.
		/// </summary>
		public SdtGetResponse_FacesItem_Face( IGxContext context )
		{
			this.context = context;	
			// Runs after context is assigned, so the flags are set to null on an instance that
			// already has its context.
			initialize();
		}

      #region Json
      /// <summary>
      /// Maps a JSON member name through the static table; Hashtable returns null for a key it does
      /// not hold, so an unmapped name yields null rather than throwing.
      /// </summary>
      public override string JsonMap( string value )
      {
         // Lazy creation means the first caller builds the table; later calls reuse the same
         // static instance.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Shorthand that always asks for the state-including form; the flag is passed on unchanged.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// The includeState argument is not consulted here; output depends only on which child
      /// references are non-null.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         // Children are written only when their field is non-null, so a face read from JSON that
         // lacked AgeRange produces no AgeRange key when written back.
         if ( gxTv_SdtGetResponse_FacesItem_Face_Agerange != null )
         {
            AddObjectProperty("AgeRange", gxTv_SdtGetResponse_FacesItem_Face_Agerange, false);
         }
         if ( gxTv_SdtGetResponse_FacesItem_Face_Beard != null )
         {
            AddObjectProperty("Beard", gxTv_SdtGetResponse_FacesItem_Face_Beard, false);
         }
         if ( gxTv_SdtGetResponse_FacesItem_Face_Boundingbox != null )
         {
            AddObjectProperty("BoundingBox", gxTv_SdtGetResponse_FacesItem_Face_Boundingbox, false);
         }
         // Confidence is a value type with no null flag, so it is always emitted; an unset value
         // goes out as 0.
         AddObjectProperty("Confidence", gxTpr_Confidence, false);
         // The collection is written even when empty, as long as the reference exists; the count
         // check lives only in ShouldSerializegxTpr_Emotions_GxSimpleCollection_Json.
         if ( gxTv_SdtGetResponse_FacesItem_Face_Emotions != null )
         {
            AddObjectProperty("Emotions", gxTv_SdtGetResponse_FacesItem_Face_Emotions, false);
         }
         if ( gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses != null )
         {
            AddObjectProperty("Eyeglasses", gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses, false);
         }
         if ( gxTv_SdtGetResponse_FacesItem_Face_Eyesopen != null )
         {
            AddObjectProperty("EyesOpen", gxTv_SdtGetResponse_FacesItem_Face_Eyesopen, false);
         }
         if ( gxTv_SdtGetResponse_FacesItem_Face_Gender != null )
         {
            AddObjectProperty("Gender", gxTv_SdtGetResponse_FacesItem_Face_Gender, false);
         }
         // Same rule as Emotions: a non-null Landmarks collection with zero items is still passed
         // to AddObjectProperty.
         if ( gxTv_SdtGetResponse_FacesItem_Face_Landmarks != null )
         {
            AddObjectProperty("Landmarks", gxTv_SdtGetResponse_FacesItem_Face_Landmarks, false);
         }
         if ( gxTv_SdtGetResponse_FacesItem_Face_Mouthopen != null )
         {
            AddObjectProperty("MouthOpen", gxTv_SdtGetResponse_FacesItem_Face_Mouthopen, false);
         }
         if ( gxTv_SdtGetResponse_FacesItem_Face_Mustache != null )
         {
            AddObjectProperty("Mustache", gxTv_SdtGetResponse_FacesItem_Face_Mustache, false);
         }
         if ( gxTv_SdtGetResponse_FacesItem_Face_Pose != null )
         {
            AddObjectProperty("Pose", gxTv_SdtGetResponse_FacesItem_Face_Pose, false);
         }
         if ( gxTv_SdtGetResponse_FacesItem_Face_Quality != null )
         {
            AddObjectProperty("Quality", gxTv_SdtGetResponse_FacesItem_Face_Quality, false);
         }
         if ( gxTv_SdtGetResponse_FacesItem_Face_Smile != null )
         {
            AddObjectProperty("Smile", gxTv_SdtGetResponse_FacesItem_Face_Smile, false);
         }
         if ( gxTv_SdtGetResponse_FacesItem_Face_Sunglasses != null )
         {
            AddObjectProperty("Sunglasses", gxTv_SdtGetResponse_FacesItem_Face_Sunglasses, false);
         }
      }
      #endregion

      #region Properties

      /// <summary>
      /// Serialized as a single XML element named AgeRange, holding the nested age-range object.
      /// </summary>
      [SoapElement(ElementName="AgeRange" )]
      [XmlElement(ElementName="AgeRange")]
      public SdtGetResponse_FacesItem_Face_AgeRange gxTpr_Agerange
      {
         get {
            // Reading the property never returns null: a missing child is built with this object's
            // context, so merely reading it makes it appear in later ToJSON output.
            if ( gxTv_SdtGetResponse_FacesItem_Face_Agerange == null )
            {
               gxTv_SdtGetResponse_FacesItem_Face_Agerange = new SdtGetResponse_FacesItem_Face_AgeRange(context);
            }
            // Any read counts as a value being present, even if the caller never assigns anything
            // to the returned child.
            gxTv_SdtGetResponse_FacesItem_Face_Agerange_N = false;
            // SetDirty is called on every read as well as on every write, using the property's
            // short name.
            SetDirty("Agerange");
            return gxTv_SdtGetResponse_FacesItem_Face_Agerange ;
         }
         // Assigning null still clears the _N flag; only the SetNull method sets it back to true.
         set {
            gxTv_SdtGetResponse_FacesItem_Face_Agerange_N = false;
            gxTv_SdtGetResponse_FacesItem_Face_Agerange = value;
            SetDirty("Agerange");
         }
      }

      /// <summary>
      /// Sets the null flag and drops the child together, so ToJSON skips AgeRange and the next
      /// getter call builds a fresh empty child.
      /// </summary>
      public void gxTv_SdtGetResponse_FacesItem_Face_Agerange_SetNull( )
      {
         gxTv_SdtGetResponse_FacesItem_Face_Agerange_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Agerange = null;
      }

      /// <summary>
      /// Tests only the reference, not the _N flag, so an instance built without context reports
      /// true here while its flag is false.
      /// </summary>
      public bool gxTv_SdtGetResponse_FacesItem_Face_Agerange_IsNull( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Agerange == null )
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// Returns true only when the child exists and its own ShouldSerializeSdtJson also agrees; a
      /// missing child gives false.
      /// </summary>
      public bool ShouldSerializegxTpr_Agerange_Json( )
      {
         // The null check comes first, so the child call is never made on a null reference.
         if ( gxTv_SdtGetResponse_FacesItem_Face_Agerange == null || gxTv_SdtGetResponse_FacesItem_Face_Agerange.ShouldSerializeSdtJson() == false)
         {
            return false;
         }
         return true ;
      }

      /// <summary>
      /// Beard follows exactly the AgeRange pattern: lazy creation with context, _N cleared on read
      /// or write, SetDirty("Beard").
      /// </summary>
      [SoapElement(ElementName="Beard" )]
      [XmlElement(ElementName="Beard")]
      public SdtGetResponse_FacesItem_Face_Beard gxTpr_Beard
      {
         get {
            if ( gxTv_SdtGetResponse_FacesItem_Face_Beard == null )
            {
               gxTv_SdtGetResponse_FacesItem_Face_Beard = new SdtGetResponse_FacesItem_Face_Beard(context);
            }
            gxTv_SdtGetResponse_FacesItem_Face_Beard_N = false;
            SetDirty("Beard");
            return gxTv_SdtGetResponse_FacesItem_Face_Beard ;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_Beard_N = false;
            gxTv_SdtGetResponse_FacesItem_Face_Beard = value;
            SetDirty("Beard");
         }
      }

      public void gxTv_SdtGetResponse_FacesItem_Face_Beard_SetNull( )
      {
         gxTv_SdtGetResponse_FacesItem_Face_Beard_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Beard = null;
      }

      public bool gxTv_SdtGetResponse_FacesItem_Face_Beard_IsNull( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Beard == null )
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Beard_Json( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Beard == null || gxTv_SdtGetResponse_FacesItem_Face_Beard.ShouldSerializeSdtJson() == false)
         {
            return false;
         }
         return true ;
      }

      /// <summary>
      /// BoundingBox uses the same lazy-creation getter; reading it to inspect coordinates also
      /// creates and flags the child.
      /// </summary>
      [SoapElement(ElementName="BoundingBox" )]
      [XmlElement(ElementName="BoundingBox")]
      public SdtGetResponse_FacesItem_Face_BoundingBox gxTpr_Boundingbox
      {
         get {
            if ( gxTv_SdtGetResponse_FacesItem_Face_Boundingbox == null )
            {
               gxTv_SdtGetResponse_FacesItem_Face_Boundingbox = new SdtGetResponse_FacesItem_Face_BoundingBox(context);
            }
            gxTv_SdtGetResponse_FacesItem_Face_Boundingbox_N = false;
            SetDirty("Boundingbox");
            return gxTv_SdtGetResponse_FacesItem_Face_Boundingbox ;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_Boundingbox_N = false;
            gxTv_SdtGetResponse_FacesItem_Face_Boundingbox = value;
            SetDirty("Boundingbox");
         }
      }

      public void gxTv_SdtGetResponse_FacesItem_Face_Boundingbox_SetNull( )
      {
         gxTv_SdtGetResponse_FacesItem_Face_Boundingbox_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Boundingbox = null;
      }

      public bool gxTv_SdtGetResponse_FacesItem_Face_Boundingbox_IsNull( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Boundingbox == null )
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Boundingbox_Json( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Boundingbox == null || gxTv_SdtGetResponse_FacesItem_Face_Boundingbox.ShouldSerializeSdtJson() == false)
         {
            return false;
         }
         return true ;
      }

      /// <summary>
      /// XML-facing string view of Confidence: the XmlElement named Confidence binds here, while
      /// the decimal property below is ignored by XmlSerializer.
      /// </summary>
      [SoapElement(ElementName="Confidence" )]
      [XmlElement(ElementName="Confidence")]
      public string gxTpr_Confidence_double
      {
         get {
            // Formats with the invariant culture so the decimal separator is always a dot, e.g.
            // 97.25m becomes "97.25" whatever the thread culture.
            return Convert.ToString( gxTv_SdtGetResponse_FacesItem_Face_Confidence, CultureInfo.InvariantCulture);
         }

         set {
            // Parses through NumberUtil.Val; unlike the decimal setter this path does not call
            // SetDirty.
            gxTv_SdtGetResponse_FacesItem_Face_Confidence =  NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Hidden from XML and SOAP; program code and ToJSON use this decimal, which shares its
      /// backing field with the string view above.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_Confidence ;
         }

         // The getter has no side effects, but the setter calls SetDirty("Confidence").
         set {
            gxTv_SdtGetResponse_FacesItem_Face_Confidence = value;
            SetDirty("Confidence");
         }

      }

      /// <summary>
      /// Serialized as an Emotions wrapper element containing one EmotionsItem element per entry;
      /// IsNullable=false means null items are not written as nil elements.
      /// </summary>
      [SoapElement(ElementName="Emotions" )]
      [XmlArray(ElementName="Emotions")]
      [XmlArrayItem(ElementName="EmotionsItem" , IsNullable=false )]
      public GXBaseCollection<SdtGetResponse_FacesItem_Face_EmotionsItem> gxTpr_Emotions
      {
         get {
            if ( gxTv_SdtGetResponse_FacesItem_Face_Emotions == null )
            {
               // The collection is created with this object's context and the item type's dotted
               // name, matching the naming used in the XmlType attributes.
               gxTv_SdtGetResponse_FacesItem_Face_Emotions = new GXBaseCollection<SdtGetResponse_FacesItem_Face_EmotionsItem>( context, "GetResponse.FacesItem.Face.EmotionsItem", "");
            }
            // Unlike the single-object getters, this getter leaves the Emotions _N flag unchanged;
            // only the setter and SetNull change it.
            SetDirty("Emotions");
            return gxTv_SdtGetResponse_FacesItem_Face_Emotions ;
         }
         // Replaces the whole collection reference; the caller's collection is stored as given.
         set {
            gxTv_SdtGetResponse_FacesItem_Face_Emotions_N = false;
            gxTv_SdtGetResponse_FacesItem_Face_Emotions = value;
            SetDirty("Emotions");
         }

      }

      /// <summary>
      /// After this call the next gxTpr_Emotions read returns a new empty collection rather than
      /// null.
      /// </summary>
      public void gxTv_SdtGetResponse_FacesItem_Face_Emotions_SetNull( )
      {
         gxTv_SdtGetResponse_FacesItem_Face_Emotions_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Emotions = null;
      }

      /// <summary>
      /// Reference test only; an existing collection with zero entries reports false.
      /// </summary>
      public bool gxTv_SdtGetResponse_FacesItem_Face_Emotions_IsNull( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Emotions == null )
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// Both null and empty give false: a collection with 0 items is skipped, one with 3 items is
      /// kept.
      /// </summary>
      public bool ShouldSerializegxTpr_Emotions_GxSimpleCollection_Json()
      {
         // Count is read only after the null test, so a missing collection never throws here.
         if ( gxTv_SdtGetResponse_FacesItem_Face_Emotions == null || gxTv_SdtGetResponse_FacesItem_Face_Emotions.Count == 0 )
         {
            return false;
         }
         return true ;
      }

      /// <summary>
      /// Eyeglasses uses the same lazy getter and null-flag handling as AgeRange, keyed
      /// "Eyeglasses" for SetDirty.
      /// </summary>
      [SoapElement(ElementName="Eyeglasses" )]
      [XmlElement(ElementName="Eyeglasses")]
      public SdtGetResponse_FacesItem_Face_Eyeglasses gxTpr_Eyeglasses
      {
         get {
            if ( gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses == null )
            {
               gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses = new SdtGetResponse_FacesItem_Face_Eyeglasses(context);
            }
            gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses_N = false;
            SetDirty("Eyeglasses");
            return gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses ;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses_N = false;
            gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses = value;
            SetDirty("Eyeglasses");
         }
      }

      public void gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses_SetNull( )
      {
         gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses = null;
      }

      public bool gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses_IsNull( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses == null )
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Eyeglasses_Json( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses == null || gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses.ShouldSerializeSdtJson() == false)
         {
            return false;
         }
         return true ;
      }

      /// <summary>
      /// EyesOpen mirrors the other single-object members; the field and dirty key use the
      /// lower-case spelling Eyesopen.
      /// </summary>
      [SoapElement(ElementName="EyesOpen" )]
      [XmlElement(ElementName="EyesOpen")]
      public SdtGetResponse_FacesItem_Face_EyesOpen gxTpr_Eyesopen
      {
         get {
            if ( gxTv_SdtGetResponse_FacesItem_Face_Eyesopen == null )
            {
               gxTv_SdtGetResponse_FacesItem_Face_Eyesopen = new SdtGetResponse_FacesItem_Face_EyesOpen(context);
            }
            gxTv_SdtGetResponse_FacesItem_Face_Eyesopen_N = false;
            SetDirty("Eyesopen");
            return gxTv_SdtGetResponse_FacesItem_Face_Eyesopen ;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_Eyesopen_N = false;
            gxTv_SdtGetResponse_FacesItem_Face_Eyesopen = value;
            SetDirty("Eyesopen");
         }
      }

      public void gxTv_SdtGetResponse_FacesItem_Face_Eyesopen_SetNull( )
      {
         gxTv_SdtGetResponse_FacesItem_Face_Eyesopen_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Eyesopen = null;
      }

      public bool gxTv_SdtGetResponse_FacesItem_Face_Eyesopen_IsNull( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Eyesopen == null )
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Eyesopen_Json( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Eyesopen == null || gxTv_SdtGetResponse_FacesItem_Face_Eyesopen.ShouldSerializeSdtJson() == false)
         {
            return false;
         }
         return true ;
      }

      /// <summary>
      /// Gender follows the shared pattern: read creates the child, clears the flag and calls
      /// SetDirty("Gender").
      /// </summary>
      [SoapElement(ElementName="Gender" )]
      [XmlElement(ElementName="Gender")]
      public SdtGetResponse_FacesItem_Face_Gender gxTpr_Gender
      {
         get {
            if ( gxTv_SdtGetResponse_FacesItem_Face_Gender == null )
            {
               gxTv_SdtGetResponse_FacesItem_Face_Gender = new SdtGetResponse_FacesItem_Face_Gender(context);
            }
            gxTv_SdtGetResponse_FacesItem_Face_Gender_N = false;
            SetDirty("Gender");
            return gxTv_SdtGetResponse_FacesItem_Face_Gender ;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_Gender_N = false;
            gxTv_SdtGetResponse_FacesItem_Face_Gender = value;
            SetDirty("Gender");
         }
      }

      public void gxTv_SdtGetResponse_FacesItem_Face_Gender_SetNull( )
      {
         gxTv_SdtGetResponse_FacesItem_Face_Gender_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Gender = null;
      }

      public bool gxTv_SdtGetResponse_FacesItem_Face_Gender_IsNull( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Gender == null )
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Gender_Json( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Gender == null || gxTv_SdtGetResponse_FacesItem_Face_Gender.ShouldSerializeSdtJson() == false)
         {
            return false;
         }
         return true ;
      }

      /// <summary>
      /// Landmarks is an item collection like Emotions, written as a Landmarks wrapper with
      /// LandmarksItem children.
      /// </summary>
      [SoapElement(ElementName="Landmarks" )]
      [XmlArray(ElementName="Landmarks")]
      [XmlArrayItem(ElementName="LandmarksItem" , IsNullable=false )]
      public GXBaseCollection<SdtGetResponse_FacesItem_Face_LandmarksItem> gxTpr_Landmarks
      {
         get {
            if ( gxTv_SdtGetResponse_FacesItem_Face_Landmarks == null )
            {
               // Built lazily with the context and the dotted item type name
               // GetResponse.FacesItem.Face.LandmarksItem.
               gxTv_SdtGetResponse_FacesItem_Face_Landmarks = new GXBaseCollection<SdtGetResponse_FacesItem_Face_LandmarksItem>( context, "GetResponse.FacesItem.Face.LandmarksItem", "");
            }
            // As with Emotions, reading here does not touch the Landmarks _N flag.
            SetDirty("Landmarks");
            return gxTv_SdtGetResponse_FacesItem_Face_Landmarks ;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_Landmarks_N = false;
            gxTv_SdtGetResponse_FacesItem_Face_Landmarks = value;
            SetDirty("Landmarks");
         }

      }

      public void gxTv_SdtGetResponse_FacesItem_Face_Landmarks_SetNull( )
      {
         gxTv_SdtGetResponse_FacesItem_Face_Landmarks_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Landmarks = null;
      }

      public bool gxTv_SdtGetResponse_FacesItem_Face_Landmarks_IsNull( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Landmarks == null )
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// Same rule as Emotions: false for a null or zero-count collection, true once it holds at
      /// least one landmark.
      /// </summary>
      public bool ShouldSerializegxTpr_Landmarks_GxSimpleCollection_Json()
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Landmarks == null || gxTv_SdtGetResponse_FacesItem_Face_Landmarks.Count == 0 )
         {
            return false;
         }
         return true ;
      }

      /// <summary>
      /// MouthOpen follows the single-object pattern; its field and dirty key are spelled
      /// Mouthopen.
      /// </summary>
      [SoapElement(ElementName="MouthOpen" )]
      [XmlElement(ElementName="MouthOpen")]
      public SdtGetResponse_FacesItem_Face_MouthOpen gxTpr_Mouthopen
      {
         get {
            if ( gxTv_SdtGetResponse_FacesItem_Face_Mouthopen == null )
            {
               gxTv_SdtGetResponse_FacesItem_Face_Mouthopen = new SdtGetResponse_FacesItem_Face_MouthOpen(context);
            }
            gxTv_SdtGetResponse_FacesItem_Face_Mouthopen_N = false;
            SetDirty("Mouthopen");
            return gxTv_SdtGetResponse_FacesItem_Face_Mouthopen ;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_Mouthopen_N = false;
            gxTv_SdtGetResponse_FacesItem_Face_Mouthopen = value;
            SetDirty("Mouthopen");
         }
      }

      public void gxTv_SdtGetResponse_FacesItem_Face_Mouthopen_SetNull( )
      {
         gxTv_SdtGetResponse_FacesItem_Face_Mouthopen_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Mouthopen = null;
      }

      public bool gxTv_SdtGetResponse_FacesItem_Face_Mouthopen_IsNull( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Mouthopen == null )
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Mouthopen_Json( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Mouthopen == null || gxTv_SdtGetResponse_FacesItem_Face_Mouthopen.ShouldSerializeSdtJson() == false)
         {
            return false;
         }
         return true ;
      }

      /// <summary>
      /// Mustache uses the same lazy getter and SetNull pairing as the other nested objects.
      /// </summary>
      [SoapElement(ElementName="Mustache" )]
      [XmlElement(ElementName="Mustache")]
      public SdtGetResponse_FacesItem_Face_Mustache gxTpr_Mustache
      {
         get {
            if ( gxTv_SdtGetResponse_FacesItem_Face_Mustache == null )
            {
               gxTv_SdtGetResponse_FacesItem_Face_Mustache = new SdtGetResponse_FacesItem_Face_Mustache(context);
            }
            gxTv_SdtGetResponse_FacesItem_Face_Mustache_N = false;
            SetDirty("Mustache");
            return gxTv_SdtGetResponse_FacesItem_Face_Mustache ;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_Mustache_N = false;
            gxTv_SdtGetResponse_FacesItem_Face_Mustache = value;
            SetDirty("Mustache");
         }
      }

      public void gxTv_SdtGetResponse_FacesItem_Face_Mustache_SetNull( )
      {
         gxTv_SdtGetResponse_FacesItem_Face_Mustache_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Mustache = null;
      }

      public bool gxTv_SdtGetResponse_FacesItem_Face_Mustache_IsNull( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Mustache == null )
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Mustache_Json( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Mustache == null || gxTv_SdtGetResponse_FacesItem_Face_Mustache.ShouldSerializeSdtJson() == false)
         {
            return false;
         }
         return true ;
      }

      /// <summary>
      /// Pose follows the shared pattern; reading it to check angles also creates and flags an
      /// empty child when none exists.
      /// </summary>
      [SoapElement(ElementName="Pose" )]
      [XmlElement(ElementName="Pose")]
      public SdtGetResponse_FacesItem_Face_Pose gxTpr_Pose
      {
         get {
            if ( gxTv_SdtGetResponse_FacesItem_Face_Pose == null )
            {
               gxTv_SdtGetResponse_FacesItem_Face_Pose = new SdtGetResponse_FacesItem_Face_Pose(context);
            }
            gxTv_SdtGetResponse_FacesItem_Face_Pose_N = false;
            SetDirty("Pose");
            return gxTv_SdtGetResponse_FacesItem_Face_Pose ;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_Pose_N = false;
            gxTv_SdtGetResponse_FacesItem_Face_Pose = value;
            SetDirty("Pose");
         }
      }

      public void gxTv_SdtGetResponse_FacesItem_Face_Pose_SetNull( )
      {
         gxTv_SdtGetResponse_FacesItem_Face_Pose_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Pose = null;
      }

      public bool gxTv_SdtGetResponse_FacesItem_Face_Pose_IsNull( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Pose == null )
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Pose_Json( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Pose == null || gxTv_SdtGetResponse_FacesItem_Face_Pose.ShouldSerializeSdtJson() == false)
         {
            return false;
         }
         return true ;
      }

      /// <summary>
      /// Quality uses the same lazy creation with context, so its nested object is never null when
      /// read through this property.
      /// </summary>
      [SoapElement(ElementName="Quality" )]
      [XmlElement(ElementName="Quality")]
      public SdtGetResponse_FacesItem_Face_Quality gxTpr_Quality
      {
         get {
            if ( gxTv_SdtGetResponse_FacesItem_Face_Quality == null )
            {
               gxTv_SdtGetResponse_FacesItem_Face_Quality = new SdtGetResponse_FacesItem_Face_Quality(context);
            }
            gxTv_SdtGetResponse_FacesItem_Face_Quality_N = false;
            SetDirty("Quality");
            return gxTv_SdtGetResponse_FacesItem_Face_Quality ;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_Quality_N = false;
            gxTv_SdtGetResponse_FacesItem_Face_Quality = value;
            SetDirty("Quality");
         }
      }

      public void gxTv_SdtGetResponse_FacesItem_Face_Quality_SetNull( )
      {
         gxTv_SdtGetResponse_FacesItem_Face_Quality_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Quality = null;
      }

      public bool gxTv_SdtGetResponse_FacesItem_Face_Quality_IsNull( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Quality == null )
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Quality_Json( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Quality == null || gxTv_SdtGetResponse_FacesItem_Face_Quality.ShouldSerializeSdtJson() == false)
         {
            return false;
         }
         return true ;
      }

      /// <summary>
      /// Smile follows the shared pattern, with SetDirty("Smile") on both read and write.
      /// </summary>
      [SoapElement(ElementName="Smile" )]
      [XmlElement(ElementName="Smile")]
      public SdtGetResponse_FacesItem_Face_Smile gxTpr_Smile
      {
         get {
            if ( gxTv_SdtGetResponse_FacesItem_Face_Smile == null )
            {
               gxTv_SdtGetResponse_FacesItem_Face_Smile = new SdtGetResponse_FacesItem_Face_Smile(context);
            }
            gxTv_SdtGetResponse_FacesItem_Face_Smile_N = false;
            SetDirty("Smile");
            return gxTv_SdtGetResponse_FacesItem_Face_Smile ;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_Smile_N = false;
            gxTv_SdtGetResponse_FacesItem_Face_Smile = value;
            SetDirty("Smile");
         }
      }

      public void gxTv_SdtGetResponse_FacesItem_Face_Smile_SetNull( )
      {
         gxTv_SdtGetResponse_FacesItem_Face_Smile_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Smile = null;
      }

      public bool gxTv_SdtGetResponse_FacesItem_Face_Smile_IsNull( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Smile == null )
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Smile_Json( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Smile == null || gxTv_SdtGetResponse_FacesItem_Face_Smile.ShouldSerializeSdtJson() == false)
         {
            return false;
         }
         return true ;
      }

      /// <summary>
      /// Sunglasses is the last nested object and behaves like the others: created on read, cleared
      /// to null only by SetNull.
      /// </summary>
      [SoapElement(ElementName="Sunglasses" )]
      [XmlElement(ElementName="Sunglasses")]
      public SdtGetResponse_FacesItem_Face_Sunglasses gxTpr_Sunglasses
      {
         get {
            if ( gxTv_SdtGetResponse_FacesItem_Face_Sunglasses == null )
            {
               gxTv_SdtGetResponse_FacesItem_Face_Sunglasses = new SdtGetResponse_FacesItem_Face_Sunglasses(context);
            }
            gxTv_SdtGetResponse_FacesItem_Face_Sunglasses_N = false;
            SetDirty("Sunglasses");
            return gxTv_SdtGetResponse_FacesItem_Face_Sunglasses ;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_Sunglasses_N = false;
            gxTv_SdtGetResponse_FacesItem_Face_Sunglasses = value;
            SetDirty("Sunglasses");
         }
      }

      public void gxTv_SdtGetResponse_FacesItem_Face_Sunglasses_SetNull( )
      {
         gxTv_SdtGetResponse_FacesItem_Face_Sunglasses_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Sunglasses = null;
      }

      public bool gxTv_SdtGetResponse_FacesItem_Face_Sunglasses_IsNull( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Sunglasses == null )
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// Same two-step check as the other nested objects: the child must exist and its own
      /// ShouldSerializeSdtJson must return true.
      /// </summary>
      public bool ShouldSerializegxTpr_Sunglasses_Json( )
      {
         if ( gxTv_SdtGetResponse_FacesItem_Face_Sunglasses == null || gxTv_SdtGetResponse_FacesItem_Face_Sunglasses.ShouldSerializeSdtJson() == false)
         {
            return false;
         }
         return true ;
      }

      #endregion

      #region Json

      /// <summary>
      /// Always true, so a parent that applies this check to a Face always includes it, even when
      /// every member is unset.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      #endregion

      #region GXTypeInfoProperty

      /// <summary>
      /// Get and set both go to the static field, so assigning TypeInfo on one instance changes it
      /// for all instances of this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      #endregion

      /// <summary>
      /// Marks every nullable member null; the context constructor calls it, and it can be called
      /// again to reset the flags without dropping existing children.
      /// </summary>
      public void initialize( )
      {
         // Only the flags change here; child references keep whatever they held, so calling this
         // on a filled object leaves IsNull results as before.
         gxTv_SdtGetResponse_FacesItem_Face_Agerange_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Beard_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Boundingbox_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Emotions_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Eyesopen_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Gender_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Landmarks_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Mouthopen_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Mustache_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Pose_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Quality_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Smile_N = true;
         gxTv_SdtGetResponse_FacesItem_Face_Sunglasses_N = true;
         return  ;
      }


      #region Declaration

      /// <summary>
      /// One null flag per nested member; true means the member is treated as null, false means it
      /// was read or assigned.
      /// </summary>
      protected bool gxTv_SdtGetResponse_FacesItem_Face_Agerange_N;
      protected bool gxTv_SdtGetResponse_FacesItem_Face_Beard_N;
      protected bool gxTv_SdtGetResponse_FacesItem_Face_Boundingbox_N;
      /// <summary>
      /// Confidence has no _N flag, so it is never null and defaults to 0.
      /// </summary>
      protected decimal gxTv_SdtGetResponse_FacesItem_Face_Confidence ;
      protected bool gxTv_SdtGetResponse_FacesItem_Face_Emotions_N;
      protected bool gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses_N;
      protected bool gxTv_SdtGetResponse_FacesItem_Face_Eyesopen_N;
      protected bool gxTv_SdtGetResponse_FacesItem_Face_Gender_N;
      protected bool gxTv_SdtGetResponse_FacesItem_Face_Landmarks_N;
      protected bool gxTv_SdtGetResponse_FacesItem_Face_Mouthopen_N;
      protected bool gxTv_SdtGetResponse_FacesItem_Face_Mustache_N;
      protected bool gxTv_SdtGetResponse_FacesItem_Face_Pose_N;
      protected bool gxTv_SdtGetResponse_FacesItem_Face_Quality_N;
      protected bool gxTv_SdtGetResponse_FacesItem_Face_Smile_N;
      protected bool gxTv_SdtGetResponse_FacesItem_Face_Sunglasses_N;
      /// <summary>
      /// Child references start null and are filled either by assignment or lazily by the getters;
      /// ToJSON tests these references, not the flags.
      /// </summary>
      protected SdtGetResponse_FacesItem_Face_AgeRange gxTv_SdtGetResponse_FacesItem_Face_Agerange = null ;
      protected SdtGetResponse_FacesItem_Face_Beard gxTv_SdtGetResponse_FacesItem_Face_Beard = null ;
      protected SdtGetResponse_FacesItem_Face_BoundingBox gxTv_SdtGetResponse_FacesItem_Face_Boundingbox = null ;
      /// <summary>
      /// The two collection fields hold GXBaseCollection instances, whose item counts drive the
      /// collection ShouldSerialize checks.
      /// </summary>
      protected GXBaseCollection<SdtGetResponse_FacesItem_Face_EmotionsItem> gxTv_SdtGetResponse_FacesItem_Face_Emotions = null ;
      protected SdtGetResponse_FacesItem_Face_Eyeglasses gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses = null ;
      protected SdtGetResponse_FacesItem_Face_EyesOpen gxTv_SdtGetResponse_FacesItem_Face_Eyesopen = null ;
      protected SdtGetResponse_FacesItem_Face_Gender gxTv_SdtGetResponse_FacesItem_Face_Gender = null ;
      protected GXBaseCollection<SdtGetResponse_FacesItem_Face_LandmarksItem> gxTv_SdtGetResponse_FacesItem_Face_Landmarks = null ;
      protected SdtGetResponse_FacesItem_Face_MouthOpen gxTv_SdtGetResponse_FacesItem_Face_Mouthopen = null ;
      protected SdtGetResponse_FacesItem_Face_Mustache gxTv_SdtGetResponse_FacesItem_Face_Mustache = null ;
      protected SdtGetResponse_FacesItem_Face_Pose gxTv_SdtGetResponse_FacesItem_Face_Pose = null ;
      protected SdtGetResponse_FacesItem_Face_Quality gxTv_SdtGetResponse_FacesItem_Face_Quality = null ;
      protected SdtGetResponse_FacesItem_Face_Smile gxTv_SdtGetResponse_FacesItem_Face_Smile = null ;
      protected SdtGetResponse_FacesItem_Face_Sunglasses gxTv_SdtGetResponse_FacesItem_Face_Sunglasses = null ;
      #endregion
   }
}
