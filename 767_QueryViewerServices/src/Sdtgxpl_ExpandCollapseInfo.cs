/*
 * Carries the expand/collapse state of one data field: the field name, a NullExpanded flag and a
 * nested Sdtgxpl_ExpandCollapseInfo_NotNullValues object. It is serialized to XML/SOAP, to GeneXus
 * JSON through ToJSON, and to REST JSON through Sdtgxpl_ExpandCollapseInfo_RESTInterface. Setters
 * record each change with SetDirty, and the nested object is created, with this instance's
 * context, on first read of gxTpr_Notnullvalues. The REST wrapper forwards each member to the
 * wrapped SDT and nests the inner object's own REST wrapper.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Xml;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;
using GeneXus.Application;
using System.Runtime.Serialization;


namespace QueryViewer.Services
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName="gxpl_ExpandCollapseInfo")]
   [XmlType(TypeName="gxpl_ExpandCollapseInfo" , Namespace="QueryViewerServices" )]
   [Serializable]
   public class Sdtgxpl_ExpandCollapseInfo : GxUserType
   {
      /// <summary>
      /// Serializer constructor: it only blanks DataField, so context is not assigned and the
      /// NotNullValues null flag stays false.
      /// </summary>
      public Sdtgxpl_ExpandCollapseInfo( )
      {
         /* Constructor for serialization */
         gxTv_Sdtgxpl_ExpandCollapseInfo_Datafield = "";

      }

      public Sdtgxpl_ExpandCollapseInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Static and lazily created; nothing in this class adds to it, so JsonMap returns null for
      /// any name.
      /// </summary>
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
         ToJSON( true) ;
         return;
      }

      /// <summary>
      /// DataField and NullExpanded are always written, and the nested object only when its field
      /// is already non-null. The field is read directly, so serializing never creates the nested
      /// object or marks it dirty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("DataField", gxTpr_Datafield, false);


         AddObjectProperty("NullExpanded", gxTpr_Nullexpanded, false);


         if ( gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues != null )
         {
            AddObjectProperty("NotNullValues", gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues, false);
         }
         return;
      }


      [SoapElement(ElementName="DataField" )]
      [XmlElement(ElementName="DataField"   )]
      public string gxTpr_Datafield
      {
         get {
            return gxTv_Sdtgxpl_ExpandCollapseInfo_Datafield ;
         }

         set {
            gxTv_Sdtgxpl_ExpandCollapseInfo_Datafield = (string)(value);
            SetDirty("Datafield");
         }

      }

      [SoapElement(ElementName="NullExpanded" )]
      [XmlElement(ElementName="NullExpanded"   )]
      public bool gxTpr_Nullexpanded
      {
         get {
            return gxTv_Sdtgxpl_ExpandCollapseInfo_Nullexpanded ;
         }

         set {
            gxTv_Sdtgxpl_ExpandCollapseInfo_Nullexpanded = value;
            SetDirty("Nullexpanded");
         }

      }

      /// <summary>
      /// One property serves both XML and code. A read creates the nested object when missing,
      /// clears the null flag and records it as dirty, so reading it for any purpose marks it
      /// present.
      /// </summary>
      [SoapElement(ElementName="NotNullValues" )]
      [XmlElement(ElementName="NotNullValues"  )]
      public Sdtgxpl_ExpandCollapseInfo_NotNullValues gxTpr_Notnullvalues
      {
         get {
            if ( gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues == null )
            {
               gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues = new Sdtgxpl_ExpandCollapseInfo_NotNullValues(context);
            }
            gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues_N = false;
            SetDirty("Notnullvalues");
            return gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues ;
         }

         set {
            gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues_N = false;
            gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues = value;
            SetDirty("Notnullvalues");
         }

      }

      public void gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues_SetNull( )
      {
         gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues_N = true;
         gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues = null;
         return  ;
      }

      /// <summary>
      /// Looks only at the field, so it turns false as soon as any read of gxTpr_Notnullvalues has
      /// created the nested object.
      /// </summary>
      public bool gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues_IsNull( )
      {
         return (gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues==null) ;
      }

      /// <summary>
      /// The nested ShouldSerializeSdtJson always returns true, so this reduces to a non-null test,
      /// with no emptiness rule as in the collection checks.
      /// </summary>
      public bool ShouldSerializegxTpr_Notnullvalues_Json()
      {
         return ((gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues!=null)&&(gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues.ShouldSerializeSdtJson())) ;
      }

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
      /// Resets DataField and the null flag but leaves NullExpanded and any existing nested object
      /// unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_ExpandCollapseInfo_Datafield = "";
         gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues_N = true;
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      protected string gxTv_Sdtgxpl_ExpandCollapseInfo_Datafield;

      protected bool gxTv_Sdtgxpl_ExpandCollapseInfo_Nullexpanded;

      protected bool gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues_N;
      protected Sdtgxpl_ExpandCollapseInfo_NotNullValues gxTv_Sdtgxpl_ExpandCollapseInfo_Notnullvalues=null ;
   }


    /// <summary>
    /// REST contract with member order DataField, NullExpanded, NotNullValues; only NotNullValues
    /// can be omitted, when its getter returns null.
    /// </summary>
    [DataContract(Name = @"gxpl_ExpandCollapseInfo", Namespace = "QueryViewerServices")]
    [GxJsonSerialization( "default" )]
    public class Sdtgxpl_ExpandCollapseInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_ExpandCollapseInfo>, System.Web.SessionState.IRequiresSessionState
    {
       public Sdtgxpl_ExpandCollapseInfo_RESTInterface( ) : base()
       {
       }

       public Sdtgxpl_ExpandCollapseInfo_RESTInterface( Sdtgxpl_ExpandCollapseInfo psdt ) : base(psdt)
       {
       }

       [DataMember( Name = "DataField" , Order = 0 )]


       public string gxTpr_Datafield
       {
          get {
             // Trailing blanks are trimmed on output only; the setter stores the value as given.
             return StringUtil.RTrim( sdt.gxTpr_Datafield) ;
          }

          set {
             sdt.gxTpr_Datafield = value;
          }

       }

       [DataMember( Name = "NullExpanded" , Order = 1 )]


       public bool gxTpr_Nullexpanded
       {
          get {
             return sdt.gxTpr_Nullexpanded ;
          }

          set {
             sdt.gxTpr_Nullexpanded = value;
          }

       }

       [DataMember( Name = "NotNullValues" , Order = 2 , EmitDefaultValue=false )]
       public Sdtgxpl_ExpandCollapseInfo_NotNullValues_RESTInterface gxTpr_Notnullvalues
       {
          // Each read builds a new REST wrapper around the nested SDT, obtained through
          // gxTpr_Notnullvalues, which marks it dirty.
          get {
             if ( sdt.ShouldSerializegxTpr_Notnullvalues_Json() ) return new Sdtgxpl_ExpandCollapseInfo_NotNullValues_RESTInterface(sdt.gxTpr_Notnullvalues);
             return null;
          }

          // Assigns the SDT held by the incoming wrapper; a null value throws
          // NullReferenceException.
          set {
             sdt.gxTpr_Notnullvalues = value.sdt;
          }

       }


       #region Original Implementation from smart device templates, on WCF interface compatibility we need an explicit cast

       public Sdtgxpl_ExpandCollapseInfo sdt
       {
           get
           {
              return (Sdtgxpl_ExpandCollapseInfo)Sdt;
           }

         set
         {
            Sdt = value;
         }
       }
       /// <summary>
       /// Creates the wrapped SDT before DataContract setters run, because that serializer skips
       /// constructors. The new object comes from the parameterless constructor, so its context is
       /// not assigned.
       /// </summary>
       [OnDeserializing]
       void checkSdt( StreamingContext ctx )
       {
          if ( sdt == null )
          {
             sdt = new Sdtgxpl_ExpandCollapseInfo() ;
          }
       }
       #endregion
    }

}
