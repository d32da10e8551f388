/*
 * Models a dominant-language reply as a collection of language items plus an optional error
 * object, serialized to XML/SOAP through attributes and to JSON through ToJSON. Both parts start
 * null and are created the first time their property is read. ToJSON writes a part only while its
 * field is non-null. ShouldSerializeSdtJson reports the reply as worth writing only when the
 * collection holds at least one item or the error is present and reports itself as serializable.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.comprehend
{
   [XmlRoot(ElementName="DominantLanguageResponse")]
   [XmlType(TypeName="DominantLanguageResponse" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDominantLanguageResponse : GxUserType
   {
       /// <summary>
       /// Leaves both parts null and both _N flags false, since initialize is not run.
       /// </summary>
       public SdtDominantLanguageResponse( )
       {
          /* Constructor for serialization */
       }

       public SdtDominantLanguageResponse( IGxContext context )
       {
          this.context = context;
          initialize();
       }

       #region Json
       /// <summary>
       /// Built empty on first use, so JsonMap returns null for every key.
       /// </summary>
       private static Hashtable mapper;
       public override string JsonMap( string value )
       {
          if ( mapper == null )
          {
             mapper = new Hashtable();
          }
          return (string)mapper[value];
       }

       public override void ToJSON( )
       {
          ToJSON(true) ;
          return;
       }

       public override void ToJSON(bool includeState)
       {
          // Fields are read directly so that writing JSON does not create empty parts; an empty
          // but existing collection is still written here.
          if (gxTv_SdtDominantLanguageResponse_Languages != null)
          {
             AddObjectProperty("Languages", gxTv_SdtDominantLanguageResponse_Languages, false);
          }
          if (gxTv_SdtDominantLanguageResponse_Error != null)
          {
             AddObjectProperty("error", gxTv_SdtDominantLanguageResponse_Error, false);
          }
          return;
       }
       #endregion

       #region Properties

       /// <summary>
       /// In XML the collection appears as a Languages element with one LanguagesItem child per
       /// entry.
       /// </summary>
       [SoapElement(ElementName="Languages" )]
       [XmlArray(ElementName="Languages"  )]
       [XmlArrayItem(ElementName="LanguagesItem" , IsNullable=false )]
       public  GXBaseCollection<SdtDominantLanguageResponse_LanguagesItem> gxTpr_Languages
       { 
          get { 
             // On first read this creates an empty collection tagged with the item type name
             // "DominantLanguageResponse.LanguagesItem". Unlike the setter and the error getter,
             // it leaves the _N flag unchanged.
             if ( gxTv_SdtDominantLanguageResponse_Languages == null )
             {
                gxTv_SdtDominantLanguageResponse_Languages = new GXBaseCollection<SdtDominantLanguageResponse_LanguagesItem>( context, "DominantLanguageResponse.LanguagesItem", "");
             }
             SetDirty("Languages");
             return gxTv_SdtDominantLanguageResponse_Languages ;
          }

          set { 
             gxTv_SdtDominantLanguageResponse_Languages_N = false;
             gxTv_SdtDominantLanguageResponse_Languages = value;
             SetDirty("Languages");
          }

       }

       public void gxTv_SdtDominantLanguageResponse_Languages_SetNull()
       {
          gxTv_SdtDominantLanguageResponse_Languages_N = true;
          gxTv_SdtDominantLanguageResponse_Languages = null;
       }

       public bool gxTv_SdtDominantLanguageResponse_Languages_IsNull()
       {
          return (gxTv_SdtDominantLanguageResponse_Languages == null) ;
       }
       /// <summary>
       /// Needs at least one item, so an empty collection, even one created by a read, counts the
       /// same as null.
       /// </summary>
       public bool ShouldSerializegxTpr_Languages_GxSimpleCollection_Json()
       {
          return (gxTv_SdtDominantLanguageResponse_Languages != null && gxTv_SdtDominantLanguageResponse_Languages.Count > 0) ;
       }

       [SoapElement(ElementName="error" )]
       [XmlElement(ElementName="error"   )]
       public  SdtDominantLanguageResponse_error gxTpr_Error
       { 
          get { 
             if ( gxTv_SdtDominantLanguageResponse_Error == null )
             {
                // Reading creates an empty error bound to this context, which makes later
                // ShouldSerializegxTpr_Error_Json calls depend on that object rather than on a
                // null check.
                gxTv_SdtDominantLanguageResponse_Error = new SdtDominantLanguageResponse_error(context);
             }
             gxTv_SdtDominantLanguageResponse_Error_N = false;
             SetDirty("Error");
             return gxTv_SdtDominantLanguageResponse_Error ;
          }

          set { 
             gxTv_SdtDominantLanguageResponse_Error_N = false;
             gxTv_SdtDominantLanguageResponse_Error = value;
             SetDirty("Error");
          }

       }

       public void gxTv_SdtDominantLanguageResponse_Error_SetNull()
       {
          gxTv_SdtDominantLanguageResponse_Error_N = true;
          gxTv_SdtDominantLanguageResponse_Error = null;
       }

       public bool gxTv_SdtDominantLanguageResponse_Error_IsNull()
       {
          return (gxTv_SdtDominantLanguageResponse_Error == null) ;
       }
       public bool ShouldSerializegxTpr_Error_Json()
       {
          return gxTv_SdtDominantLanguageResponse_Error != null && gxTv_SdtDominantLanguageResponse_Error.ShouldSerializeSdtJson() ;
       }

       public override bool ShouldSerializeSdtJson( )
       {
          // True when either part has content. For example, with Languages read once (Count 0) and
          // the error still null, both checks fail and the reply is treated as empty.
          return ShouldSerializegxTpr_Languages_GxSimpleCollection_Json()  || ShouldSerializegxTpr_Error_Json() ;
       }

       #endregion

       [XmlIgnore]
       [SoapIgnore]
       protected override GXTypeInfo TypeInfo {
          get {
             return _typeProps ;
          }

          set {
             _typeProps = value ;
          }
       }

      public void initialize( )
      {
            // Sets both _N flags to true to match the null fields; only the constructor that takes
            // a context calls it.
            gxTv_SdtDominantLanguageResponse_Languages_N = true;
            gxTv_SdtDominantLanguageResponse_Error_N = true;
            return  ;
      }
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      /// <summary>
      /// Null-state flags kept apart from the fields: setters clear them, SetNull and initialize
      /// set them, and IsNull ignores them.
      /// </summary>
      protected bool gxTv_SdtDominantLanguageResponse_Languages_N ;
      protected bool gxTv_SdtDominantLanguageResponse_Error_N ;
      protected GeneXus.Utils.GXBaseCollection<SdtDominantLanguageResponse_LanguagesItem> gxTv_SdtDominantLanguageResponse_Languages=null ;
      protected SdtDominantLanguageResponse_error gxTv_SdtDominantLanguageResponse_Error=null ;

   }

}
