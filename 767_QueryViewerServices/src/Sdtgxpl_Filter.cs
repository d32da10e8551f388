/*
 * Defines a filter on one data field: the field name, a flag for whether nulls are included, and
 * an optional nested NotNullValues object, plus a DataContract wrapper that exposes it to REST
 * callers. The nested child is created lazily on first read through gxTpr_Notnullvalues. ToJSON
 * writes the object through AddObjectProperty. The wrapper stores no data of its own and reads or
 * writes everything through the wrapped sdt.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace QueryViewer.Services
{
   [XmlRoot(ElementName = "gxpl_Filter")]
   [XmlType(TypeName =  "gxpl_Filter" , Namespace = "QueryViewerServices" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class Sdtgxpl_Filter : GxUserType
   {
      /// <summary>
      /// Sets only DataField and does not call initialize or assign context, so the NotNullValues
      /// null flag keeps its default of false here, while the context constructor sets it to true.
      /// </summary>
      public Sdtgxpl_Filter( )
      {
         /* Constructor for serialization */
         gxTv_Sdtgxpl_Filter_Datafield = "";
      }

      public Sdtgxpl_Filter( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by all instances and created on the first JsonMap call. A key the Hashtable does
      /// not hold yields null, so the cast returns null rather than throwing.
      /// </summary>
      static Hashtable mapper;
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
         ToJSON( true) ;
         return;
      }

      /// <summary>
      /// DataField and NullIncluded are always written, and NotNullValues only when the child
      /// exists. The field is tested directly because reading gxTpr_Notnullvalues would create an
      /// empty child as a side effect.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("DataField", gxTpr_Datafield, false);

         AddObjectProperty("NullIncluded", gxTpr_Nullincluded, false);

         if ( gxTv_Sdtgxpl_Filter_Notnullvalues != null )
         {
            AddObjectProperty("NotNullValues", gxTv_Sdtgxpl_Filter_Notnullvalues, false);
         }
         return;
      }

      [SoapElement(ElementName="DataField")]
      [XmlElement(ElementName="DataField"   )]
      public  string gxTpr_Datafield
      {
         get {
            return gxTv_Sdtgxpl_Filter_Datafield ;
         }

         set {
            gxTv_Sdtgxpl_Filter_Datafield = value;
            SetDirty("Datafield");
         }

      }

      [SoapElement(ElementName="NullIncluded")]
      [XmlElement(ElementName="NullIncluded"   )]
      public bool gxTpr_Nullincluded
      {
         get {
            return gxTv_Sdtgxpl_Filter_Nullincluded ;
         }

         set {
            gxTv_Sdtgxpl_Filter_Nullincluded = value;
            SetDirty("Nullincluded");
         }

      }

   [SoapElement(ElementName="NotNullValues")]
   [XmlElement(ElementName="NotNullValues")]
   public Sdtgxpl_Filter_NotNullValues gxTpr_Notnullvalues
   {
      // A read has effects: a missing child is created with this object's context, the null flag
      // is cleared and SetDirty is called. Merely reading the property therefore makes
      // NotNullValues non-null from then on.
      get {
         if ( gxTv_Sdtgxpl_Filter_Notnullvalues == null )
         {
            gxTv_Sdtgxpl_Filter_Notnullvalues = new Sdtgxpl_Filter_NotNullValues(context);
         }
         gxTv_Sdtgxpl_Filter_Notnullvalues_N = false;
         SetDirty("Notnullvalues");
         return gxTv_Sdtgxpl_Filter_Notnullvalues ;
      }

      set {
         gxTv_Sdtgxpl_Filter_Notnullvalues_N = false;
         gxTv_Sdtgxpl_Filter_Notnullvalues = value;
         SetDirty("Notnullvalues");
      }

   }

   public void gxTv_Sdtgxpl_Filter_Notnullvalues_SetNull( )
   {
      gxTv_Sdtgxpl_Filter_Notnullvalues_N = true;
      gxTv_Sdtgxpl_Filter_Notnullvalues = null;
      return  ;
   }

   /// <summary>
   /// Tests only the reference, not the _N flag, so once the getter has created a child this
   /// returns false even if nothing was assigned.
   /// </summary>
   public bool gxTv_Sdtgxpl_Filter_Notnullvalues_IsNull( )
   {
      return (gxTv_Sdtgxpl_Filter_Notnullvalues==null) ;
   }

   /// <summary>
   /// The child type in this program always returns true from ShouldSerializeSdtJson, so in
   /// practice this is a non-null test.
   /// </summary>
   public bool ShouldSerializegxTpr_Notnullvalues_Json( )
   {
      return (gxTv_Sdtgxpl_Filter_Notnullvalues != null) && gxTv_Sdtgxpl_Filter_Notnullvalues.ShouldSerializeSdtJson() ;
   }

      public override bool ShouldSerializeSdtJson( )
      {
          return true ;
      }



      #region Json

      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
         }
      }

      [XmlIgnore,SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;

      #endregion

      public void initialize( )
      {
         gxTv_Sdtgxpl_Filter_Datafield = "";
         gxTv_Sdtgxpl_Filter_Notnullvalues_N = true;
         return  ;
      }

      protected string gxTv_Sdtgxpl_Filter_Datafield ;
      protected bool gxTv_Sdtgxpl_Filter_Nullincluded ;
      protected bool gxTv_Sdtgxpl_Filter_Notnullvalues_N ;
      protected Sdtgxpl_Filter_NotNullValues gxTv_Sdtgxpl_Filter_Notnullvalues=null ;
   }

   /// <summary>
   /// REST view of a Sdtgxpl_Filter, in which DataMember Order fixes the element order as
   /// DataField, NullIncluded, NotNullValues.
   /// </summary>
   [DataContract(Name = @"gxpl_Filter", Namespace = "QueryViewerServices")]
   [GxJsonSerialization("default")]
   public class Sdtgxpl_Filter_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Filter>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_Filter_RESTInterface( ) : base()
      {
      }

      public Sdtgxpl_Filter_RESTInterface( Sdtgxpl_Filter psdt ) : base(psdt)
      {
      }

      [DataMemberAttribute(Name="DataField", Order=0)]
      public  string gxTpr_Datafield
      {
         get {
            // Trailing spaces are trimmed on output, so a stored "Country  " is returned as
            // "Country" while the stored value stays as it was.
            return StringUtil.RTrim( sdt.gxTpr_Datafield) ;
         }

         set {
            sdt.gxTpr_Datafield = value;
         }

      }

      [DataMemberAttribute(Name="NullIncluded", Order=1)]
      public bool gxTpr_Nullincluded
      {
         get {
            return sdt.gxTpr_Nullincluded ;
         }

         set {
            sdt.gxTpr_Nullincluded = value;
         }

      }

   [DataMemberAttribute(Name="NotNullValues", Order=2, EmitDefaultValue=false)]
   public Sdtgxpl_Filter_NotNullValues_RESTInterface gxTpr_Notnullvalues
   {
      get {
         // Returns a fresh wrapper around the child when it exists, otherwise null, which
         // EmitDefaultValue=false drops from the output.
         if (sdt.ShouldSerializegxTpr_Notnullvalues_Json())
            return new Sdtgxpl_Filter_NotNullValues_RESTInterface(sdt.gxTpr_Notnullvalues) ;
         else return null; 
      }

      set {
         // Dereferences value, so the caller must supply a non-null wrapper.
         sdt.gxTpr_Notnullvalues = value.sdt;
      }

   }


      public Sdtgxpl_Filter sdt
      {
         get { 
            return (Sdtgxpl_Filter)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so without this hook sdt would be null
      /// when the property setters run during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_Filter() ;
         }
      }

   }
}
