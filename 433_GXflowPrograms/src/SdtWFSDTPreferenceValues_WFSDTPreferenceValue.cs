/*
 * Holds one preference value (a value text, a description and a short sort order) for XML/SOAP
 * serialization, GeneXus JSON output and, via the wrapper class, DataContract REST serialization.
 * Setters store into protected fields and then call SetDirty with the field name. The wrapper
 * forwards each property to the wrapped item and creates a blank one when deserialization starts
 * with none. Neither constructor sets Order, so it starts at 0.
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
   [XmlRoot(ElementName="WFSDTPreferenceValue")]
   [XmlType(TypeName="WFSDTPreferenceValue", Namespace="GXflow_Stable")]
   [Serializable]
   public class SdtWFSDTPreferenceValues_WFSDTPreferenceValue : GxUserType
   {
      /// <summary>
      /// Constructor used by serializers: it sets both strings to empty, assigns no context and
      /// leaves Order at 0.
      /// </summary>
      public SdtWFSDTPreferenceValues_WFSDTPreferenceValue( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTPreferenceValues_WFSDTPreferenceValue_Value = "";

         gxTv_SdtWFSDTPreferenceValues_WFSDTPreferenceValue_Description = "";

      }

      /// <summary>
      /// Sets the context first and then resets the strings through initialize.
      /// </summary>
      public SdtWFSDTPreferenceValues_WFSDTPreferenceValue(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Static, so one table serves every instance.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Builds the table on the first call. A key not in the table comes back as null from the
      /// Hashtable indexer.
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
         AddObjectProperty("Value", gxTpr_Value, false);
         AddObjectProperty("Description", gxTpr_Description, false);
         AddObjectProperty("Order", gxTpr_Order, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtWFSDTPreferenceValues_WFSDTPreferenceValue_Value ;
         }

         set {
            gxTv_SdtWFSDTPreferenceValues_WFSDTPreferenceValue_Value = (string)(value);
            SetDirty("Value");
         }

      }

      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFSDTPreferenceValues_WFSDTPreferenceValue_Description ;
         }

         set {
            gxTv_SdtWFSDTPreferenceValues_WFSDTPreferenceValue_Description = (string)(value);
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="Order")]
      [XmlElement(ElementName="Order")]
      public short gxTpr_Order
      {
         get {
            return gxTv_SdtWFSDTPreferenceValues_WFSDTPreferenceValue_Order ;
         }

         set {
            // The value is already a short, so the cast leaves it unchanged before the field is
            // set and marked dirty.
            gxTv_SdtWFSDTPreferenceValues_WFSDTPreferenceValue_Order = (short)(value);
            SetDirty("Order");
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
      /// Backed by a static field, so a value set through one instance is seen by all.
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
      /// Resets only the two strings to empty; Order keeps its current value.
      /// </summary>
      public void initialize( )
      {
         /* String variables initialization */
         gxTv_SdtWFSDTPreferenceValues_WFSDTPreferenceValue_Value = "";

         gxTv_SdtWFSDTPreferenceValues_WFSDTPreferenceValue_Description = "";

         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected string gxTv_SdtWFSDTPreferenceValues_WFSDTPreferenceValue_Value;

      protected short gxTv_SdtWFSDTPreferenceValues_WFSDTPreferenceValue_Order;

      protected string gxTv_SdtWFSDTPreferenceValues_WFSDTPreferenceValue_Description;

   }

   #region Rest interface
   /// <summary>
   /// REST wrapper whose data lives in the wrapped item held by the generic base.
   /// IRequiresSessionState gives its ASP.NET requests session state.
   /// </summary>
   [GxJsonSerialization("wrapped")]
   [DataContractAttribute(Name="WFSDTPreferenceValue", Namespace="GXflow_Stable")]
   public class SdtWFSDTPreferenceValues_WFSDTPreferenceValue_RESTInterface : GxGenericCollectionItem<SdtWFSDTPreferenceValues_WFSDTPreferenceValue>, IRequiresSessionState
   {
      public SdtWFSDTPreferenceValues_WFSDTPreferenceValue_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps the given item itself, so writes through the wrapper change it.
      /// </summary>
      public SdtWFSDTPreferenceValues_WFSDTPreferenceValue_RESTInterface( SdtWFSDTPreferenceValues_WFSDTPreferenceValue psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMemberAttribute(Name="Value", Order=0)]
      public  string gxTpr_Value
      {
         get {
            return sdt.gxTpr_Value ;
         }

         set {
            sdt.gxTpr_Value = (string)(value);
         }

      }

      [DataMemberAttribute(Name="Description", Order=1)]
      public  string gxTpr_Description
      {
         get {
            // Description goes out with trailing blanks removed by StringUtil.RTrim, so a stored
            // "High  " becomes "High". The stored text is not changed, and the setter stores
            // incoming text as given.
            return StringUtil.RTrim( sdt.gxTpr_Description) ;
         }

         set {
            sdt.gxTpr_Description = (string)(value);
         }

      }

      [DataMemberAttribute(Name="Order", Order=2)]
      public short gxTpr_Order
      {
         get {
            return sdt.gxTpr_Order ;
         }

         set {
            sdt.gxTpr_Order = (short)(value);
         }

      }

      #endregion

      /// <summary>
      /// Casts the base Sdt to this item type, so an item of another type makes the getter throw.
      /// </summary>
      public SdtWFSDTPreferenceValues_WFSDTPreferenceValue sdt
      {
         get {
            return (SdtWFSDTPreferenceValues_WFSDTPreferenceValue)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so this runs before members are set and
      /// creates a blank item when none is wrapped.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTPreferenceValues_WFSDTPreferenceValue() ;
         }
      }
   }
   #endregion
}
