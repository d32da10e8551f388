/*
 * Holds one item of a structure as a serializable record: name, description, data type, a short
 * class code, metadata text, a formula, a collection flag and an indentation level. Each public
 * property reads and writes its backing field directly and reports every change through SetDirty.
 * ToJSON emits the same eight values under fixed JSON names, and the XmlElement and SoapElement
 * attributes give the element names used for XML and SOAP. The string fields start as empty
 * strings under either constructor, while the short and bool fields keep their defaults of 0 and
 * false.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra {
   [Serializable]
   [XmlType(TypeName =  "TRNStructItem" , Namespace = "Jalnora.NormeTra" )]
   [XmlRoot(ElementName = "TRNStructItem")]
   [XmlSerializerFormat]
   public class SdtTRNStruct_TRNStructItem : GxUserType
   {
      /// <summary>
      /// Shared by all instances and created on the first JsonMap call; nothing shown adds entries
      /// to it, so lookups through it return null.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtTRNStruct_TRNStructItem_Name ;
      protected string gxTv_SdtTRNStruct_TRNStructItem_Description ;
      protected string gxTv_SdtTRNStruct_TRNStructItem_Datatype ;
      protected short gxTv_SdtTRNStruct_TRNStructItem_Itemclass ;
      protected string gxTv_SdtTRNStruct_TRNStructItem_Itemmetadata ;
      protected string gxTv_SdtTRNStruct_TRNStructItem_Formula ;
      protected bool gxTv_SdtTRNStruct_TRNStructItem_Iscollection ;
      protected short gxTv_SdtTRNStruct_TRNStructItem_Indentation ;

      public SdtTRNStruct_TRNStructItem( )
      {
         gxTv_SdtTRNStruct_TRNStructItem_Name = "";
         gxTv_SdtTRNStruct_TRNStructItem_Description = "";
         gxTv_SdtTRNStruct_TRNStructItem_Datatype = "";
         gxTv_SdtTRNStruct_TRNStructItem_Itemmetadata = "";
         gxTv_SdtTRNStruct_TRNStructItem_Formula = "";
      }

      /// <summary>
      /// Stores the context on the base object and then sets the strings through initialize, so
      /// both constructors leave the same starting values.
      /// </summary>
      public SdtTRNStruct_TRNStructItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Returns the JSON name mapped for value, or null when the key is absent; Hashtable throws
      /// for a null key. The first call from any instance allocates the shared map.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// The parameterless overload forwards with includeState set to true.
      /// </summary>
      public  override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes all eight properties in a fixed order through the getters, so the output shows
      /// current values. The JSON names are the capitalised forms such as DataType and ItemClass,
      /// which differ in case from the names passed to SetDirty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Name", gxTpr_Name, false);
         AddObjectProperty("Description", gxTpr_Description, false);
         AddObjectProperty("DataType", gxTpr_Datatype, false);
         AddObjectProperty("ItemClass", gxTpr_Itemclass, false);
         AddObjectProperty("ItemMetadata", gxTpr_Itemmetadata, false);
         AddObjectProperty("Formula", gxTpr_Formula, false);
         AddObjectProperty("IsCollection", gxTpr_Iscollection, false);
         AddObjectProperty("Indentation", gxTpr_Indentation, false);
         return  ;
      }


      #endregion

      [ XmlElement( ElementName = "Name"   )]
      [ SoapElement( ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtTRNStruct_TRNStructItem_Name ;
         }

         set {
            gxTv_SdtTRNStruct_TRNStructItem_Name = value;
            SetDirty("Name");
         }

      }

      [ SoapElement( ElementName = "Description" )]
      [ XmlElement( ElementName = "Description"   )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtTRNStruct_TRNStructItem_Description ;
         }

         set {
            gxTv_SdtTRNStruct_TRNStructItem_Description = value;
            SetDirty("Description");
         }

      }

      [ SoapElement( ElementName = "DataType" )]
      [ XmlElement( ElementName = "DataType"   )]
      public string gxTpr_Datatype
      {
         get {
            return gxTv_SdtTRNStruct_TRNStructItem_Datatype ;
         }

         set {
            gxTv_SdtTRNStruct_TRNStructItem_Datatype = value;
            // The dirty key here is Datatype, while XML, SOAP and JSON use DataType; code that
            // checks dirty names must use this spelling.
            SetDirty("Datatype");
         }

      }

      [ XmlElement( ElementName = "ItemClass"   )]
      [ SoapElement( ElementName = "ItemClass" )]
      public short gxTpr_Itemclass
      {
         get {
            return gxTv_SdtTRNStruct_TRNStructItem_Itemclass ;
         }

         set {
            gxTv_SdtTRNStruct_TRNStructItem_Itemclass = value;
            SetDirty("Itemclass");
         }

      }

      [ XmlElement( ElementName = "ItemMetadata"   )]
      [ SoapElement( ElementName = "ItemMetadata" )]
      public string gxTpr_Itemmetadata
      {
         get {
            return gxTv_SdtTRNStruct_TRNStructItem_Itemmetadata ;
         }

         set {
            gxTv_SdtTRNStruct_TRNStructItem_Itemmetadata = value;
            SetDirty("Itemmetadata");
         }

      }

      [ XmlElement( ElementName = "Formula"   )]
      [ SoapElement( ElementName = "Formula" )]
      public string gxTpr_Formula
      {
         get {
            return gxTv_SdtTRNStruct_TRNStructItem_Formula ;
         }

         set {
            gxTv_SdtTRNStruct_TRNStructItem_Formula = value;
            SetDirty("Formula");
         }

      }

      [ SoapElement( ElementName = "IsCollection" )]
      [ XmlElement( ElementName = "IsCollection"   )]
      public bool gxTpr_Iscollection
      {
         get {
            return gxTv_SdtTRNStruct_TRNStructItem_Iscollection ;
         }

         set {
            gxTv_SdtTRNStruct_TRNStructItem_Iscollection = value;
            SetDirty("Iscollection");
         }

      }

      [ SoapElement( ElementName = "Indentation" )]
      [ XmlElement( ElementName = "Indentation"   )]
      public short gxTpr_Indentation
      {
         get {
            return gxTv_SdtTRNStruct_TRNStructItem_Indentation ;
         }

         set {
            gxTv_SdtTRNStruct_TRNStructItem_Indentation = value;
            SetDirty("Indentation");
         }

      }

      /// <summary>
      /// Returns true unconditionally, regardless of which fields have been set.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      /// <summary>
      /// Resets only the five string fields to empty. Itemclass, Iscollection and Indentation keep
      /// their current values, so calling this on an object already in use is not a full reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTRNStruct_TRNStructItem_Name = "";
         gxTv_SdtTRNStruct_TRNStructItem_Description = "";
         gxTv_SdtTRNStruct_TRNStructItem_Datatype = "";
         gxTv_SdtTRNStruct_TRNStructItem_Itemmetadata = "";
         gxTv_SdtTRNStruct_TRNStructItem_Formula = "";
         return  ;
      }
   }
}
