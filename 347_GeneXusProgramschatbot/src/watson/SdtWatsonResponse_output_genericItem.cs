/*
 * Holds one generic output item and serializes it to JSON, XML/SOAP and a DataContract REST form.
 * Its fields are response_type, text, title and a list of SdtSuggestion objects. The three strings
 * are always written. The suggestion list lives in a lazily created GXBaseCollection that two
 * properties share, one for XML and one for code. ToJSON writes the list whenever it exists, even
 * when empty, while the REST wrapper omits it unless it holds at least one item.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
namespace GeneXus.Programs.chatbot.watson {
[XmlType(TypeName =  "WatsonResponse.output.genericItem" , Namespace = "Chatbot" )]
[XmlRoot(ElementName = "WatsonResponse.output.genericItem")]
[Serializable]
[XmlSerializerFormat]
public class SdtWatsonResponse_output_genericItem : GxUserType
{
   /// <summary>
   /// Sets only the three strings. Unlike initialize, it leaves Suggestions_N at its default of
   /// false.
   /// </summary>
   public SdtWatsonResponse_output_genericItem( )
   {
      /* Constructor for serialization */
      gxTv_SdtWatsonResponse_output_genericItem_Response_type = "";
      gxTv_SdtWatsonResponse_output_genericItem_Text = "";
      gxTv_SdtWatsonResponse_output_genericItem_Title = "";

   }

   public SdtWatsonResponse_output_genericItem( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   private static Hashtable mapper;
   public override string JsonMap( string value )
   {
      if (mapper == null)
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value]; ;
   }

   public override void ToJSON( )
   {
      ToJSON(true) ;
      return;
   }

   /// <summary>
   /// A fresh item yields response_type, text and title as empty strings and no suggestions key.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("response_type", gxTpr_Response_type, false);


      AddObjectProperty("text", gxTpr_Text, false);


      AddObjectProperty("title", gxTpr_Title, false);

      // Tests only for null, so an allocated but empty collection is written here even though the
      // REST view would leave it out.
      if ( gxTv_SdtWatsonResponse_output_genericItem_Suggestions != null )
      {
         AddObjectProperty("suggestions", gxTv_SdtWatsonResponse_output_genericItem_Suggestions, false);
      }
      return;
   }

   [SoapElement(ElementName="response_type" )]
   [XmlElement(ElementName="response_type"   )]
   public string gxTpr_Response_type
   {
      get {
         return gxTv_SdtWatsonResponse_output_genericItem_Response_type ;
      }

      set {
         gxTv_SdtWatsonResponse_output_genericItem_Response_type = value;
         SetDirty("Response_type");
      }

   }

   [SoapElement(ElementName="text" )]
   [XmlElement(ElementName="text"   )]
   public string gxTpr_Text
   {
      get {
         return gxTv_SdtWatsonResponse_output_genericItem_Text ;
      }

      set {
         gxTv_SdtWatsonResponse_output_genericItem_Text = value;
         SetDirty("Text");
      }

   }

   [SoapElement(ElementName="title" )]
   [XmlElement(ElementName="title"   )]
   public string gxTpr_Title
   {
      get {
         return gxTv_SdtWatsonResponse_output_genericItem_Title ;
      }

      set {
         gxTv_SdtWatsonResponse_output_genericItem_Title = value;
         SetDirty("Title");
      }

   }

   /// <summary>
   /// This is the XML serializer's accessor, and items are written as Item elements. It allocates
   /// the collection when absent but, unlike gxTpr_Suggestions, neither clears the null flag nor
   /// calls SetDirty on read.
   /// </summary>
   [SoapElement(ElementName="suggestions")]
	[XmlArray(ElementName="suggestions"), XmlArrayItemAttribute(ElementName="Item", IsNullable=false )]
   public GXBaseCollection<SdtSuggestion> gxTpr_Suggestions_GXBaseCollection
   {
      get {
         if ( gxTv_SdtWatsonResponse_output_genericItem_Suggestions == null )
         {
            gxTv_SdtWatsonResponse_output_genericItem_Suggestions = new GXBaseCollection<SdtSuggestion>(context, "Suggestion", "");
         }
         return gxTv_SdtWatsonResponse_output_genericItem_Suggestions ;
      }
      set {
         gxTv_SdtWatsonResponse_output_genericItem_Suggestions_N = false;
         gxTv_SdtWatsonResponse_output_genericItem_Suggestions = value;
      }

   }
   /// <summary>
   /// Code-facing accessor for the same field. Each read creates the list if needed, clears the
   /// null flag and calls SetDirty, so touching it makes ToJSON emit suggestions.
   /// </summary>
   [SoapIgnore]
   [XmlIgnore]
   public GXBaseCollection<SdtSuggestion> gxTpr_Suggestions
   {
      get {
         if ( gxTv_SdtWatsonResponse_output_genericItem_Suggestions == null )
         {
            gxTv_SdtWatsonResponse_output_genericItem_Suggestions = new GXBaseCollection<SdtSuggestion>(context, "Suggestion", "");
         }
         gxTv_SdtWatsonResponse_output_genericItem_Suggestions_N = false;
         SetDirty("Suggestions");
         return gxTv_SdtWatsonResponse_output_genericItem_Suggestions ;
      }
      set {
         gxTv_SdtWatsonResponse_output_genericItem_Suggestions_N = false;
         gxTv_SdtWatsonResponse_output_genericItem_Suggestions = value;
         SetDirty("Suggestions");
      }

   }

   /// <summary>
   /// Dropping the list makes both ToJSON and the REST view omit suggestions until a getter
   /// recreates it.
   /// </summary>
   public void gxTv_SdtWatsonResponse_output_genericItem_Suggestions_SetNull( )
   {
      gxTv_SdtWatsonResponse_output_genericItem_Suggestions_N = true;
      gxTv_SdtWatsonResponse_output_genericItem_Suggestions = null;
   }

   public bool gxTv_SdtWatsonResponse_output_genericItem_Suggestions_IsNull( )
   {
      return (gxTv_SdtWatsonResponse_output_genericItem_Suggestions==null) ;
   }

   /// <summary>
   /// Requires at least one item: a null list and a list with Count 0 both return false.
   /// </summary>
   public bool ShouldSerializegxTpr_Suggestions_GXBaseCollection_Json( )
   {
      return (gxTv_SdtWatsonResponse_output_genericItem_Suggestions!= null) && (gxTv_SdtWatsonResponse_output_genericItem_Suggestions.Count > 0) ;
   }

   /// <summary>
   /// Always true, so a containing object counts this item as content.
   /// </summary>
   public override bool ShouldSerializeSdtJson()
   {
      return true ;
   }

   protected override GXTypeInfo TypeInfo
   {
      get {
         return _typeProps ;
      }
      set {
         _typeProps = value ;
      }
   }

   /// <summary>
   /// Resets the strings and sets the suggestions null flag. It does not touch the collection field
   /// itself.
   /// </summary>
   public  void initialize( )
   {
      gxTv_SdtWatsonResponse_output_genericItem_Response_type = "";
      gxTv_SdtWatsonResponse_output_genericItem_Text = "";
      gxTv_SdtWatsonResponse_output_genericItem_Title = "";
      gxTv_SdtWatsonResponse_output_genericItem_Suggestions_N = true;
      return  ;
   }



   [SoapIgnore]
   [XmlIgnore]
   private static GXTypeInfo _typeProps ;
   protected string gxTv_SdtWatsonResponse_output_genericItem_Response_type ;
   protected string gxTv_SdtWatsonResponse_output_genericItem_Text ;
   protected string gxTv_SdtWatsonResponse_output_genericItem_Title ;
   protected bool gxTv_SdtWatsonResponse_output_genericItem_Suggestions_N ;
   protected GXBaseCollection<SdtSuggestion> gxTv_SdtWatsonResponse_output_genericItem_Suggestions=null ;
}
/// <summary>
/// Wraps an item from the base class. The three strings are always present, and suggestions appear
/// only when non-empty. Its GxJsonSerialization argument is wrapped, where the other REST wrappers
/// here use default.
/// </summary>
[DataContract(Name = @"WatsonResponse.output.genericItem", Namespace = "Chatbot")]
[GxJsonSerialization("wrapped")]
public class SdtWatsonResponse_output_genericItem_RESTInterface : GxGenericCollectionItem<SdtWatsonResponse_output_genericItem>, System.Web.SessionState.IRequiresSessionState
{
   public SdtWatsonResponse_output_genericItem_RESTInterface( ) : base()
   {
   }

