/*
 * Defines a data record describing one data field: its index, an aggregation text, the numerator
 * and denominator text and index used for averages, and three flags about average and client-side
 * formula roles. The first class keeps these ten values in protected fields. Each of its setters
 * stores the value and then calls SetDirty. ToJSON emits all ten values under PascalCase names.
 * The second class exposes the same ten values for REST through a wrapped instance of the first
 * class, turning the long indexes into text and trimming trailing spaces from strings on the way
 * out.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using QueryViewer.Services;
namespace QueryViewer.Services {
   /// <summary>
   /// XmlRoot and XmlType give the XML element and type a dotted name and a namespace, so the XML
   /// form does not depend on the C# class name.
   /// </summary>
   [XmlRoot(ElementName="gxpl_DataFieldsInfo.InfoItem" )]
   [XmlType(TypeName="gxpl_DataFieldsInfo.InfoItem" , Namespace="QueryViewerServices" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class Sdtgxpl_DataFieldsInfo_InfoItem : GxUserType
   {
      /// <summary>
      /// Static, so one GXTypeInfo is shared by every instance; setting TypeInfo on any instance
      /// changes it for all of them.
      /// </summary>
      [XmlIgnore][SoapIgnore]
      static GXTypeInfo _typeProps;
      /// <summary>
      /// Sets the four string fields to "" so their getters return empty text, not null; the long
      /// fields stay 0 and the bools stay false. XmlSerializer needs this public parameterless
      /// constructor.
      /// </summary>
      public Sdtgxpl_DataFieldsInfo_InfoItem( )
      {
         /* Constructor for serialization */
         gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Aggregation = "";

         gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagenumerator = "";

         gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagedenominator = "";

         gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Clientsideformula = "";

      }

      /// <summary>
      /// Keeps the given context and then runs initialize, which gives the same four strings their
      /// empty defaults.
      /// </summary>
      public Sdtgxpl_DataFieldsInfo_InfoItem(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Static lookup table shared by all instances and created on the first JsonMap call; a
      /// Hashtable lookup of a missing key returns null, so JsonMap yields null for such a key
      /// instead of throwing.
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

      /// <summary>
      /// Forwards to the overload with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Adds the ten values in a fixed order, under the same names the XmlElement attributes use,
      /// and passes false as the third argument each time.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("FieldNameIndex", gxTpr_Fieldnameindex, false);


         AddObjectProperty("Aggregation", gxTpr_Aggregation, false);


         AddObjectProperty("AverageNumerator", gxTpr_Averagenumerator, false);


         AddObjectProperty("AverageNumeratorFieldNameIndex", gxTpr_Averagenumeratorfieldnameindex, false);


         AddObjectProperty("AverageDenominator", gxTpr_Averagedenominator, false);


         AddObjectProperty("AverageDenominatorFieldNameIndex", gxTpr_Averagedenominatorfieldnameindex, false);


         AddObjectProperty("IsAverageComponent", gxTpr_Isaveragecomponent, false);


         AddObjectProperty("IsClientSideFormula", gxTpr_Isclientsideformula, false);


         AddObjectProperty("ClientSideFormula", gxTpr_Clientsideformula, false);


         AddObjectProperty("IsClientSideFormulaItem", gxTpr_Isclientsideformulaitem, false);

      }
      #region Properties

      /// <summary>
      /// SoapElement and XmlElement map this gxTpr_ property to the wire name FieldNameIndex; every
      /// property below follows the same pattern.
      /// </summary>
      [  SoapElement( ElementName = "FieldNameIndex" )]
      [  XmlElement( ElementName = "FieldNameIndex"   )]
      public long gxTpr_Fieldnameindex
      {
         get {
            return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Fieldnameindex ;
         }

         // Every setter stores first and then calls SetDirty with the property's suffix (here
         // "Fieldnameindex"), which differs in case from the JSON name "FieldNameIndex".
         set {
            gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Fieldnameindex = value;
            SetDirty("Fieldnameindex");
         }

      }

      [  SoapElement( ElementName = "Aggregation" )]
      [  XmlElement( ElementName = "Aggregation"   )]
      public string gxTpr_Aggregation
      {
         get {
            return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Aggregation ;
         }

         set {
            gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Aggregation = value;
            SetDirty("Aggregation");
         }

      }

      [  SoapElement( ElementName = "AverageNumerator" )]
      [  XmlElement( ElementName = "AverageNumerator"   )]
      public string gxTpr_Averagenumerator
      {
         get {
            return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagenumerator ;
         }

         set {
            gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagenumerator = value;
            SetDirty("Averagenumerator");
         }

      }

      [  SoapElement( ElementName = "AverageNumeratorFieldNameIndex" )]
      [  XmlElement( ElementName = "AverageNumeratorFieldNameIndex"   )]
      public long gxTpr_Averagenumeratorfieldnameindex
      {
         get {
            return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagenumeratorfieldnameindex ;
         }

         set {
            gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagenumeratorfieldnameindex = value;
            SetDirty("Averagenumeratorfieldnameindex");
         }

      }

      [  SoapElement( ElementName = "AverageDenominator" )]
      [  XmlElement( ElementName = "AverageDenominator"   )]
      public string gxTpr_Averagedenominator
      {
         get {
            return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagedenominator ;
         }

         set {
            gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagedenominator = value;
            SetDirty("Averagedenominator");
         }

      }

      [  SoapElement( ElementName = "AverageDenominatorFieldNameIndex" )]
      [  XmlElement( ElementName = "AverageDenominatorFieldNameIndex"   )]
      public long gxTpr_Averagedenominatorfieldnameindex
      {
         get {
            return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagedenominatorfieldnameindex ;
         }

         set {
            gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagedenominatorfieldnameindex = value;
            SetDirty("Averagedenominatorfieldnameindex");
         }

      }

      [  SoapElement( ElementName = "IsAverageComponent" )]
      [  XmlElement( ElementName = "IsAverageComponent"   )]
      public bool gxTpr_Isaveragecomponent
      {
         get {
            return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Isaveragecomponent ;
         }

         set {
            gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Isaveragecomponent = value;
            SetDirty("Isaveragecomponent");
         }

      }

      [  SoapElement( ElementName = "IsClientSideFormula" )]
      [  XmlElement( ElementName = "IsClientSideFormula"   )]
      public bool gxTpr_Isclientsideformula
      {
         get {
            return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Isclientsideformula ;
         }

         set {
            gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Isclientsideformula = value;
            SetDirty("Isclientsideformula");
         }

      }

      [  SoapElement( ElementName = "ClientSideFormula" )]
      [  XmlElement( ElementName = "ClientSideFormula"   )]
      public string gxTpr_Clientsideformula
      {
         get {
            return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Clientsideformula ;
         }

         set {
            gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Clientsideformula = value;
            SetDirty("Clientsideformula");
         }

      }

      [  SoapElement( ElementName = "IsClientSideFormulaItem" )]
      [  XmlElement( ElementName = "IsClientSideFormulaItem"   )]
      public bool gxTpr_Isclientsideformulaitem
      {
         get {
            return gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Isclientsideformulaitem ;
         }

         set {
            gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Isclientsideformulaitem = value;
            SetDirty("Isclientsideformulaitem");
         }

      }

   
      /// <summary>
      /// Returns true for every instance, with no condition.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Reads and writes the static _typeProps, so the value is per class, not per object.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps ;
         }

         set
         {
            _typeProps = value ;
         }
      }

      /// <summary>
      /// Resets only the four strings to ""; the long indexes and the bool flags keep whatever
      /// values they already hold.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Aggregation = "";
         gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagenumerator = "";
         gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagedenominator = "";
         gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Clientsideformula = "";
		   return  ;
      }



      #endregion

      #region Declaration

      /// <summary>
      /// The fields are protected, so a subclass that writes them directly skips the SetDirty call
      /// the public setters make.
      /// </summary>
      protected long gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Fieldnameindex;
      protected string gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Aggregation;
      protected string gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagenumerator;
      protected long gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagenumeratorfieldnameindex;
      protected string gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagedenominator;
      protected long gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Averagedenominatorfieldnameindex;
      protected bool gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Isaveragecomponent;
      protected bool gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Isclientsideformula;
      protected string gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Clientsideformula;
      protected bool gxTv_Sdtgxpl_DataFieldsInfo_InfoItem_Isclientsideformulaitem;
      #endregion
   }
   /// <summary>
   /// The DataContract name and namespace match the XmlType above, so the REST and XML forms use
   /// one type name. IRequiresSessionState is the ASP.NET marker that asks for read and write
   /// session access.
   /// </summary>
   [DataContract(Name = @"gxpl_DataFieldsInfo.InfoItem", Namespace = "QueryViewerServices")]
   [GxJsonSerialization("wrapped")]
   public class Sdtgxpl_DataFieldsInfo_InfoItem_RESTInterface : GxGenericCollectionItem<Sdtgxpl_DataFieldsInfo_InfoItem>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The wrapped instance is supplied later; checkSdt creates one during deserialization.
      /// </summary>
      public Sdtgxpl_DataFieldsInfo_InfoItem_RESTInterface(  ) : base()
      {	
      }

      /// <summary>
      /// Wraps the given instance by reference, so writes through this wrapper change the caller's
      /// object.
      /// </summary>
      public Sdtgxpl_DataFieldsInfo_InfoItem_RESTInterface( Sdtgxpl_DataFieldsInfo_InfoItem psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// Order values 0 to 9 fix the order in which members appear in DataContract output.
      /// </summary>
      [DataMember( Name = "FieldNameIndex", Order = 0 )]
      public  string gxTpr_Fieldnameindex
      {
         get { 
            // Formats the long with width 12 and no decimals, then LTrim removes the leading
            // padding; for 42 the result is "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Fieldnameindex), 12, 0));
         }

         set { 
            // Parses with "." as the decimal separator and then casts to long, and the cast drops
            // any fraction: if Val yields 3.7, the stored index is 3.
            sdt.gxTpr_Fieldnameindex = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "Aggregation", Order = 1 )]
      public  string gxTpr_Aggregation
      {
         get { 
            // RTrim applies only on output; the setter stores the text unchanged, so writing "abc
            // " reads back as "abc".
            return StringUtil.RTrim( sdt.gxTpr_Aggregation);
         }

         set { 
            sdt.gxTpr_Aggregation = (string)(value);
         }

      }

      [DataMember( Name = "AverageNumerator", Order = 2 )]
      public  string gxTpr_Averagenumerator
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Averagenumerator);
         }

         set { 
            sdt.gxTpr_Averagenumerator = (string)(value);
         }

      }

      [DataMember( Name = "AverageNumeratorFieldNameIndex", Order = 3 )]
      public  string gxTpr_Averagenumeratorfieldnameindex
      {
         get { 
            // Same formatting as FieldNameIndex: width 12, no decimals, left-trimmed.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Averagenumeratorfieldnameindex), 12, 0));
         }

         set { 
            sdt.gxTpr_Averagenumeratorfieldnameindex = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "AverageDenominator", Order = 4 )]
      public  string gxTpr_Averagedenominator
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Averagedenominator);
         }

         set { 
            sdt.gxTpr_Averagedenominator = (string)(value);
         }

      }

      [DataMember( Name = "AverageDenominatorFieldNameIndex", Order = 5 )]
      public  string gxTpr_Averagedenominatorfieldnameindex
      {
         get { 
            // Same formatting and parsing rules as the other two index properties.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Averagedenominatorfieldnameindex), 12, 0));
         }

         set { 
            sdt.gxTpr_Averagedenominatorfieldnameindex = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "IsAverageComponent", Order = 6 )]
      public  bool gxTpr_Isaveragecomponent
      {
         get { 
            // Bools pass straight through in both directions, with no conversion.
            return sdt.gxTpr_Isaveragecomponent;
         }

         set { 
            sdt.gxTpr_Isaveragecomponent = value;
         }

      }

      [DataMember( Name = "IsClientSideFormula", Order = 7 )]
      public  bool gxTpr_Isclientsideformula
      {
         get { 
            return sdt.gxTpr_Isclientsideformula;
         }

         set { 
            sdt.gxTpr_Isclientsideformula = value;
         }

      }

      [DataMember( Name = "ClientSideFormula", Order = 8 )]
      public  string gxTpr_Clientsideformula
      {
         get { 
            // Trailing spaces are removed on output, the same way as for Aggregation.
            return StringUtil.RTrim( sdt.gxTpr_Clientsideformula);
         }

         set { 
            sdt.gxTpr_Clientsideformula = (string)(value);
         }

      }

      [DataMember( Name = "IsClientSideFormulaItem", Order = 9 )]
      public  bool gxTpr_Isclientsideformulaitem
      {
         get { 
            return sdt.gxTpr_Isclientsideformulaitem;
         }

         set { 
            sdt.gxTpr_Isclientsideformulaitem = value;
         }

      }

      #endregion

      #region Helpers

      public Sdtgxpl_DataFieldsInfo_InfoItem sdt
      {
         get { 
            // Casts the base Sdt to the concrete type; an object of any other type in Sdt makes
            // this getter throw InvalidCastException.
            return (Sdtgxpl_DataFieldsInfo_InfoItem)Sdt;
         }

         set { 
            Sdt = value;
         }

      }
      /// <summary>
      /// DataContractSerializer does not run constructors, so sdt would be null when member setters
      /// run. Without this hook, which runs before any member is set, the first setter would throw
      /// NullReferenceException.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_DataFieldsInfo_InfoItem() ;
         }
      }

      #endregion
   }
}
