/*
 * Defines two nested data shapes, each as a pair of classes. The first is a block holding text, a
 * decimal confidence, an optional box of four decimal edges and a list of strings. The second is
 * an error holding code, message, status and a collection of detail items. Each GxUserType class
 * keeps the field values and writes them through ToJSON, and its XML and SOAP names come from
 * attributes. Each numeric field has a decimal property for code and an invariant-culture string
 * property for XML. Each _RESTInterface class holds no data of its own: its DataContract members
 * read and write the wrapped object through sdt. Getters create nested objects and collections
 * when none exist, which changes what later serialization emits.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;
using System.Globalization;
using System.Security;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Schema;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
   /// <summary>
   /// Holds one block: a text string, a decimal confidence, an optional box and a list of strings.
   /// The two constructors leave it in different states; see each one.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="RecognizeText.result.blocksItem")]
   [XmlType(TypeName="RecognizeText.result.blocksItem" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtRecognizeText_result_blocksItem : GxUserType
   {
      /// <summary>
      /// Sets only the text to "". The context stays unset and Boundingbox_N keeps its default of
      /// false, whereas the context constructor runs initialize and sets it to true. checkSdt in
      /// the REST wrapper uses this constructor.
      /// </summary>
      public SdtRecognizeText_result_blocksItem( )
      {
         gxTv_SdtRecognizeText_result_blocksItem_Text = "";
      }

      public SdtRecognizeText_result_blocksItem( IGxContext context )
      {
         // Stored before anything else, because the Boundingbox getter passes this context to any
         // box it creates later.
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Static, so every instance of this class shares it. It is only ever created empty here.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // Nothing in this class adds entries to mapper, so the Hashtable indexer returns null for
         // every key.
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Text and confidence are written on every call. A freshly built object writes "" and 0.
         AddObjectProperty("text", gxTpr_Text, false);


         AddObjectProperty("confidence", gxTpr_Confidence, false);


         // Tests the field rather than the getter, because the getter would create a box and make
         // this member always present.
         if ( gxTv_SdtRecognizeText_result_blocksItem_Boundingbox != null )
         {
            AddObjectProperty("boundingBox", gxTv_SdtRecognizeText_result_blocksItem_Boundingbox, false);
         }

         // The gxTpr_Recognizedlanguages getter creates an empty collection when none exists and
         // also marks the property dirty. This branch is therefore taken on every call, and an
         // empty list is written rather than left out.
         if ( gxTpr_Recognizedlanguages != null )
         {
            AddObjectProperty("recognizedLanguages", gxTpr_Recognizedlanguages, false);
         }
         return  ;
      }

      [SoapElement(ElementName="text" )]
      [XmlElement(ElementName="text"   )]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtRecognizeText_result_blocksItem_Text ;
         }

         set {
            gxTv_SdtRecognizeText_result_blocksItem_Text = value;
            SetDirty("Text");
         }

      }

      /// <summary>
      /// String view for XML and SOAP. Invariant culture keeps "." as the separator whatever the
      /// thread culture is, so 0.875m is written as "0.875". The setter parses with NumberUtil.Val
      /// and, unlike the decimal setter, does not call SetDirty.
      /// </summary>
      [XmlElement(ElementName="confidence"   )]
      [SoapElement(ElementName="confidence" )]
      public string gxTpr_Confidence_double
      {
         get {
            return Convert.ToString( gxTv_SdtRecognizeText_result_blocksItem_Confidence, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtRecognizeText_result_blocksItem_Confidence = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Decimal view for code and JSON. XmlIgnore and SoapIgnore stop the serializers from writing
      /// confidence a second time next to the string view.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtRecognizeText_result_blocksItem_Confidence ;
         }

         set {
            gxTv_SdtRecognizeText_result_blocksItem_Confidence = value;
                        SetDirty("Confidence");
         }

      }

      [SoapElement(ElementName="boundingBox" )]
      [XmlElement(ElementName="boundingBox"   )]
      public SdtRecognizeText_result_blocksItem_boundingBox gxTpr_Boundingbox
      {
         get {
            // Even a plain read creates a box bound to this object's context when none exists,
            // clears the null flag and marks the property dirty. After any read, ToJSON and the
            // REST wrapper both include the box.
            if ( gxTv_SdtRecognizeText_result_blocksItem_Boundingbox == null )
            {
               gxTv_SdtRecognizeText_result_blocksItem_Boundingbox = new SdtRecognizeText_result_blocksItem_boundingBox(context);
            }
            gxTv_SdtRecognizeText_result_blocksItem_Boundingbox_N = false;
            SetDirty("Boundingbox");
            return gxTv_SdtRecognizeText_result_blocksItem_Boundingbox ;
         }

         set {
            gxTv_SdtRecognizeText_result_blocksItem_Boundingbox_N = false;
            gxTv_SdtRecognizeText_result_blocksItem_Boundingbox = value;
            SetDirty("Boundingbox");
         }

      }

      public void gxTv_SdtRecognizeText_result_blocksItem_Boundingbox_SetNull()
      {
         // Raises the flag and drops the box. The next getter read creates a new empty box and
         // clears the flag again.
         gxTv_SdtRecognizeText_result_blocksItem_Boundingbox_N = true;
         gxTv_SdtRecognizeText_result_blocksItem_Boundingbox = null;
      }

      public bool gxTv_SdtRecognizeText_result_blocksItem_Boundingbox_IsNull()
      {
         // Looks only at the reference, not at the Boundingbox_N flag.
         return (gxTv_SdtRecognizeText_result_blocksItem_Boundingbox == null) ;
      }

      public bool ShouldSerializegxTpr_Boundingbox_Json()
      {
         // The box class returns true from ShouldSerializeSdtJson, so this amounts to a non-null
         // test. Reading the field directly avoids the getter's lazy creation.
         return (gxTv_SdtRecognizeText_result_blocksItem_Boundingbox != null) && (gxTv_SdtRecognizeText_result_blocksItem_Boundingbox.ShouldSerializeSdtJson()) ;
      }

      /// <summary>
      /// XML view of the same backing list as gxTpr_Recognizedlanguages. Each string is written as
      /// an Item element inside recognizedLanguages. Neither accessor marks the property dirty.
      /// </summary>
      [XmlArray(ElementName="recognizedLanguages"   )]
      [SoapElement(ElementName="recognizedLanguages" )]
      [XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Recognizedlanguages_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtRecognizeText_result_blocksItem_Recognizedlanguages == null )
            {
               gxTv_SdtRecognizeText_result_blocksItem_Recognizedlanguages = new GxSimpleCollection<string>();
            }
            return gxTv_SdtRecognizeText_result_blocksItem_Recognizedlanguages ;
         }

         set {
            gxTv_SdtRecognizeText_result_blocksItem_Recognizedlanguages = value;
         }

      }

      /// <summary>
      /// Shares its backing field with the XML view above, but marks the property dirty on both
      /// read and write.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Recognizedlanguages
      {
         get {
            if ( gxTv_SdtRecognizeText_result_blocksItem_Recognizedlanguages == null )
            {
               gxTv_SdtRecognizeText_result_blocksItem_Recognizedlanguages = new GxSimpleCollection<string>();
            }
            SetDirty("Recognizedlanguages");
            return gxTv_SdtRecognizeText_result_blocksItem_Recognizedlanguages ;
         }

         set {
            gxTv_SdtRecognizeText_result_blocksItem_Recognizedlanguages = value;
            SetDirty("Recognizedlanguages");
         }

      }

      public void gxTv_SdtRecognizeText_result_blocksItem_Recognizedlanguages_SetNull()
      {
         // This member has no null flag, so only the reference is cleared. The next read of either
         // collection property brings back an empty list.
         gxTv_SdtRecognizeText_result_blocksItem_Recognizedlanguages = null;
      }

      public bool gxTv_SdtRecognizeText_result_blocksItem_Recognizedlanguages_IsNull()
      {
         return (gxTv_SdtRecognizeText_result_blocksItem_Recognizedlanguages == null) ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Backed by a static field, so a value set through one instance is seen by every instance of
      /// this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get{
                return _typeProps ;
         }

         set{
               _typeProps = value;
         }

      }

      public  void initialize( )
      {
         gxTv_SdtRecognizeText_result_blocksItem_Text = "";
         // Confidence stays 0 and the language list stays null. The box is marked null until it is
         // assigned or read.
         gxTv_SdtRecognizeText_result_blocksItem_Boundingbox_N = true;
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtRecognizeText_result_blocksItem_Text;
      protected decimal gxTv_SdtRecognizeText_result_blocksItem_Confidence;
      protected bool gxTv_SdtRecognizeText_result_blocksItem_Boundingbox_N;

      /// <summary>
      /// Stays null until either collection property is first read or assigned.
      /// </summary>
      protected GxSimpleCollection<string> gxTv_SdtRecognizeText_result_blocksItem_Recognizedlanguages=null ;

      protected SdtRecognizeText_result_blocksItem_boundingBox gxTv_SdtRecognizeText_result_blocksItem_Boundingbox=null ;
   }

   /// <summary>
   /// DataContract face of the block. IRequiresSessionState is the ASP.NET marker asking for
   /// session access. Every member forwards through sdt.
   /// </summary>
   [DataContract(Name=@"RecognizeText.result.blocksItem", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtRecognizeText_result_blocksItem_RESTInterface : GxGenericCollectionItem<SdtRecognizeText_result_blocksItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRecognizeText_result_blocksItem_RESTInterface( ) : base()
      {	
      }

      public SdtRecognizeText_result_blocksItem_RESTInterface( SdtRecognizeText_result_blocksItem psdt ) : base(psdt)
      {	
      }


      /// <summary>
      /// The Order values fix the member sequence as text, confidence, boundingBox, then
      /// recognizedLanguages.
      /// </summary>
      [DataMember( Name="text" , Order=0 )]
      public  string gxTpr_Text
      {
         get {
            return sdt.gxTpr_Text ;
         }

         set {
            sdt.gxTpr_Text = value;
         }

      }

      [DataMember( Name="confidence" , Order=1 )]
      public  string gxTpr_Confidence
      {
         get {
            // Str formats with width 10 and 5 decimals, and LTrim strips the left padding. For
            // example, 0.875 becomes "0.87500".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5)) ;
         }

         set {
            // Parses with "." as the decimal separator, matching the format the getter writes.
            sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name="boundingBox" , Order=2 , EmitDefaultValue=false )]
      public SdtRecognizeText_result_blocksItem_boundingBox_RESTInterface gxTpr_Boundingbox
      {
         get {
            // Returns null when no box exists, and EmitDefaultValue=false then leaves the member
            // out. Each read builds a new wrapper around the same box.
            if ( sdt.ShouldSerializegxTpr_Boundingbox_Json() )
               return new SdtRecognizeText_result_blocksItem_boundingBox_RESTInterface(sdt.gxTpr_Boundingbox) ;
            else 
               return null ;
         }

         set {
            // value must not be null. Its wrapped box is stored by reference, so the block and the
            // caller's wrapper share one box.
            sdt.gxTpr_Boundingbox = value.sdt;
         }

      }

      [DataMember( Name="recognizedLanguages" , Order=3 )]
      public  GxSimpleCollection<string> gxTpr_Recognizedlanguages
      {
         get {
            // Returns the live list, so changes made through it reach the block. The read also
            // creates the list if absent and marks it dirty.
            return sdt.gxTpr_Recognizedlanguages ;
         }

         set {
            sdt.gxTpr_Recognizedlanguages = value;
         }

      }

      public SdtRecognizeText_result_blocksItem sdt
      {
         get {
            // The base class stores the wrapped object untyped as Sdt, so each read casts it back
            // to the block type.
            return (SdtRecognizeText_result_blocksItem)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so Sdt is null when it starts.
      /// This supplies a block made by the parameterless constructor, without a context, before the
      /// member setters forward into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRecognizeText_result_blocksItem() ;
         }
      }
   }

   /// <summary>
   /// Holds four decimal edges. Each edge has a string property for XML and a decimal property for
   /// code, as confidence does in the block.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="RecognizeText.result.blocksItem.boundingBox")]
   [XmlType(TypeName="RecognizeText.result.blocksItem.boundingBox" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtRecognizeText_result_blocksItem_boundingBox : GxUserType
   {
      /// <summary>
      /// Leaves the context unset. All four edges start at 0.
      /// </summary>
      public SdtRecognizeText_result_blocksItem_boundingBox( )
      {
      }

      public SdtRecognizeText_result_blocksItem_boundingBox( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // All four edges are written on every call; none is optional.
         AddObjectProperty("top", gxTpr_Top, false);


         AddObjectProperty("left", gxTpr_Left, false);


         AddObjectProperty("bottom", gxTpr_Bottom, false);


         AddObjectProperty("right", gxTpr_Right, false);
         return  ;
      }

      [XmlElement(ElementName="top"   )]
      [SoapElement(ElementName="top" )]
      public string gxTpr_Top_double
      {
         get {
            // Invariant culture makes 12.5m come out as "12.5". The string setter below does not
            // mark the edge dirty, but the decimal setter does.
            return Convert.ToString( gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Top, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Top = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Top
      {
         get {
            return gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Top ;
         }

         set {
            gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Top = value;
                        SetDirty("Top");
         }

      }

      [XmlElement(ElementName="left"   )]
      [SoapElement(ElementName="left" )]
      public string gxTpr_Left_double
      {
         get {
            return Convert.ToString( gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Left, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Left = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Left
      {
         get {
            return gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Left ;
         }

         set {
            gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Left = value;
                        SetDirty("Left");
         }

      }

      [XmlElement(ElementName="bottom"   )]
      [SoapElement(ElementName="bottom" )]
      public string gxTpr_Bottom_double
      {
         get {
            return Convert.ToString( gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Bottom, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Bottom = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Bottom
      {
         get {
            return gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Bottom ;
         }

         set {
            gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Bottom = value;
                        SetDirty("Bottom");
         }

      }

      [XmlElement(ElementName="right"   )]
      [SoapElement(ElementName="right" )]
      public string gxTpr_Right_double
      {
         get {
            return Convert.ToString( gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Right, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Right = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Right
      {
         get {
            return gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Right ;
         }

         set {
            gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Right = value;
                        SetDirty("Right");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      protected override GXTypeInfo TypeInfo
      {
         get{
                return _typeProps ;
         }

         set{
               _typeProps = value;
         }

      }

      /// <summary>
      /// Has nothing to set, so the context constructor differs from the parameterless one only by
      /// storing the context.
      /// </summary>
      public  void initialize( )
      {
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      protected decimal gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Top;
      protected decimal gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Left;
      protected decimal gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Bottom;
      protected decimal gxTv_SdtRecognizeText_result_blocksItem_boundingBox_Right;
   }

   /// <summary>
   /// Same wrapper pattern as the block wrapper, over the four edges in the order top, left,
   /// bottom, right.
   /// </summary>
   [DataContract(Name=@"RecognizeText.result.blocksItem.boundingBox", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtRecognizeText_result_blocksItem_boundingBox_RESTInterface : GxGenericCollectionItem<SdtRecognizeText_result_blocksItem_boundingBox>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRecognizeText_result_blocksItem_boundingBox_RESTInterface( ) : base()
      {	
      }

      public SdtRecognizeText_result_blocksItem_boundingBox_RESTInterface( SdtRecognizeText_result_blocksItem_boundingBox psdt ) : base(psdt)
      {	
      }


      [DataMember( Name="top" , Order=0 )]
      public  string gxTpr_Top
      {
         get {
            // Same width 10, 5 decimal format as confidence, so an edge of 40 is written as
            // "40.00000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Top, 10, 5)) ;
         }

         set {
            // An input of "40.5" is parsed with "." as the separator and stored as 40.5.
            sdt.gxTpr_Top = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name="left" , Order=1 )]
      public  string gxTpr_Left
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Left, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Left = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name="bottom" , Order=2 )]
      public  string gxTpr_Bottom
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Bottom, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Bottom = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name="right" , Order=3 )]
      public  string gxTpr_Right
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Right, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Right = NumberUtil.Val( value, ".");
         }

      }

      public SdtRecognizeText_result_blocksItem_boundingBox sdt
      {
         get {
            return (SdtRecognizeText_result_blocksItem_boundingBox)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Gives deserialization a box to write into, because constructors are skipped. The box
         // made here has no context.
         if ( sdt == null )
         {
            sdt = new SdtRecognizeText_result_blocksItem_boundingBox() ;
         }
      }
   }

   /// <summary>
   /// Holds code, message and status strings plus an optional collection of detail items.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="RecognizeText.error")]
   [XmlType(TypeName="RecognizeText.error" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtRecognizeText_error : GxUserType
   {
      /// <summary>
      /// Sets the three strings to "" but leaves Errors_N at false, unlike initialize.
      /// </summary>
      public SdtRecognizeText_error( )
      {
         gxTv_SdtRecognizeText_error_Code = "";
         gxTv_SdtRecognizeText_error_Message = "";
         gxTv_SdtRecognizeText_error_Status = "";
      }

      public SdtRecognizeText_error( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);


         AddObjectProperty("message", gxTpr_Message, false);


         AddObjectProperty("status", gxTpr_Status, false);

         // Only a null field is skipped, so an empty collection is still written here. The REST
         // wrapper leaves an empty one out.
         if ( gxTv_SdtRecognizeText_error_Errors != null )
         {
            AddObjectProperty("errors", gxTv_SdtRecognizeText_error_Errors, false);
         }
         return  ;
      }

      [SoapElement(ElementName="code" )]
      [XmlElement(ElementName="code"   )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtRecognizeText_error_Code ;
         }

         set {
            gxTv_SdtRecognizeText_error_Code = value;
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="message" )]
      [XmlElement(ElementName="message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtRecognizeText_error_Message ;
         }

         set {
            gxTv_SdtRecognizeText_error_Message = value;
            SetDirty("Message");
         }

      }

      [SoapElement(ElementName="status" )]
      [XmlElement(ElementName="status"   )]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtRecognizeText_error_Status ;
         }

         set {
            gxTv_SdtRecognizeText_error_Status = value;
            SetDirty("Status");
         }

      }

      [SoapElement(ElementName="errors" )]
      [XmlArray(ElementName="errors"  )]
      [XmlArrayItemAttribute(ElementName="errorsItem"  , IsNullable=false )]
      public GXBaseCollection<SdtRecognizeText_error_errorsItem> gxTpr_Errors
      {
         get {
            if ( gxTv_SdtRecognizeText_error_Errors == null )
            {
               // Creates the collection with this object's context and the item type name, and
               // marks the property dirty. Unlike the Boundingbox getter, it leaves Errors_N
               // unchanged.
               gxTv_SdtRecognizeText_error_Errors = new GXBaseCollection<SdtRecognizeText_error_errorsItem>( context, "RecognizeText.error.errorsItem", "");
            }
            SetDirty("Errors");
            return gxTv_SdtRecognizeText_error_Errors ;
         }

         set {
            gxTv_SdtRecognizeText_error_Errors_N = false;
            gxTv_SdtRecognizeText_error_Errors = value;
            SetDirty("Errors");
         }

      }

      public void gxTv_SdtRecognizeText_error_Errors_SetNull()
      {
         // Raises the flag and drops the collection. A later read creates an empty one while the
         // flag stays true.
         gxTv_SdtRecognizeText_error_Errors_N = true;
         gxTv_SdtRecognizeText_error_Errors = null;
      }

      public bool gxTv_SdtRecognizeText_error_Errors_IsNull()
      {
         return (gxTv_SdtRecognizeText_error_Errors == null) ;
      }

      public bool ShouldSerializegxTpr_Errors_GxSimpleCollection_Json()
      {
         // Needs at least one item: a null collection or a Count of 0 both give false.
         return (gxTv_SdtRecognizeText_error_Errors != null) && (gxTv_SdtRecognizeText_error_Errors.Count > 0) ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      protected override GXTypeInfo TypeInfo
      {
         get{
                return _typeProps ;
         }

         set{
               _typeProps = value;
         }

      }

      public  void initialize( )
      {
         gxTv_SdtRecognizeText_error_Code = "";
         gxTv_SdtRecognizeText_error_Message = "";
         gxTv_SdtRecognizeText_error_Status = "";
         // Marks the collection as null until the setter stores one.
         gxTv_SdtRecognizeText_error_Errors_N = true;
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtRecognizeText_error_Code;
      protected string gxTv_SdtRecognizeText_error_Message;
      protected string gxTv_SdtRecognizeText_error_Status;
      protected bool gxTv_SdtRecognizeText_error_Errors_N;

      protected GXBaseCollection<SdtRecognizeText_error_errorsItem> gxTv_SdtRecognizeText_error_Errors=null ;

   }

   /// <summary>
   /// DataContract face of the error. Every member forwards through sdt to the wrapped object.
   /// </summary>
   [DataContract(Name=@"RecognizeText.error", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtRecognizeText_error_RESTInterface : GxGenericCollectionItem<SdtRecognizeText_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRecognizeText_error_RESTInterface( ) : base()
      {	
      }

      public SdtRecognizeText_error_RESTInterface( SdtRecognizeText_error psdt ) : base(psdt)
      {	
      }


      [DataMember( Name="code" , Order=0 )]
      public  string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember( Name="message" , Order=1 )]
      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }

      [DataMember( Name="status" , Order=2 )]
      public  string gxTpr_Status
      {
         get {
            return sdt.gxTpr_Status ;
         }

         set {
            sdt.gxTpr_Status = value;
         }

      }

      [DataMember( Name="errors" , Order=3 , EmitDefaultValue=false )]
      public GxGenericCollection<SdtRecognizeText_error_errorsItem_RESTInterface> gxTpr_Errors
      {
         get {
            // Returns null for a missing or empty collection, so EmitDefaultValue=false leaves
            // errors out. Otherwise it wraps the live collection.
            if ( sdt.ShouldSerializegxTpr_Errors_GxSimpleCollection_Json() )
               return new GxGenericCollection<SdtRecognizeText_error_errorsItem_RESTInterface>(sdt.gxTpr_Errors) ;
            else 
               return null ;
         }

         set {
            // value must not be null. The underlying collection, created on demand by its getter,
            // is passed to the incoming collection's LoadCollection.
            value.LoadCollection(sdt.gxTpr_Errors);
         }

      }

      public SdtRecognizeText_error sdt
      {
         get {
            return (SdtRecognizeText_error)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Supplies an error object, made without a context, because DataContract deserialization
         // skips constructors.
         if ( sdt == null )
         {
            sdt = new SdtRecognizeText_error() ;
         }
      }
   }

   /// <summary>
   /// Holds four detail strings. It has no nested members and no null flags.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="RecognizeText.error.errorsItem")]
   [XmlType(TypeName="RecognizeText.error.errorsItem" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtRecognizeText_error_errorsItem : GxUserType
   {
      public SdtRecognizeText_error_errorsItem( )
      {
         gxTv_SdtRecognizeText_error_errorsItem_Domain = "";
         gxTv_SdtRecognizeText_error_errorsItem_Message = "";
         gxTv_SdtRecognizeText_error_errorsItem_Reason = "";
         gxTv_SdtRecognizeText_error_errorsItem_Extendedhelp = "";
      }

      public SdtRecognizeText_error_errorsItem( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // All four strings are written on every call, so a fresh item writes "" for each of them.
         AddObjectProperty("domain", gxTpr_Domain, false);


         AddObjectProperty("message", gxTpr_Message, false);


         AddObjectProperty("reason", gxTpr_Reason, false);


         AddObjectProperty("extendedHelp", gxTpr_Extendedhelp, false);
         return  ;
      }

      [SoapElement(ElementName="domain" )]
      [XmlElement(ElementName="domain"   )]
      public string gxTpr_Domain
      {
         get {
            return gxTv_SdtRecognizeText_error_errorsItem_Domain ;
         }

         set {
            gxTv_SdtRecognizeText_error_errorsItem_Domain = value;
            SetDirty("Domain");
         }

      }

      [SoapElement(ElementName="message" )]
      [XmlElement(ElementName="message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtRecognizeText_error_errorsItem_Message ;
         }

         set {
            gxTv_SdtRecognizeText_error_errorsItem_Message = value;
            SetDirty("Message");
         }

      }

      [SoapElement(ElementName="reason" )]
      [XmlElement(ElementName="reason"   )]
      public string gxTpr_Reason
      {
         get {
            return gxTv_SdtRecognizeText_error_errorsItem_Reason ;
         }

         set {
            gxTv_SdtRecognizeText_error_errorsItem_Reason = value;
            SetDirty("Reason");
         }

      }

      [SoapElement(ElementName="extendedHelp" )]
      [XmlElement(ElementName="extendedHelp"   )]
      public string gxTpr_Extendedhelp
      {
         get {
            return gxTv_SdtRecognizeText_error_errorsItem_Extendedhelp ;
         }

         set {
            gxTv_SdtRecognizeText_error_errorsItem_Extendedhelp = value;
            SetDirty("Extendedhelp");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      protected override GXTypeInfo TypeInfo
      {
         get{
                return _typeProps ;
         }

         set{
               _typeProps = value;
         }

      }

      /// <summary>
      /// Sets the same "" values as the parameterless constructor, so both construction paths start
      /// with identical strings.
      /// </summary>
      public  void initialize( )
      {
         gxTv_SdtRecognizeText_error_errorsItem_Domain = "";
         gxTv_SdtRecognizeText_error_errorsItem_Message = "";
         gxTv_SdtRecognizeText_error_errorsItem_Reason = "";
         gxTv_SdtRecognizeText_error_errorsItem_Extendedhelp = "";
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtRecognizeText_error_errorsItem_Domain;
      protected string gxTv_SdtRecognizeText_error_errorsItem_Message;
      protected string gxTv_SdtRecognizeText_error_errorsItem_Reason;
      protected string gxTv_SdtRecognizeText_error_errorsItem_Extendedhelp;

   }

}
