/*
 * Holds the facial landmark groups of one detected face and serializes them to JSON and XML: seven
 * collections for the face profile, both eyes, both eyebrows, mouth and nose. Each collection is
 * created on first read of its property, and every read or write marks that property dirty. An _N
 * flag sits beside each collection: assigning a collection clears the flag, SetNull raises it and
 * drops the collection, and initialize raises all seven. Serialization looks at the collection
 * fields rather than the flags. ToJSON writes every collection that is not null, while the
 * ShouldSerialize methods answer true only for collections that hold at least one item.
 */
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition {
  using System;
  using System.Collections;
  using System.Xml.Serialization;
  using System.ServiceModel;
  using GeneXus.Application;
  using GeneXus.Utils;

  [XmlRoot(ElementName="FaceDetectionResponse.data.iFace.faceShape")]
  [XmlType(TypeName =  "FaceDetectionResponse.data.iFace.faceShape" , Namespace = "DravaDor" )]
  [Serializable]
  [XmlSerializerFormat]
  [GxJsonName("face_shape")]
  public class SdtFaceDetectionResponse_data_iFace_faceShape : GxUserType
  {
     /// <summary>
     /// Sets no context here and does not call initialize, so the _N flags keep their default of
     /// false until something changes them.
     /// </summary>
     public SdtFaceDetectionResponse_data_iFace_faceShape( )
     {
     }

     /// <summary>
     /// Keeps the context for the collections the getters create later, then raises every null flag
     /// through initialize.
     /// </summary>
     public SdtFaceDetectionResponse_data_iFace_faceShape( IGxContext context )
     {
        this.context = context;	
        initialize();
     }

    /// <summary>
    /// Static, so the table built on the first JsonMap call is shared by every instance.
    /// </summary>
    static  Hashtable mapper;
     /// <summary>
     /// Translates a JSON key to the internal property suffix, e.g. "left_eyebrow" gives
     /// "Leftteyebr". A key that is not in the table, such as "mouth" or "nose", yields null,
     /// because the Hashtable indexer returns null for a missing key.
     /// </summary>
     public override string JsonMap( string value )
     {
        // Builds the table only while it is still null; later calls reuse it.
        if ( mapper == null )
        {
           mapper = new Hashtable();
           mapper["face_profile"] = "Faceprof";
           mapper["left_eye"] = "Lefteye";
           mapper["right_eye"] = "Righteye";
           mapper["left_eyebrow"] = "Leftteyebr";
           mapper["right_eyebrow"] = "Righteyebr";
        }
        return (string)mapper[value] ;
     }

     public override void ToJSON( )
     {
        // Serializes with state included; the overload below does the work.
        ToJSON( true) ;
        return  ;
     }

     /// <summary>
     /// Adds each collection under its JSON key whenever the field is not null. An empty collection
     /// that exists is still written, unlike in the ShouldSerialize checks, which also require at
     /// least one item.
     /// </summary>
     public override void ToJSON( bool includeState )
     {
        // Reading a gxTpr_ getter creates an empty collection. After any such read the field is no
        // longer null, so this key is emitted even when the collection has no items.
        bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof_null = gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof==null;
        if ( ! (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof_null))
        {
           AddObjectProperty("face_profile", gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof, false);
        }
        bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye_null = gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye==null;
        if ( ! (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye_null))
        {
           AddObjectProperty("left_eye", gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye, false);
        }
        bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye_null = gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye==null;
        if ( ! (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye_null))
        {
           AddObjectProperty("right_eye", gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye, false);
        }
        bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr_null = gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr==null;
        if ( ! (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr_null))
        {
           AddObjectProperty("left_eyebrow", gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr, false);
        }
        bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr_null = gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr==null;
        if ( ! (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr_null))
        {
           AddObjectProperty("right_eyebrow", gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr, false);
        }
        bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth_null = gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth==null;
        if ( ! (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth_null))
        {
           AddObjectProperty("mouth", gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth, false);
        }
        bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose_null = gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose==null;
        if ( ! (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose_null))
        {
           AddObjectProperty("nose", gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose, false);
        }
     }

     /// <summary>
     /// Raises the null flag and drops the collection reference. A later read of gxTpr_Faceprof
     /// creates a fresh empty collection but leaves the flag raised, since only the setter clears
     /// it.
     /// </summary>
     public void gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof_SetNull( )
     {
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof_N = true;
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof = null;
     }

     /// <summary>
     /// Tests only the field, not the _N flag, so a collection created by a getter read counts as
     /// not null.
     /// </summary>
     public bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof_IsNull( )
     {
        return (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof==null) ;
     }
                                                                                    /// <summary>
                                                                                    /// True only for a non-null collection with at least
                                                                                    /// one item: a null field gives false, an empty
                                                                                    /// collection gives false, and one face profile point
                                                                                    /// gives true.
                                                                                    /// </summary>
                                                                                    public bool ShouldSerializegxTpr_Faceprof_GxSimpleCollection_Json()
            {
                return (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof != null && ((System.Collections.Generic.List<SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf>)(gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof)).Count > 0) ;
            }

     /// <summary>
     /// The left eye members repeat the face profile pattern of SetNull, IsNull and the item-count
     /// check. The five groups after it do the same for their own collections.
     /// </summary>
     public void gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye_SetNull( )
     {
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye_N = true;
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye = null;
     }

     public bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye_IsNull( )
     {
        return (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye==null) ;
     }
                                                                                    public bool ShouldSerializegxTpr_Lefteye_GxSimpleCollection_Json()
            {
                return (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye != null && ((System.Collections.Generic.List<SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye>)(gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye)).Count > 0) ;
            }

     public void gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye_SetNull( )
     {
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye_N = true;
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye = null;
     }

     public bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye_IsNull( )
     {
        return (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye==null) ;
     }
                                                                                    public bool ShouldSerializegxTpr_Righteye_GxSimpleCollection_Json()
            {
                return (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye != null && ((System.Collections.Generic.List<SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye>)(gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye)).Count > 0) ;
            }

     public void gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr_SetNull( )
     {
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr_N = true;
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr = null;
     }

     public bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr_IsNull( )
     {
        return (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr==null) ;
     }
                                                                                    public bool ShouldSerializegxTpr_Leftteyebr_GxSimpleCollection_Json()
            {
                return (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr != null && ((System.Collections.Generic.List<SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr>)(gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr)).Count > 0) ;
            }

     public void gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr_SetNull( )
     {
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr_N = true;
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr = null;
     }

     public bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr_IsNull( )
     {
        return (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr==null) ;
     }
                                                                                    public bool ShouldSerializegxTpr_Righteyebr_GxSimpleCollection_Json()
            {
                return (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr != null && ((System.Collections.Generic.List<SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr>)(gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr)).Count > 0) ;
            }

     public void gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth_SetNull( )
     {
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth_N = true;
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth = null;
     }

     public bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth_IsNull( )
     {
        return (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth==null) ;
     }
                                                                                    public bool ShouldSerializegxTpr_Mouth_GxSimpleCollection_Json()
            {
                return (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth != null && ((System.Collections.Generic.List<SdtFaceDetectionResponse_data_iFace_faceShape_iMouth>)(gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth)).Count > 0) ;
            }

     public void gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose_SetNull( )
     {
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose_N = true;
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose = null;
     }

     public bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose_IsNull( )
     {
        return (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose==null) ;
     }
                                                                                    public bool ShouldSerializegxTpr_Nose_GxSimpleCollection_Json()
            {
                return (gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose != null && ((System.Collections.Generic.List<SdtFaceDetectionResponse_data_iFace_faceShape_iNose>)(gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose)).Count > 0) ;
            }

     /// <summary>
     /// True when at least one of the seven collections has an item; the negated AND chain is the
     /// De Morgan form of an OR. For example, all collections null or empty gives false, while a
     /// single nose point and nothing else gives true.
     /// </summary>
     public override bool ShouldSerializeSdtJson()
            {
                return !(!ShouldSerializegxTpr_Faceprof_GxSimpleCollection_Json() && !ShouldSerializegxTpr_Lefteye_GxSimpleCollection_Json() && !ShouldSerializegxTpr_Righteye_GxSimpleCollection_Json() && !ShouldSerializegxTpr_Leftteyebr_GxSimpleCollection_Json() && !ShouldSerializegxTpr_Righteyebr_GxSimpleCollection_Json() && !ShouldSerializegxTpr_Mouth_GxSimpleCollection_Json() && !ShouldSerializegxTpr_Nose_GxSimpleCollection_Json()) ;
            }

     /// <summary>
     /// Backed by a static field, so type information assigned through any instance is seen by all
     /// instances.
     /// </summary>
     protected override GeneXus.Utils.GXTypeInfo TypeInfo
     {
        get { return _typeProps; }
        set { _typeProps = value; }

     }

     /// <summary>
     /// Raises every null flag without creating any collection; the fields stay null until a getter
     /// or setter fills them.
     /// </summary>
     public void initialize( )
     {
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof_N=true;
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye_N=true;
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye_N=true;
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr_N=true;
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr_N=true;
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth_N=true;
        gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose_N=true;
        return  ;
     }



     /// <summary>
     /// XmlArray names the wrapper element faceProf, XmlArrayItem names each entry iFaceProf, and
     /// SoapElement uses the same name for SOAP.
     /// </summary>
     [ SoapElement( ElementName="faceProf" )]
     [XmlArray( ElementName="faceProf"  )]
     [ XmlArrayItemAttribute( ElementName="iFaceProf" , IsNullable=false )]
     public GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf> gxTpr_Faceprof
     {
        get {
           // Creates the collection on first access, using the stored context and the item type
           // name, so callers can add items without checking for null. This does not clear the _N
           // flag.
           if ( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof == null )
           {
              gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof = new GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf>( context, "FaceDetectionResponse.data.iFace.faceShape.iFaceProf", "");
           }
           // Marks the property dirty on every read as well as on writes. The returned collection
           // is the live field, so changes made through it take effect without a setter call.
           SetDirty("Faceprof");
           return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof ;
        }
        set {
           // Clears the null flag and stores the given reference, so later changes to that
           // collection object are seen here. Assigning null still clears the flag while leaving
           // the field null, so IsNull then reports true.
           gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof_N = false;
           gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof = value;
           SetDirty("Faceprof");
        }

     }
    /// <summary>
    /// Left eye collection: same lazy creation, dirty marking and flag handling as gxTpr_Faceprof,
    /// under the leftEye and iLeftEye XML names.
    /// </summary>
    [ SoapElement( ElementName="leftEye" )]
     [ XmlArray( ElementName="leftEye"  )]
     [ XmlArrayItemAttribute( ElementName="iLeftEye" , IsNullable=false )]

     public GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye> gxTpr_Lefteye
     {
        get {
           if ( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye == null )
           {
              gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye = new GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye>( context, "FaceDetectionResponse.data.iFace.faceShape.iLeftEye", "");
           }
           SetDirty("Lefteye");
           return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye ;
        }
        set {
           // For example, assigning a collection that holds two left eye points makes
           // Lefteye_IsNull false and its item-count check true, so ShouldSerializeSdtJson also
           // returns true.
           gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye_N = false;
           gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye = value;
           SetDirty("Lefteye");
        }

     }
    /// <summary>
    /// Right eye collection, following the same pattern under the rightEye and iRightEye XML names.
    /// </summary>
    [ XmlArrayItemAttribute( ElementName="iRightEye" , IsNullable=false )]
     [ SoapElement( ElementName="rightEye" )]
     [ XmlArray( ElementName="rightEye"  )]

     public GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye> gxTpr_Righteye
     {
        get {
           if ( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye == null )
           {
              gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye = new GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye>( context, "FaceDetectionResponse.data.iFace.faceShape.iRightEye", "");
           }
           SetDirty("Righteye");
           return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye ;
        }
        set {
           gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye_N = false;
           gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye = value;
           SetDirty("Righteye");
        }

     }
    /// <summary>
    /// Left eyebrow collection, written in XML as lefttEyebr with iLeftEyebr items. Its internal
    /// name Leftteyebr is the one JsonMap returns for left_eyebrow.
    /// </summary>
    [XmlArray( ElementName="lefttEyebr"  )]
     [ SoapElement( ElementName="lefttEyebr" )]
     [ XmlArrayItemAttribute( ElementName="iLeftEyebr" , IsNullable=false )]

     public GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr> gxTpr_Leftteyebr
     {
        get {
           if ( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr == null )
           {
              gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr = new GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr>( context, "FaceDetectionResponse.data.iFace.faceShape.iLeftEyebr", "");
           }
           SetDirty("Leftteyebr");
           return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr ;
        }
        set {
           gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr_N = false;
           gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr = value;
           SetDirty("Leftteyebr");
        }

     }
    /// <summary>
    /// Right eyebrow collection, following the same pattern under the rightEyebr and iRightEyebr
    /// XML names.
    /// </summary>
    [ XmlArrayItemAttribute( ElementName="iRightEyebr" , IsNullable=false )]
     [ SoapElement( ElementName="rightEyebr" )]
     [XmlArray( ElementName="rightEyebr"  )]

     public GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr> gxTpr_Righteyebr
     {
        get {
           if ( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr == null )
           {
              gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr = new GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr>( context, "FaceDetectionResponse.data.iFace.faceShape.iRightEyebr", "");
           }
           SetDirty("Righteyebr");
           return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr ;
        }
        set {
           gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr_N = false;
           gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr = value;
           SetDirty("Righteyebr");
        }

     }
    /// <summary>
    /// Mouth collection, following the same pattern. JsonMap has no entry for it, and ToJSON writes
    /// it under "mouth".
    /// </summary>
    [XmlArray( ElementName="mouth"  )]
     [ SoapElement( ElementName="mouth" )]
     [ XmlArrayItemAttribute( ElementName="iMouth" , IsNullable=false )]

     public GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iMouth> gxTpr_Mouth
     {
        get {
           if ( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth == null )
           {
              gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth = new GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iMouth>( context, "FaceDetectionResponse.data.iFace.faceShape.iMouth", "");
           }
           SetDirty("Mouth");
           return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth ;
        }
        set {
           gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth_N = false;
           gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth = value;
           SetDirty("Mouth");
        }

     }
    /// <summary>
    /// Nose collection, the last of the seven checked by ShouldSerializeSdtJson, under the nose and
    /// iNose XML names.
    /// </summary>
    [ XmlArrayItemAttribute( ElementName="iNose" , IsNullable=false )]
     [ SoapElement( ElementName="nose" )]
     [ XmlArray( ElementName="nose"  )]

     public GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iNose> gxTpr_Nose
     {
        get {
           if ( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose == null )
           {
              gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose = new GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iNose>( context, "FaceDetectionResponse.data.iFace.faceShape.iNose", "");
           }
           SetDirty("Nose");
           return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose ;
        }
        set {
           gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose_N = false;
           gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose = value;
           SetDirty("Nose");
        }

     }

     /// <summary>
     /// One null flag per collection: true after initialize or SetNull, and false after that
     /// collection's setter runs. Serialization in this class checks the collection fields instead
     /// of these flags.
     /// </summary>
     protected bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof_N ;
     protected bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye_N ;
     protected bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye_N ;
     protected bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr_N ;
     protected bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr_N ;
     protected bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth_N ;
     protected bool gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose_N ;
     /// <summary>
     /// Backing collections, null until a getter creates one or a setter assigns one.
     /// </summary>
     protected GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf> gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Faceprof=null ;
     protected GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye> gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Lefteye=null ;
     protected GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye> gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteye=null ;
     protected GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr> gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Leftteyebr=null ;
     protected GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iRightEyebr> gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Righteyebr=null ;
     protected GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iMouth> gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Mouth=null ;
     protected GXBaseCollection<SdtFaceDetectionResponse_data_iFace_faceShape_iNose> gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_Nose=null ;
     /// <summary>
     /// Ignored by XML and SOAP serialization, so type information never appears in the payload.
     /// </summary>
     [SoapIgnore()]
     [XmlIgnore()]
     private static GXTypeInfo _typeProps;
  }
}
