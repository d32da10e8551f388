/*
 * Holds one organizational unit (its definition name, name and description) for XML/SOAP
 * serialization, GeneXus JSON output and, through the companion wrapper, DataContract REST
 * serialization. Each setter stores the value in its field and then calls SetDirty with the field
 * name. The wrapper forwards every read and write to the item it wraps and creates a blank item
 * when deserialization starts without one. Both constructors start the three strings as empty,
 * never null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTOrganizationalUnit")]
   [XmlType(TypeName="WFSDTOrganizationalUnit", Namespace="GXflow_Stable")]
   [Serializable]
   public class SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit : GxUserType
   {
      /// <summary>
      /// Constructor used by serializers: it sets the three strings to empty and assigns no
      /// context.
      /// </summary>
      public SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit_Definitionname = "";

         gxTv_SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit_Name = "";

         gxTv_SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit_Description = "";

      }

      /// <summary>
      /// Sets the context first; initialize then gives the same empty-string state as the
      /// parameterless constructor.
      /// </summary>
      public SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Static, so one table is shared by all instances.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Created empty on the first call. Any key missing from the table yields null from the
      /// Hashtable indexer, and that null is returned.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("DefinitionName", gxTpr_Definitionname, false);
         AddObjectProperty("Name", gxTpr_Name, false);
         AddObjectProperty("Description", gxTpr_Description, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="DefinitionName")]
      [XmlElement(ElementName="DefinitionName")]
      public string gxTpr_Definitionname
      {
         get {
            return gxTv_SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit_Definitionname ;
         }

         set {
            // The field is set before SetDirty is called, and the other setters repeat this order.
            gxTv_SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit_Definitionname = (string)(value);
            SetDirty("Definitionname");
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit_Name ;
         }

         set {
            gxTv_SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit_Name = (string)(value);
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit_Description ;
         }

         set {
            gxTv_SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit_Description = (string)(value);
            SetDirty("Description");
         }

      }

      #endregion

      /// <summary>
      /// Returns true for every instance.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      /// <summary>
      /// Stored in a static field, so a value set through one instance changes it for all.
      /// </summary>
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
      /// Resets all three string fields to empty; the context constructor relies on it for its
      /// starting state.
      /// </summary>
      public void initialize( )
      {
         /* String variables initialization */
         gxTv_SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit_Definitionname = "";

         gxTv_SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit_Name = "";

         gxTv_SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit_Description = "";

         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected string gxTv_SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit_Definitionname;

      protected string gxTv_SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit_Name;

      protected string gxTv_SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit_Description;

   }

   #region Rest interface
   /// <summary>
   /// REST wrapper. The item lives in the generic base class, and IRequiresSessionState gives the
   /// ASP.NET requests that use it access to session state.
   /// </summary>
   [GxJsonSerialization("wrapped")]
   [DataContractAttribute(Name="WFSDTOrganizationalUnit", Namespace="GXflow_Stable")]
   public class SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit_RESTInterface : GxGenericCollectionItem<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit>, IRequiresSessionState
   {
      public SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps the given item itself, so changes made through the wrapper show on that object.
      /// </summary>
      public SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit_RESTInterface( SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Order 0 to 2 matches the sequence written by ToJSON.
      /// </summary>
      [DataMemberAttribute(Name="DefinitionName", Order=0)]
      public  string gxTpr_Definitionname
      {
         get {
            return sdt.gxTpr_Definitionname ;
         }

         set {
            sdt.gxTpr_Definitionname = (string)(value);
         }

      }

      [DataMemberAttribute(Name="Name", Order=1)]
      public  string gxTpr_Name
      {
         get {
            return sdt.gxTpr_Name ;
         }

         set {
            sdt.gxTpr_Name = (string)(value);
         }

      }

      [DataMemberAttribute(Name="Description", Order=2)]
      public  string gxTpr_Description
      {
         get {
            return sdt.gxTpr_Description ;
         }

         set {
            sdt.gxTpr_Description = (string)(value);
         }

      }

      #endregion

      /// <summary>
      /// Casts the base Sdt to this item type, so an item of another type in the base makes the
      /// cast throw.
      /// </summary>
      public SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit sdt
      {
         get {
            return (SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// DataContractSerializer skips constructors, so this runs before members are read and
      /// creates a blank item when none is wrapped, giving the setters a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit() ;
         }
      }
   }
   #endregion
}
