/*
 * Holds two lists of long values, srcSentLen and transSentLen, each with a null flag, and
 * serializes them to XML, JSON and a DataContract REST form. Each list has two properties: the
 * _GxSimpleCollection one used by XML and SOAP, whose getter creates the list but records nothing,
 * and the plain one, whose getter and setter both clear the null flag and call SetDirty. The REST
 * wrapper converts the lists to string collections on output and back on input, and emits a list
 * only when it is non-null and has at least one element. ShouldSerializeSdtJson combines the two
 * per-list checks.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext
{
   [XmlRoot(ElementName="MSTranslation.MSTranItem.tranItem.sentLen")]
   [XmlType(TypeName="MSTranslation.MSTranItem.tranItem.sentLen" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtMSTranslation_MSTranItem_tranItem_sentLen : GxUserType
   {
      /// <summary>
      /// Unlike the context constructor, this one does not call initialize, so both _N flags keep
      /// the bool default false.
      /// </summary>
      public SdtMSTranslation_MSTranItem_tranItem_sentLen( )
      {
      }

      public SdtMSTranslation_MSTranItem_tranItem_sentLen( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Lazily allocated and static; no entries are ever added here, so JsonMap returns null for
      /// every key.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Writes a list whenever it is non-null, even if empty. Example: after only reading
      /// gxTpr_Srcsentlen, srcSentLen is an empty non-null list, so ToJSON emits it while
      /// ShouldSerializegxTpr_Srcsentlen_GxSimpleCollection_Json returns false.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen != null )
         {
            AddObjectProperty("srcSentLen", gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen, false);
         }
         if ( gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen != null )
         {
            AddObjectProperty("transSentLen", gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen, false);
         }
         return;
      }

      [SoapElement(ElementName="srcSentLen" )]
      [XmlArray(ElementName="srcSentLen"  )]
      [XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
      public GxSimpleCollection<long> gxTpr_Srcsentlen_GxSimpleCollection
      {
         // Creates an empty list on first read so XML serialization always has a list, but leaves
         // the _N flag and the dirty state unchanged.
         get {
            if ( gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen == null )
            {
               gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen = new GxSimpleCollection<long>();
            }
            return gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen ;
         }

         // Clears the null flag but, unlike gxTpr_Srcsentlen, does not call SetDirty.
         set {
            gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen_N = false;
            gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen = value;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<long> gxTpr_Srcsentlen
      {
         // Reading this property is enough to clear the null flag and call SetDirty, because
         // callers may add items to the returned list in place.
         get {
            if ( gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen == null )
            {
               gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen = new GxSimpleCollection<long>();
            }
            gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen_N = false;
            SetDirty("Srcsentlen");
            return gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen ;
         }

         set {
            gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen_N = false;
            gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen = value;
            SetDirty("Srcsentlen");
         }

      }

      /// <summary>
      /// Sets the flag before dropping the list, so both record null; a later read of either
      /// property recreates an empty list.
      /// </summary>
      public void gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen_SetNull( )
      {
         gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen_N = true;
         gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen = null;
         return  ;
      }

      /// <summary>
      /// Looks only at the reference, not at the _N flag, so a list set to null through a setter
      /// also counts as null here.
      /// </summary>
      public bool gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen_IsNull( )
      {
         if ( gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Requires at least one element: a list with zero elements is treated the same as a null one
      /// for REST and ShouldSerializeSdtJson.
      /// </summary>
      public bool ShouldSerializegxTpr_Srcsentlen_GxSimpleCollection_Json()
      {
         return gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen != null && gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen.Count > 0;
      }

      [SoapElement(ElementName="transSentLen" )]
      [XmlArray(ElementName="transSentLen"  )]
      [XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
      public GxSimpleCollection<long> gxTpr_Transsentlen_GxSimpleCollection
      {
         // Same lazy creation as the source list: an empty list appears on first read without
         // touching _N or SetDirty.
         get {
            if ( gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen == null )
            {
               gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen = new GxSimpleCollection<long>();
            }
            return gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen ;
         }

         set {
            gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen_N = false;
            gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen = value;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<long> gxTpr_Transsentlen
      {
         // As with the source list, a read marks the list present and dirty so that in-place edits
         // are recorded.
         get {
            if ( gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen == null )
            {
               gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen = new GxSimpleCollection<long>();
            }
            gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen_N = false;
            SetDirty("Transsentlen");
            return gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen ;
         }

         set {
            gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen_N = false;
            gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen = value;
            SetDirty("Transsentlen");
         }

      }

      /// <summary>
      /// Clears transSentLen the same way as the source list: flag true, reference null.
      /// </summary>
      public void gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen_SetNull( )
      {
         gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen_N = true;
         gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen = null;
         return  ;
      }

      public bool gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen_IsNull( )
      {
         if ( gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// True only for a non-null list with a Count above zero.
      /// </summary>
      public bool ShouldSerializegxTpr_Transsentlen_GxSimpleCollection_Json()
      {
         return gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen != null && gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen.Count > 0;
      }

      /// <summary>
      /// True when either list has elements; an object whose lists are both null or empty reports
      /// no content.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Srcsentlen_GxSimpleCollection_Json( ) || ShouldSerializegxTpr_Transsentlen_GxSimpleCollection_Json( );
      }

      override protected GXTypeInfo TypeInfo
      {
         get{
            return _typeProps ;
         }

         set{
            _typeProps = value;
         }

      }

      /// <summary>
      /// Sets both flags to true; the lists themselves stay null until first read or assigned.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen_N = true;
         gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen_N = true;
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private  static GXTypeInfo _typeProps;
      protected bool gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen_N ;
      protected bool gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen_N ;
      protected GxSimpleCollection<long> gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Srcsentlen=null ;
      protected GxSimpleCollection<long> gxTv_SdtMSTranslation_MSTranItem_tranItem_sentLen_Transsentlen=null ;
   }

   [DataContract(Name="MSTranslation.MSTranItem.tranItem.sentLen", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtMSTranslation_MSTranItem_tranItem_sentLen_RESTInterface : GxGenericCollectionItem<SdtMSTranslation_MSTranItem_tranItem_sentLen>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMSTranslation_MSTranItem_tranItem_sentLen_RESTInterface() : base()
      {
      }
      public SdtMSTranslation_MSTranItem_tranItem_sentLen_RESTInterface( SdtMSTranslation_MSTranItem_tranItem_sentLen psdt ) : base(psdt)
      {
      }
      #region Properties

      [DataMember( Name="srcSentLen", Order=0, EmitDefaultValue=false)]
      public  GxSimpleCollection<string> gxTpr_Srcsentlen
      {
         get {
            // Returns null when the list is null or empty, and EmitDefaultValue=false then leaves
            // srcSentLen out of the output; otherwise the longs go out as strings via
            // ToStringCollection.
            if ( sdt.ShouldSerializegxTpr_Srcsentlen_GxSimpleCollection_Json())  return sdt.gxTpr_Srcsentlen.ToStringCollection(10,0);  else return null;
         }

         set {
            // Goes through gxTpr_Srcsentlen, so the list is created if needed and marked present
            // and dirty before FromStringCollection loads the values.
            sdt.gxTpr_Srcsentlen.FromStringCollection(value);
         }

      }

      [DataMember( Name="transSentLen", Order=1, EmitDefaultValue=false)]
      public  GxSimpleCollection<string> gxTpr_Transsentlen
      {
         get {
            // Same rule as srcSentLen: null or empty lists produce null and the member is omitted.
            if ( sdt.ShouldSerializegxTpr_Transsentlen_GxSimpleCollection_Json())  return sdt.gxTpr_Transsentlen.ToStringCollection(10,0);  else return null;
         }

         set {
            // Reads through the marking getter, so transSentLen is flagged present and dirty
            // before the strings are loaded.
            sdt.gxTpr_Transsentlen.FromStringCollection(value);
         }

      }

      public   SdtMSTranslation_MSTranItem_tranItem_sentLen sdt
      {
         get {
            return (SdtMSTranslation_MSTranItem_tranItem_sentLen)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      #endregion

      /// <summary>
      /// Creates the wrapped object before deserialization sets members, because both setters call
      /// through sdt and constructors are not run in that process.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtMSTranslation_MSTranItem_tranItem_sentLen() ;
         }
      }
   }
}
