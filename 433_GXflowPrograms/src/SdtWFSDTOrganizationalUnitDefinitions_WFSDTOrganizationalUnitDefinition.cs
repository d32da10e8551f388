/*
 * Holds one organizational unit definition (five text fields and two flags) for XML/SOAP
 * serialization and GeneXus JSON output, and, through the companion wrapper class below, for
 * DataContract REST serialization. Every property setter first stores the value in its protected
 * field and then calls SetDirty with a field name, so changes are tracked field by field. The REST
 * wrapper keeps no data of its own: each of its properties reads or writes the wrapped item. When
 * deserialization starts with no item, the wrapper creates a blank one. Both constructors leave
 * the string fields empty rather than null.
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
   [XmlRoot(ElementName="WFSDTOrganizationalUnitDefinition")]
   [XmlType(TypeName="WFSDTOrganizationalUnitDefinition", Namespace="GXflow_Stable")]
   [Serializable]
   public class SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition : GxUserType
   {
      /// <summary>
      /// Constructor used by serializers: it sets the five string fields to empty strings but
      /// assigns no context, and Propagable and Determinant keep their default of false.
      /// </summary>
      public SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Name = "";

         gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Description = "";

         gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Type = "";

         gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Manager = "";

         gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Managername = "";

      }

      /// <summary>
      /// Stores the context first and then calls initialize, which gives the same empty-string
      /// starting state as the parameterless constructor.
      /// </summary>
      public SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Static, so one table is shared by every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Creates the table on the first call. The Hashtable indexer returns null for any key the
      /// table does not hold, and that null is cast to string and returned as is.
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
         // Delegates with includeState set to true.
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Name", gxTpr_Name, false);
         AddObjectProperty("Description", gxTpr_Description, false);
         AddObjectProperty("Type", gxTpr_Type, false);
         AddObjectProperty("Manager", gxTpr_Manager, false);
         AddObjectProperty("ManagerName", gxTpr_Managername, false);
         AddObjectProperty("Propagable", gxTpr_Propagable, false);
         AddObjectProperty("Determinant", gxTpr_Determinant, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Name ;
         }

         set {
            // The field is assigned before SetDirty is called, and every setter below follows the
            // same pattern with its own field name.
            gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Name = (string)(value);
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Description ;
         }

         set {
            gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Description = (string)(value);
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="Type")]
      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Type ;
         }

         set {
            gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Type = (string)(value);
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName="Manager")]
      [XmlElement(ElementName="Manager")]
      public string gxTpr_Manager
      {
         get {
            return gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Manager ;
         }

         set {
            gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Manager = (string)(value);
            SetDirty("Manager");
         }

      }

      [SoapElement(ElementName="ManagerName")]
      [XmlElement(ElementName="ManagerName")]
      public string gxTpr_Managername
      {
         get {
            return gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Managername ;
         }

         set {
            gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Managername = (string)(value);
            SetDirty("Managername");
         }

      }

      [SoapElement(ElementName="Propagable")]
      [XmlElement(ElementName="Propagable")]
      public bool gxTpr_Propagable
      {
         get {
            return gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Propagable ;
         }

         set {
            gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Propagable = (bool)(value);
            SetDirty("Propagable");
         }

      }

      [SoapElement(ElementName="Determinant")]
      [XmlElement(ElementName="Determinant")]
      public bool gxTpr_Determinant
      {
         get {
            return gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Determinant ;
         }

         set {
            gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Determinant = (bool)(value);
            SetDirty("Determinant");
         }

      }

      #endregion

      /// <summary>
      /// Returns true for every instance, whatever its field values.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      /// <summary>
      /// Backed by the static _typeProps, so a value set through any one instance is seen by all
      /// instances.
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
      /// Resets only the five string fields to empty. Propagable and Determinant keep their current
      /// values, so calling this on a used instance does not clear the flags.
      /// </summary>
      public void initialize( )
      {
         /* String variables initialization */
         gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Name = "";

         gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Description = "";

         gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Type = "";

         gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Manager = "";

         gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Managername = "";

         return  ;
      }

      /// <summary>
      /// Type metadata shared by the whole class and kept out of XML and SOAP output.
      /// </summary>
      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected string gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Name;

      protected string gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Description;

      protected string gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Type;

      protected string gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Manager;

      protected string gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Managername;

      protected bool gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Propagable;

      protected bool gxTv_SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_Determinant;

   }

   #region Rest interface
   /// <summary>
   /// DataContract wrapper used for REST. The wrapped item is held by the generic collection-item
   /// base, and IRequiresSessionState gives the ASP.NET requests that use it access to session
   /// state.
   /// </summary>
   [GxJsonSerialization("wrapped")]
   [DataContractAttribute(Name="WFSDTOrganizationalUnitDefinition", Namespace="GXflow_Stable")]
   public class SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_RESTInterface : GxGenericCollectionItem<SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition>, IRequiresSessionState
   {
      /// <summary>
      /// Leaves the wrapped item to the base class. When the DataContract serializer creates the
      /// wrapper, checkSdt supplies the item.
      /// </summary>
      public SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps the given item itself, so reads and writes through the wrapper act on that same
      /// object.
      /// </summary>
      public SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition_RESTInterface( SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Order values 0 to 6 fix the member sequence in the contract and match the order used by
      /// ToJSON.
      /// </summary>
      [DataMemberAttribute(Name="Name", Order=0)]
      public  string gxTpr_Name
      {
         get {
            return sdt.gxTpr_Name ;
         }

         set {
            sdt.gxTpr_Name = (string)(value);
         }

      }

      [DataMemberAttribute(Name="Description", Order=1)]
      public  string gxTpr_Description
      {
         get {
            return sdt.gxTpr_Description ;
         }

         set {
            sdt.gxTpr_Description = (string)(value);
         }

      }

      [DataMemberAttribute(Name="Type", Order=2)]
      public  string gxTpr_Type
      {
         get {
            // Returns the type with trailing blanks removed by StringUtil.RTrim, so a stored "Dept
            // " goes out as "Dept". The stored value is unchanged, and the setter stores incoming
            // text as given.
            return StringUtil.RTrim( sdt.gxTpr_Type) ;
         }

         set {
            sdt.gxTpr_Type = (string)(value);
         }

      }

      [DataMemberAttribute(Name="Manager", Order=3)]
      public  string gxTpr_Manager
      {
         get {
            return sdt.gxTpr_Manager ;
         }

         set {
            sdt.gxTpr_Manager = (string)(value);
         }

      }

      [DataMemberAttribute(Name="ManagerName", Order=4)]
      public  string gxTpr_Managername
      {
         get {
            return sdt.gxTpr_Managername ;
         }

         set {
            sdt.gxTpr_Managername = (string)(value);
         }

      }

      [DataMemberAttribute(Name="Propagable", Order=5)]
      public bool gxTpr_Propagable
      {
         // Reads and writes go straight to the wrapped item, so a write through the wrapper also
         // marks that field dirty.
         get {
            return sdt.gxTpr_Propagable ;
         }

         set {
            sdt.gxTpr_Propagable = value;
         }

      }

      [DataMemberAttribute(Name="Determinant", Order=6)]
      public bool gxTpr_Determinant
      {
         get {
            return sdt.gxTpr_Determinant ;
         }

         set {
            sdt.gxTpr_Determinant = value;
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt. The getter casts, so it throws if the base holds an
      /// item of another type.
      /// </summary>
      public SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition sdt
      {
         get {
            return (SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so sdt can be null when deserialization
      /// begins. This method runs before any member is set and creates a blank item for the
      /// property setters to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition() ;
         }
      }
   }
   #endregion
}
