/*
 * Holds one face entry of a get response as data objects, each paired with a REST wrapper: the
 * detail types (age range, beard, bounding box) keep decimal and boolean fields, mark each change
 * dirty, write JSON through AddObjectProperty and offer string mirrors for XML and SOAP. Each
 * *_RESTInterface class wraps one of these objects through its sdt property and exposes the same
 * members under data-contract names. The wrappers turn decimals into trimmed text with five
 * decimals and parse text back with "." as the separator. The face wrapper builds nested wrappers
 * on demand and returns null for parts the face says should not be serialized. An OnDeserializing
 * hook makes sure a wrapped object exists before any setter writes into it.
 */
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition {
   /// <summary>
   /// Data-contract view of a face; every property reads from or writes into the wrapped face via
   /// sdt, and the Order values fix the member order Age range through Sunglasses, 0 to 14.
   /// </summary>
   [GeneXus.Utils.GxJsonSerialization("default")]
   [System.Runtime.Serialization.DataContractAttribute(Name= "GetResponse.FacesItem.Face", Namespace = "DravaDor")]
   public class SdtGetResponse_FacesItem_Face_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtGetResponse_FacesItem_Face>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Parameterless form used when the wrapper is built by a deserializer; checkSdt then
      /// supplies the face object before members are assigned.
      /// </summary>
      public SdtGetResponse_FacesItem_Face_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing face so its contents can be written out through the REST properties.
      /// </summary>
      public SdtGetResponse_FacesItem_Face_RESTInterface( SdtGetResponse_FacesItem_Face psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// EmitDefaultValue=false means a null from this getter drops "AgeRange" from the output
      /// instead of writing null.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="AgeRange", Order=0, EmitDefaultValue=false)]
      public SdtGetResponse_FacesItem_Face_AgeRange_RESTInterface gxTpr_Agerange
      {
         get { 
            // The face decides whether the age range is included; when it is, a new wrapper is
            // built around it on every read, so changes go to the face's object, not to a cached
            // wrapper.
            if (sdt.ShouldSerializegxTpr_Agerange_Json())
            {  return new SdtGetResponse_FacesItem_Face_AgeRange_RESTInterface(sdt.gxTpr_Agerange) ;}
            else
            {  return null ;}
         }

         set {
            // Stores the wrapper's inner object rather than the wrapper itself; the setter reads
            // value.sdt, so it needs a non-null value.
            sdt.gxTpr_Agerange = value.sdt;
         }

      }

      /// <summary>
      /// Same pattern as AgeRange: the member is omitted when the face declines to serialize its
      /// beard part.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="Beard", Order=1, EmitDefaultValue=false)]
      public SdtGetResponse_FacesItem_Face_Beard_RESTInterface gxTpr_Beard
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Beard_Json())
            {  return new SdtGetResponse_FacesItem_Face_Beard_RESTInterface(sdt.gxTpr_Beard) ;}
            else
            {  return null ;}
         }

         set {
            sdt.gxTpr_Beard = value.sdt;
         }

      }

      /// <summary>
      /// Follows the same include-or-null rule; the box values themselves are formatted by the
      /// bounding box wrapper.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="BoundingBox", Order=2, EmitDefaultValue=false)]
      public SdtGetResponse_FacesItem_Face_BoundingBox_RESTInterface gxTpr_Boundingbox
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Boundingbox_Json())
            {  return new SdtGetResponse_FacesItem_Face_BoundingBox_RESTInterface(sdt.gxTpr_Boundingbox) ;}
            else
            {  return null ;}
         }

         set {
            sdt.gxTpr_Boundingbox = value.sdt;
         }

      }

      /// <summary>
      /// Unlike the nested parts, this member has no EmitDefaultValue=false, so a zero confidence
      /// is still written out.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="Confidence", Order=3)]
      public  string gxTpr_Confidence
      {
         get { 
            // Str formats to width 10 with 5 decimals and LTrim strips the left padding, so 99.5
            // becomes "99.50000".
            return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
         }

         set {
            // Parses with "." as the decimal separator whatever the server culture, so "87.25" is
            // read as 87.25.
            sdt.gxTpr_Confidence = GeneXus.Utils.NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Emotions is a list, so the getter wraps the whole collection and the setter fills the
      /// face's own collection.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="Emotions", Order=4, EmitDefaultValue=false)]
      public GeneXus.Utils.GxGenericCollection<SdtGetResponse_FacesItem_Face_EmotionsItem_RESTInterface> gxTpr_Emotions
      {
         get { 
            // When the face says the list should not be serialized, null is returned and the
            // member is left out.
            if (sdt.ShouldSerializegxTpr_Emotions_GxSimpleCollection_Json())
            {  return new GeneXus.Utils.GxGenericCollection<SdtGetResponse_FacesItem_Face_EmotionsItem_RESTInterface>( sdt.gxTpr_Emotions) ;}
            else
            {  return null ;}
         }

         set {
            // LoadCollection pushes the incoming items into the face's existing list instead of
            // replacing the list reference.
            value.LoadCollection(sdt.gxTpr_Emotions);
         }

      }

      /// <summary>
      /// Same include-or-null pattern for the eyeglasses part, at order 5.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="Eyeglasses", Order=5, EmitDefaultValue=false)]
      public SdtGetResponse_FacesItem_Face_Eyeglasses_RESTInterface gxTpr_Eyeglasses
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Eyeglasses_Json())
            {  return new SdtGetResponse_FacesItem_Face_Eyeglasses_RESTInterface(sdt.gxTpr_Eyeglasses) ;}
            else
            {  return null ;}
         }

         set {
            sdt.gxTpr_Eyeglasses = value.sdt;
         }

      }

      /// <summary>
      /// Same include-or-null pattern for the eyes-open part, at order 6.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="EyesOpen", Order=6, EmitDefaultValue=false)]
      public SdtGetResponse_FacesItem_Face_EyesOpen_RESTInterface gxTpr_Eyesopen
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Eyesopen_Json())
            {  return new SdtGetResponse_FacesItem_Face_EyesOpen_RESTInterface(sdt.gxTpr_Eyesopen) ;}
            else
            {  return null ;}
         }

         set {
            sdt.gxTpr_Eyesopen = value.sdt;
         }

      }

      /// <summary>
      /// Same include-or-null pattern for the gender part, at order 7.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="Gender", Order=7, EmitDefaultValue=false)]
      public SdtGetResponse_FacesItem_Face_Gender_RESTInterface gxTpr_Gender
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Gender_Json())
            {  return new SdtGetResponse_FacesItem_Face_Gender_RESTInterface(sdt.gxTpr_Gender) ;}
            else
            {  return null ;}
         }

         set {
            sdt.gxTpr_Gender = value.sdt;
         }

      }

      /// <summary>
      /// Landmarks work like Emotions: a wrapped collection on read, loaded into the face's list on
      /// write.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="Landmarks", Order=8, EmitDefaultValue=false)]
      public GeneXus.Utils.GxGenericCollection<SdtGetResponse_FacesItem_Face_LandmarksItem_RESTInterface> gxTpr_Landmarks
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Landmarks_GxSimpleCollection_Json())
            {  return new GeneXus.Utils.GxGenericCollection<SdtGetResponse_FacesItem_Face_LandmarksItem_RESTInterface>( sdt.gxTpr_Landmarks) ;}
            else
            {  return null ;}
         }

         set {
            // Writes through to sdt.gxTpr_Landmarks, so the face keeps its own collection object.
            value.LoadCollection(sdt.gxTpr_Landmarks);
         }

      }

      /// <summary>
      /// Same include-or-null pattern for the mouth-open part, at order 9.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="MouthOpen", Order=9, EmitDefaultValue=false)]
      public SdtGetResponse_FacesItem_Face_MouthOpen_RESTInterface gxTpr_Mouthopen
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Mouthopen_Json())
            {  return new SdtGetResponse_FacesItem_Face_MouthOpen_RESTInterface(sdt.gxTpr_Mouthopen) ;}
            else
            {  return null ;}
         }

         set {
            sdt.gxTpr_Mouthopen = value.sdt;
         }

      }

      /// <summary>
      /// Same include-or-null pattern for the mustache part, at order 10.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="Mustache", Order=10, EmitDefaultValue=false)]
      public SdtGetResponse_FacesItem_Face_Mustache_RESTInterface gxTpr_Mustache
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Mustache_Json())
            {  return new SdtGetResponse_FacesItem_Face_Mustache_RESTInterface(sdt.gxTpr_Mustache) ;}
            else
            {  return null ;}
         }

         set {
            sdt.gxTpr_Mustache = value.sdt;
         }

      }

      /// <summary>
      /// Same include-or-null pattern for the pose part, at order 11.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="Pose", Order=11, EmitDefaultValue=false)]
      public SdtGetResponse_FacesItem_Face_Pose_RESTInterface gxTpr_Pose
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Pose_Json())
            {  return new SdtGetResponse_FacesItem_Face_Pose_RESTInterface(sdt.gxTpr_Pose) ;}
            else
            {  return null ;}
         }

         set {
            sdt.gxTpr_Pose = value.sdt;
         }

      }

      /// <summary>
      /// Same include-or-null pattern for the quality part, at order 12.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="Quality", Order=12, EmitDefaultValue=false)]
      public SdtGetResponse_FacesItem_Face_Quality_RESTInterface gxTpr_Quality
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Quality_Json())
            {  return new SdtGetResponse_FacesItem_Face_Quality_RESTInterface(sdt.gxTpr_Quality) ;}
            else
            {  return null ;}
         }

         set {
            sdt.gxTpr_Quality = value.sdt;
         }

      }

      /// <summary>
      /// Same include-or-null pattern for the smile part, at order 13.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="Smile", Order=13, EmitDefaultValue=false)]
      public SdtGetResponse_FacesItem_Face_Smile_RESTInterface gxTpr_Smile
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Smile_Json())
            {  return new SdtGetResponse_FacesItem_Face_Smile_RESTInterface(sdt.gxTpr_Smile) ;}
            else
            {  return null ;}
         }

         set {
            sdt.gxTpr_Smile = value.sdt;
         }

      }

      /// <summary>
      /// Last member, order 14; it follows the same include-or-null pattern.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="Sunglasses", Order=14, EmitDefaultValue=false)]
      public SdtGetResponse_FacesItem_Face_Sunglasses_RESTInterface gxTpr_Sunglasses
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Sunglasses_Json())
            {  return new SdtGetResponse_FacesItem_Face_Sunglasses_RESTInterface(sdt.gxTpr_Sunglasses) ;}
            else
            {  return null ;}
         }

         set {
            sdt.gxTpr_Sunglasses = value.sdt;
         }

      }

      #endregion

      #region Rest Service
      /// <summary>
      /// Typed view of the base Sdt; the cast fails if the base holds some other type.
      /// </summary>
      public SdtGetResponse_FacesItem_Face sdt
      {
         get { 
            return (SdtGetResponse_FacesItem_Face)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Deserialization sets members before any constructor logic of ours has run, and every
      /// setter writes into sdt, so an empty wrapper gets a fresh face here first.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( System.Runtime.Serialization.StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGetResponse_FacesItem_Face() ;
         }
      }

      #endregion
   }

   /// <summary>
   /// Age range data: two decimals, High and Low, each with a string mirror for XML and SOAP and a
   /// decimal property for code and JSON.
   /// </summary>
   [System.Serializable()]
   [System.ServiceModel.XmlSerializerFormat()]
   [System.Xml.Serialization.XmlRoot(ElementName="GetResponse.FacesItem.Face.AgeRange")]
   [System.Xml.Serialization.XmlType(TypeName="GetResponse.FacesItem.Face.AgeRange" , Namespace="DravaDor" )]
   public class SdtGetResponse_FacesItem_Face_AgeRange : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// Static name table shared by all instances and created lazily by JsonMap.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// Leaves context unset and skips initialize.
      /// </summary>
      public SdtGetResponse_FacesItem_Face_AgeRange( )
      {
      }

      /// <summary>
      /// Stores the context before initialize runs, which does no work here.
      /// </summary>
      public SdtGetResponse_FacesItem_Face_AgeRange(GeneXus.Application.IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Looks the name up in the shared table; a name not in the table yields null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }

         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         // The no-argument form always asks for state to be included.
         ToJSON(true) ;
      }

      /// <summary>
      /// Adds High then Low in that order; includeState is not consulted by this type.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("High", gxTpr_High, false);


         AddObjectProperty("Low", gxTpr_Low, false);
      }

      /// <summary>
      /// Invariant culture keeps the XML text culture-neutral, so 12.5 is written "12.5" and never
      /// "12,5".
      /// </summary>
      [System.Xml.Serialization.SoapElement(ElementName="High" )]
      [System.Xml.Serialization.XmlElement(ElementName="High"   )]
      public string gxTpr_High_double
      {
         get {
            return  System.Convert.ToString( gxTpr_High, System.Globalization.CultureInfo.InvariantCulture) ;
         }
         set {
            // Writes the field directly, so an XML-loaded value is not marked dirty the way the
            // decimal setter marks it.
            gxTv_SdtGetResponse_FacesItem_Face_AgeRange_High = GeneXus.Utils.NumberUtil.Val(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the value is written once, through the string mirror above.
      /// </summary>
      [System.Xml.Serialization.SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      public decimal gxTpr_High
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_AgeRange_High;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_AgeRange_High = value;
            // Records that High changed, which the base type can use to tell set values from
            // defaults.
            SetDirty("High");
         }
      }

      /// <summary>
      /// String mirror of Low, written and read the same way as High.
      /// </summary>
      [System.Xml.Serialization.SoapElement(ElementName="Low" )]
      [System.Xml.Serialization.XmlElement(ElementName="Low"   )]
      public string gxTpr_Low_double
      {
         get {
            return  System.Convert.ToString( gxTpr_Low, System.Globalization.CultureInfo.InvariantCulture) ;
         }
         set {
            // Like High, XML input skips SetDirty.
            gxTv_SdtGetResponse_FacesItem_Face_AgeRange_Low = GeneXus.Utils.NumberUtil.Val(value);
         }
      }

      /// <summary>
      /// Decimal form of Low; its setter marks Low dirty.
      /// </summary>
      [System.Xml.Serialization.SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      public decimal gxTpr_Low
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_AgeRange_Low;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_AgeRange_Low = value;
            SetDirty("Low");
         }
      }
      /// <summary>
      /// Always allows the object to be written as JSON.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
          return true;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to set up; the fields keep their default 0.
      /// </summary>
      public void initialize( )
      {
        return  ;
      }
      #endregion

      #region Declaration
      /// <summary>
      /// Both bounds start at 0 until set.
      /// </summary>
      protected decimal gxTv_SdtGetResponse_FacesItem_Face_AgeRange_High ;
       protected decimal gxTv_SdtGetResponse_FacesItem_Face_AgeRange_Low ;

      #endregion

      #region Type Description (aka Properties)
      /// <summary>
      /// Type description kept in a static, so every instance shares the same value.
      /// </summary>
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }

      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps;
      #endregion
   }

   /// <summary>
   /// REST view of an age range; neither member sets EmitDefaultValue=false, so both are always
   /// written.
   /// </summary>
   [GeneXus.Utils.GxJsonSerialization("default")]
   [System.Runtime.Serialization.DataContractAttribute(Name= "GetResponse.FacesItem.Face.AgeRange", Namespace = "DravaDor")]
   public class SdtGetResponse_FacesItem_Face_AgeRange_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtGetResponse_FacesItem_Face_AgeRange>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGetResponse_FacesItem_Face_AgeRange_RESTInterface( ) : base()
      {
      }

      public SdtGetResponse_FacesItem_Face_AgeRange_RESTInterface( SdtGetResponse_FacesItem_Face_AgeRange psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [System.Runtime.Serialization.DataMemberAttribute(Name="High", Order=0)]
      public  string gxTpr_High
      {
         get { 
            // Same five-decimal text form as the face confidence, so 25 becomes "25.00000".
            return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( sdt.gxTpr_High, 10, 5));
         }

         set {
            // Goes through the decimal setter, so a REST write marks High dirty.
            sdt.gxTpr_High = GeneXus.Utils.NumberUtil.Val( value, ".");
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="Low", Order=1)]
      public  string gxTpr_Low
      {
         get { 
            // Low uses the same formatting as High.
            return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( sdt.gxTpr_Low, 10, 5));
         }

         set {
            // Parsed with "." as separator and passed through the dirty-marking setter.
            sdt.gxTpr_Low = GeneXus.Utils.NumberUtil.Val( value, ".");
         }

      }

      #endregion

      #region Rest Service
      /// <summary>
      /// Typed view of the wrapped age range.
      /// </summary>
      public SdtGetResponse_FacesItem_Face_AgeRange sdt
      {
         get { 
            return (SdtGetResponse_FacesItem_Face_AgeRange)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Gives an empty wrapper an age range before High and Low are assigned during
      /// deserialization.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( System.Runtime.Serialization.StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGetResponse_FacesItem_Face_AgeRange() ;
         }
      }

      #endregion
   }

   /// <summary>
   /// Beard data: a decimal confidence and a boolean value; only the decimal needs a string mirror
   /// for XML.
   /// </summary>
   [System.Serializable()]
   [System.ServiceModel.XmlSerializerFormat()]
   [System.Xml.Serialization.XmlRoot(ElementName="GetResponse.FacesItem.Face.Beard")]
   [System.Xml.Serialization.XmlType(TypeName="GetResponse.FacesItem.Face.Beard" , Namespace="DravaDor" )]
   public class SdtGetResponse_FacesItem_Face_Beard : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// Shared lazily built name table, as in the age range type.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      public SdtGetResponse_FacesItem_Face_Beard( )
      {
      }

      /// <summary>
      /// Stores the context, then runs the empty initialize.
      /// </summary>
      public SdtGetResponse_FacesItem_Face_Beard(GeneXus.Application.IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// A missing key yields null from the table.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }

         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Writes Confidence then Value; includeState is not used here.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Confidence", gxTpr_Confidence, false);


         AddObjectProperty("Value", gxTpr_Value, false);
      }

      /// <summary>
      /// Culture-neutral text form of the confidence for XML and SOAP.
      /// </summary>
      [System.Xml.Serialization.XmlElement(ElementName="Confidence"   )]
      [System.Xml.Serialization.SoapElement(ElementName="Confidence" )]
      public string gxTpr_Confidence_double
      {
         get {
            return  System.Convert.ToString( gxTpr_Confidence, System.Globalization.CultureInfo.InvariantCulture) ;
         }
         set {
            // Direct field write, so XML input does not call SetDirty.
            gxTv_SdtGetResponse_FacesItem_Face_Beard_Confidence = GeneXus.Utils.NumberUtil.Val(value);
         }
      }

      /// <summary>
      /// Kept out of XML so the confidence appears only once, through the string mirror.
      /// </summary>
      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_Beard_Confidence;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_Beard_Confidence = value;
            SetDirty("Confidence");
         }
      }

      /// <summary>
      /// The boolean is written to XML as is, with no string mirror.
      /// </summary>
      [System.Xml.Serialization.SoapElement(ElementName="Value" )]
      [System.Xml.Serialization.XmlElement(ElementName="Value"   )]
      public bool gxTpr_Value
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_Beard_Value;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_Beard_Value = value;
            // Marks Value as changed.
            SetDirty("Value");
         }
      }
      /// <summary>
      /// JSON output is always allowed.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
          return true;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// No setup needed; Confidence starts at 0 and Value at false.
      /// </summary>
      public void initialize( )
      {
        return  ;
      }
      #endregion

      #region Declaration
      protected decimal gxTv_SdtGetResponse_FacesItem_Face_Beard_Confidence ;
       protected bool gxTv_SdtGetResponse_FacesItem_Face_Beard_Value ;

      #endregion

      #region Type Description (aka Properties)
      /// <summary>
      /// Backed by a static shared across instances.
      /// </summary>
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }

      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps;
      #endregion
   }

   /// <summary>
   /// REST view of a beard, with both members always emitted.
   /// </summary>
   [GeneXus.Utils.GxJsonSerialization("default")]
   [System.Runtime.Serialization.DataContractAttribute(Name= "GetResponse.FacesItem.Face.Beard", Namespace = "DravaDor")]
   public class SdtGetResponse_FacesItem_Face_Beard_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtGetResponse_FacesItem_Face_Beard>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGetResponse_FacesItem_Face_Beard_RESTInterface( ) : base()
      {
      }

      public SdtGetResponse_FacesItem_Face_Beard_RESTInterface( SdtGetResponse_FacesItem_Face_Beard psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [System.Runtime.Serialization.DataMemberAttribute(Name="Confidence", Order=0)]
      public  string gxTpr_Confidence
      {
         get { 
            // Five-decimal trimmed text, so 0.9 becomes "0.90000".
            return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
         }

         set {
            // "." is the expected decimal separator in incoming text.
            sdt.gxTpr_Confidence = GeneXus.Utils.NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// The boolean passes through unchanged in both directions.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="Value", Order=1)]
      public bool gxTpr_Value
      {
         get { 
            return sdt.gxTpr_Value;
         }

         set {
            sdt.gxTpr_Value = value;
         }

      }

      #endregion

      #region Rest Service
      /// <summary>
      /// Typed view of the wrapped beard.
      /// </summary>
      public SdtGetResponse_FacesItem_Face_Beard sdt
      {
         get { 
            return (SdtGetResponse_FacesItem_Face_Beard)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the beard object before deserialization assigns members.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( System.Runtime.Serialization.StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGetResponse_FacesItem_Face_Beard() ;
         }
      }

      #endregion
   }

   /// <summary>
   /// Bounding box data: four decimals, Height, Left, Top and Width, each with an XML string mirror
   /// and a dirty-marking decimal property.
   /// </summary>
   [System.Serializable()]
   [System.ServiceModel.XmlSerializerFormat()]
   [System.Xml.Serialization.XmlType(TypeName="GetResponse.FacesItem.Face.BoundingBox" , Namespace="DravaDor" )]
   [System.Xml.Serialization.XmlRoot(ElementName="GetResponse.FacesItem.Face.BoundingBox")]
   public class SdtGetResponse_FacesItem_Face_BoundingBox : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// Lazily built name table shared by every box.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      public SdtGetResponse_FacesItem_Face_BoundingBox( )
      {
      }

      /// <summary>
      /// Stores the context; initialize has nothing to do.
      /// </summary>
      public SdtGetResponse_FacesItem_Face_BoundingBox(GeneXus.Application.IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Returns null for any name the table does not hold.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }

         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Members are added in the order Height, Left, Top, Width.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Height", gxTpr_Height, false);


         AddObjectProperty("Left", gxTpr_Left, false);


         AddObjectProperty("Top", gxTpr_Top, false);


         AddObjectProperty("Width", gxTpr_Width, false);
      }

      /// <summary>
      /// Invariant-culture text for XML, so 0.25 becomes "0.25".
      /// </summary>
      [System.Xml.Serialization.XmlElement(ElementName="Height"   )]
      [System.Xml.Serialization.SoapElement(ElementName="Height" )]
      public string gxTpr_Height_double
      {
         get {
            return  System.Convert.ToString( gxTpr_Height, System.Globalization.CultureInfo.InvariantCulture) ;
         }
         set {
            // XML input bypasses SetDirty.
            gxTv_SdtGetResponse_FacesItem_Face_BoundingBox_Height = GeneXus.Utils.NumberUtil.Val(value);
         }
      }

      [System.Xml.Serialization.SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      public decimal gxTpr_Height
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_BoundingBox_Height;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_BoundingBox_Height = value;
            // Marks Height as changed.
            SetDirty("Height");
         }
      }

      /// <summary>
      /// Left is mirrored the same way as Height.
      /// </summary>
      [System.Xml.Serialization.SoapElement(ElementName="Left" )]
      [System.Xml.Serialization.XmlElement(ElementName="Left"   )]
      public string gxTpr_Left_double
      {
         get {
            return  System.Convert.ToString( gxTpr_Left, System.Globalization.CultureInfo.InvariantCulture) ;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_BoundingBox_Left = GeneXus.Utils.NumberUtil.Val(value);
         }
      }

      [System.Xml.Serialization.SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      public decimal gxTpr_Left
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_BoundingBox_Left;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_BoundingBox_Left = value;
            // Marks Left as changed.
            SetDirty("Left");
         }
      }

      /// <summary>
      /// Top is mirrored the same way.
      /// </summary>
      [System.Xml.Serialization.XmlElement(ElementName="Top"   )]
      [System.Xml.Serialization.SoapElement(ElementName="Top" )]
      public string gxTpr_Top_double
      {
         get {
            return  System.Convert.ToString( gxTpr_Top, System.Globalization.CultureInfo.InvariantCulture) ;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_BoundingBox_Top = GeneXus.Utils.NumberUtil.Val(value);
         }
      }

      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      public decimal gxTpr_Top
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_BoundingBox_Top;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_BoundingBox_Top = value;
            // Marks Top as changed.
            SetDirty("Top");
         }
      }

      /// <summary>
      /// Width is mirrored the same way.
      /// </summary>
      [System.Xml.Serialization.XmlElement(ElementName="Width"   )]
      [System.Xml.Serialization.SoapElement(ElementName="Width" )]
      public string gxTpr_Width_double
      {
         get {
            return  System.Convert.ToString( gxTpr_Width, System.Globalization.CultureInfo.InvariantCulture) ;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_BoundingBox_Width = GeneXus.Utils.NumberUtil.Val(value);
         }
      }

      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      public decimal gxTpr_Width
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_BoundingBox_Width;
         }
         set {
            gxTv_SdtGetResponse_FacesItem_Face_BoundingBox_Width = value;
            // Marks Width as changed.
            SetDirty("Width");
         }
      }
      /// <summary>
      /// JSON output is always allowed.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
          return true;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// All four fields keep their default 0.
      /// </summary>
      public void initialize( )
      {
        return  ;
      }
      #endregion

      #region Declaration
      protected decimal gxTv_SdtGetResponse_FacesItem_Face_BoundingBox_Height ;
       protected decimal gxTv_SdtGetResponse_FacesItem_Face_BoundingBox_Left ;
       protected decimal gxTv_SdtGetResponse_FacesItem_Face_BoundingBox_Top ;
       protected decimal gxTv_SdtGetResponse_FacesItem_Face_BoundingBox_Width ;

      #endregion

      #region Type Description (aka Properties)
      /// <summary>
      /// Shared static type description, as in the other detail types.
      /// </summary>
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }

      [System.Xml.Serialization.SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps;
      #endregion
   }

   /// <summary>
   /// REST view of a bounding box; all four members are always emitted, in the order Height, Left,
   /// Top, Width.
   /// </summary>
   [GeneXus.Utils.GxJsonSerialization("default")]
   [System.Runtime.Serialization.DataContractAttribute(Name= "GetResponse.FacesItem.Face.BoundingBox", Namespace = "DravaDor")]
   public class SdtGetResponse_FacesItem_Face_BoundingBox_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtGetResponse_FacesItem_Face_BoundingBox>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGetResponse_FacesItem_Face_BoundingBox_RESTInterface( ) : base()
      {
      }

      public SdtGetResponse_FacesItem_Face_BoundingBox_RESTInterface( SdtGetResponse_FacesItem_Face_BoundingBox psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [System.Runtime.Serialization.DataMemberAttribute(Name="Height", Order=0)]
      public  string gxTpr_Height
      {
         get { 
            // Width-10, five-decimal text with left padding removed, so 0.125 becomes "0.12500".
            return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( sdt.gxTpr_Height, 10, 5));
         }

         set {
            // Parsed with "." and stored through the dirty-marking setter.
            sdt.gxTpr_Height = GeneXus.Utils.NumberUtil.Val( value, ".");
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="Left", Order=1)]
      public  string gxTpr_Left
      {
         get { 
            // Same formatting as Height.
            return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( sdt.gxTpr_Left, 10, 5));
         }

         set {
            sdt.gxTpr_Left = GeneXus.Utils.NumberUtil.Val( value, ".");
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="Top", Order=2)]
      public  string gxTpr_Top
      {
         get { 
            // Same formatting as Height.
            return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( sdt.gxTpr_Top, 10, 5));
         }

         set {
            sdt.gxTpr_Top = GeneXus.Utils.NumberUtil.Val( value, ".");
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="Width", Order=3)]
      public  string gxTpr_Width
      {
         get { 
            // Same formatting as Height.
            return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( sdt.gxTpr_Width, 10, 5));
         }

         set {
            // Same parsing as the other three members.
            sdt.gxTpr_Width = GeneXus.Utils.NumberUtil.Val( value, ".");
         }

      }

      #endregion

      #region Rest Service
      /// <summary>
      /// Typed view of the wrapped bounding box.
      /// </summary>
      public SdtGetResponse_FacesItem_Face_BoundingBox sdt
      {
         get { 
            return (SdtGetResponse_FacesItem_Face_BoundingBox)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Gives an empty wrapper a box object before its four members are assigned during
      /// deserialization.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( System.Runtime.Serialization.StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGetResponse_FacesItem_Face_BoundingBox() ;
         }
      }

      #endregion
   }

}