   public SdtWatsonResponse_output_genericItem_RESTInterface( SdtWatsonResponse_output_genericItem psdt ) : base(psdt)
   {
   }

   #region Rest Properties
   [DataMember(Name="response_type", Order=0)]
   public  string gxTpr_Response_type
   {
      get{
         return sdt.gxTpr_Response_type;
      }

      set{
         sdt.gxTpr_Response_type = value;
      }

   }

   [DataMember(Name="text", Order=1)]
   public  string gxTpr_Text
   {
      get{
         return sdt.gxTpr_Text;
      }

      set{
         sdt.gxTpr_Text = value;
      }

   }

   [DataMember(Name="title", Order=2)]
   public  string gxTpr_Title
   {
      get{
         return sdt.gxTpr_Title;
      }

      set{
         sdt.gxTpr_Title = value;
      }

   }

   [DataMember(Name="suggestions", Order=3, EmitDefaultValue=false)]
   public GxGenericCollection<SdtSuggestion_RESTInterface> gxTpr_Suggestions
   {
      get {
         // Builds a new wrapper collection over the SDT list on each read. The ShouldSerialize
         // check runs first, so the lazy getter never allocates a list only for it to be skipped.
         if (sdt.ShouldSerializegxTpr_Suggestions_GXBaseCollection_Json() ) return new GxGenericCollection<SdtSuggestion_RESTInterface>(sdt.gxTpr_Suggestions);
         else return null;
      }

      set {
         // Passes the SDT's list to value.LoadCollection, creating the list first if it is absent.
         // The incoming value must be non-null.
         value.LoadCollection(sdt.gxTpr_Suggestions);
      }

   }


   #endregion

   #region Rest inside object

   #endregion

   public SdtWatsonResponse_output_genericItem sdt
   {
      get { 
         return (SdtWatsonResponse_output_genericItem)Sdt;
      }

      set { 
         Sdt = value;
      }

   }

   /// <summary>
   /// DataContract deserialization skips constructors, so this supplies a parameterless-constructed
   /// item before the member setters need sdt.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtWatsonResponse_output_genericItem() ;
      }
   }
}
}
