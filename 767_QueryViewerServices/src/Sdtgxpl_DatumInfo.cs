/*
 * Defines a small record for one datum: a data field name, a visibility flag, a numeric position
 * and an axis object. It also defines a REST wrapper over the same instance. The record writes its
 * own JSON with all four values, leaving the axis out while it is null. The wrapper exposes only
 * the first three, and sends the position as a string.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.Client.Auth.OAuth;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Security;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace QueryViewer.Services
{
   [XmlRoot(ElementName="gxpl_DatumInfo")]
   [XmlType(TypeName="gxpl_DatumInfo" , Namespace="QueryViewerServices" )]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_DatumInfo : GxUserType
   {
      public Sdtgxpl_DatumInfo( )
      {
         /* Constructor for serialization */
         gxTv_Sdtgxpl_DatumInfo_Datafield = "";


      }

      /// <summary>
      /// Stores the context first, so that an axis created later by the lazy getter gets it. Then
      /// it empties the data field.
      /// </summary>
      public Sdtgxpl_DatumInfo( IGxContext context )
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
      }

      /// <summary>
      /// Writes DataField, Visible and Position. Axis is checked through its backing field, so an
      /// axis that was never read or set is omitted.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("DataField", gxTpr_Datafield, false);


         AddObjectProperty("Visible", gxTpr_Visible, false);


         AddObjectProperty("Position", gxTpr_Position, false);
         if ( gxTv_Sdtgxpl_DatumInfo_Axis != null )
         {
            AddObjectProperty("Axis", gxTv_Sdtgxpl_DatumInfo_Axis, false);
         }
         return  ;
      }
      [SoapElement(ElementName="DataField")]
      [XmlElement(ElementName="DataField")]
      public string gxTpr_Datafield
      {
         get {
            return gxTv_Sdtgxpl_DatumInfo_Datafield ;
         }

         set {
            gxTv_Sdtgxpl_DatumInfo_Datafield = (string)(value);
            SetDirty("Datafield");
         }

      }

      [SoapElement(ElementName="Visible")]
      [XmlElement(ElementName="Visible")]
      public bool gxTpr_Visible
      {
         get {
            return gxTv_Sdtgxpl_DatumInfo_Visible ;
         }

         set {
            gxTv_Sdtgxpl_DatumInfo_Visible = (bool)(value);
            SetDirty("Visible");
         }

      }

      [SoapElement(ElementName="Position")]
      [XmlElement(ElementName="Position")]
      public long gxTpr_Position
      {
         get {
            return gxTv_Sdtgxpl_DatumInfo_Position ;
         }

         set {
            gxTv_Sdtgxpl_DatumInfo_Position = (long)(value);
            SetDirty("Position");
         }

      }

      [SoapElement(ElementName="Axis")]
      [XmlElement(ElementName="Axis")]
      public Sdtgxpl_Field_Axis gxTpr_Axis
      {
         // The first read creates an empty axis. Unlike the setter, this does not call SetDirty,
         // yet the new axis will appear in later ToJSON output.
         get {
            if ( gxTv_Sdtgxpl_DatumInfo_Axis == null )
            {
               gxTv_Sdtgxpl_DatumInfo_Axis = new Sdtgxpl_Field_Axis(context);
            }
            return gxTv_Sdtgxpl_DatumInfo_Axis ;
         }

         set {
            gxTv_Sdtgxpl_DatumInfo_Axis = value;
            SetDirty("Axis");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         bool ret ;
         ret = true;
         return ret ;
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
      /// Only the data field is reset. Visible, Position and Axis keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_DatumInfo_Datafield = "";


         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;

      protected string gxTv_Sdtgxpl_DatumInfo_Datafield ;

      protected bool gxTv_Sdtgxpl_DatumInfo_Visible ;


      protected long gxTv_Sdtgxpl_DatumInfo_Position ;

      protected Sdtgxpl_Field_Axis gxTv_Sdtgxpl_DatumInfo_Axis = null;

   }

   /// <summary>
   /// The data contract lists DataField, Visible and Position only, so the axis neither reaches nor
   /// comes from REST JSON.
   /// </summary>
   [DataContract(Name="gxpl_DatumInfo", Namespace="QueryViewerServices")]
   [GxJsonSerialization("default")]
   public class Sdtgxpl_DatumInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_DatumInfo>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_DatumInfo_RESTInterface( ) : base()
      {
      }

      public Sdtgxpl_DatumInfo_RESTInterface( Sdtgxpl_DatumInfo psdt ) : base(psdt)
      {
      }

      [DataMember( Name="DataField" , Order=0 )]
      public  string gxTpr_Datafield
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Datafield) ;
         }

         set {
            sdt.gxTpr_Datafield = (string)(value);
         }

      }

      [DataMember( Name="Visible" , Order=1 )]
      public bool gxTpr_Visible
      {
         get {
            return sdt.gxTpr_Visible ;
         }

         set {
            sdt.gxTpr_Visible = value;
         }

      }

      [DataMember( Name="Position" , Order=2 )]
      public  string gxTpr_Position
      {
         get {
            // Formats the long as a number 12 characters wide with no decimals, then trims the
            // leading padding. For example, 42 becomes "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Position), 12, 0)) ;
         }

         set {
            // Parses the text with "." as the decimal separator, and the cast to long drops any
            // fraction.
            sdt.gxTpr_Position = (long)(NumberUtil.Val( value, "."));
         }

      }


      public Sdtgxpl_DatumInfo sdt
      {
         get {
            return (Sdtgxpl_DatumInfo)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Gives the data-contract serializer a wrapped object to fill before the member setters run,
      /// since that serializer does not call constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_DatumInfo() ;
         }
      }
   }
}
