/*
 * Holds one subtotals grid as eight collections and carries it to XML, SOAP and JSON: string lists
 * for data fields, aggregations, average numerators and denominators, a bool list, a list of
 * client-side formula objects, a list of long column indexes and a list of row objects. Each
 * collection sits in a backing field that starts null and is created empty the first time any
 * accessor reads it, and a paired bool flag records whether the member counts as null. The XML and
 * SOAP serializers go through the attribute-marked properties, while the program goes through the
 * ignored gxTpr_ accessors, which also clear the flag and report the member name to SetDirty.
 * ToJSON and ShouldSerializeSdtJson look only at the backing fields, so members never touched stay
 * out of JSON.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Script.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Metadata;
using System.ServiceModel;
namespace QueryViewer.Services
{
   /// <summary>
   /// These attributes fix the serialized element name gxpl_SubtotalsGrid and the
   /// QueryViewerServices namespace independently of the class name, so editing these strings
   /// changes the serialized form while renaming the class does not.
   /// </summary>
   [XmlType(TypeName ="gxpl_SubtotalsGrid", Namespace ="QueryViewerServices")]
   [XmlRoot(ElementName ="gxpl_SubtotalsGrid")]
   [XmlSerializerFormat]
   [Serializable]
   public class Sdtgxpl_SubtotalsGrid : GxUserType
   {
      /// <summary>
      /// Does not call initialize, so every null flag keeps the C# default of false and no context
      /// is stored by this constructor.
      /// </summary>
      public Sdtgxpl_SubtotalsGrid( )
      {
      }

      /// <summary>
      /// Stores the context that is later handed to the ClientSideFormulas and Rows collections
      /// when they are created on demand, then calls initialize so every null flag starts true.
      /// </summary>
      public Sdtgxpl_SubtotalsGrid(  IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// Static, so one map is shared by all instances; it is created empty on the first JsonMap
      /// call and nothing in this class adds entries to it.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         // A Hashtable indexer returns null for a key it does not hold, so any name not in the map
         // yields null, and casting that null to string is legal.
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Forwards with includeState set to true, so both overloads write the same properties.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return;
      }

      /// <summary>
      /// Adds one JSON property per collection in a fixed order, DataFields first and Rows last,
      /// and skips any whose backing field is still null. A created but empty list is still
      /// written, unlike ShouldSerializeSdtJson, which ignores empty ones; for example, after one
      /// read of gxTpr_Rows, Rows is written as an empty list.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Datafields != null )
         {
            AddObjectProperty("DataFields", gxTv_Sdtgxpl_SubtotalsGrid_Datafields, false);
         }
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Aggregations != null )
         {
            AddObjectProperty("Aggregations", gxTv_Sdtgxpl_SubtotalsGrid_Aggregations, false);
         }
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators != null )
         {
            AddObjectProperty("AverageNumerators", gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators, false);
         }
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators != null )
         {
            AddObjectProperty("AverageDenominators", gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators, false);
         }
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula != null )
         {
            AddObjectProperty("IsClientSideFormula", gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula, false);
         }
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas != null )
         {
            AddObjectProperty("ClientSideFormulas", gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas, false);
         }
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes != null )
         {
            AddObjectProperty("ColumnIndexes", gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes, false);
         }
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Rows != null )
         {
            AddObjectProperty("Rows", gxTv_Sdtgxpl_SubtotalsGrid_Rows, false);
         }
         return;
      }
      #endregion

      #region Properties

      /// <summary>
      /// XML and SOAP form of DataFields: a DataFields element with one Item child per string, and
      /// items declared non-nullable.
      /// </summary>
      [SoapElement(ElementName="DataFields" )]
      [XmlArray(ElementName="DataFields"   )]
      [XmlArrayItem(ElementName="Item"  , IsNullable=false )]
      public GxSimpleCollection<String> gxTpr_Datafields_GxSimpleCollection
      {
         // Builds an empty list on demand but, unlike gxTpr_Datafields, leaves the null flag
         // unchanged and does not call SetDirty, so serializer access is not recorded as a change.
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Datafields == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Datafields = new GxSimpleCollection<String>();
            }
            return gxTv_Sdtgxpl_SubtotalsGrid_Datafields;
         }
         // Clears the null flag but does not mark the member dirty, so a value assigned on this
         // path is not reported to SetDirty.
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Datafields_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Datafields = value;
         }
      }

      /// <summary>
      /// Accessor for program code over the same backing list; hidden from XML and SOAP so the list
      /// is not written a second time under another name.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<String> gxTpr_Datafields
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Datafields == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Datafields = new GxSimpleCollection<String>();
            }
            // Even a plain read clears the null flag and marks the member dirty, since the caller
            // receives the live list and can change it in place without going through the setter.
            gxTv_Sdtgxpl_SubtotalsGrid_Datafields_N = false;
            SetDirty("Datafields");
            return gxTv_Sdtgxpl_SubtotalsGrid_Datafields ;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Datafields_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Datafields = value;
            SetDirty("Datafields");
         }
      }

      /// <summary>
      /// Sets the flag and drops the list; the next read through either property builds a new empty
      /// list, and only the gxTpr_ getter clears the flag again.
      /// </summary>
      public void gxTv_Sdtgxpl_SubtotalsGrid_Datafields_SetNull( )
      {
         gxTv_Sdtgxpl_SubtotalsGrid_Datafields_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Datafields = null;
      }

      /// <summary>
      /// Tests only the reference, not the flag: after the XML getter has created the list, this
      /// returns false even though the flag may still be true.
      /// </summary>
      public bool gxTv_Sdtgxpl_SubtotalsGrid_Datafields_IsNull( )
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Datafields==null) ;
      }

      /// <summary>
      /// True only when the list exists and holds at least one item, so null and empty both give
      /// false; ShouldSerializeSdtJson combines this with the other seven checks.
      /// </summary>
      public bool ShouldSerializegxTpr_Datafields_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Datafields != null && gxTv_Sdtgxpl_SubtotalsGrid_Datafields.Count > 0) ;
      }

      /// <summary>
      /// Aggregations repeat the DataFields pattern with their own backing field, flag and dirty
      /// name.
      /// </summary>
      [SoapElement(ElementName="Aggregations" )]
      [XmlArray(ElementName="Aggregations"   )]
      [XmlArrayItem(ElementName="Item"  , IsNullable=false )]
      public GxSimpleCollection<String> gxTpr_Aggregations_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Aggregations == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Aggregations = new GxSimpleCollection<String>();
            }
            return gxTv_Sdtgxpl_SubtotalsGrid_Aggregations;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Aggregations_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Aggregations = value;
         }
      }

      /// <summary>
      /// Same rules as gxTpr_Datafields: reading creates the list if needed, clears the flag and
      /// reports the member to SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<String> gxTpr_Aggregations
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Aggregations == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Aggregations = new GxSimpleCollection<String>();
            }
            gxTv_Sdtgxpl_SubtotalsGrid_Aggregations_N = false;
            SetDirty("Aggregations");
            return gxTv_Sdtgxpl_SubtotalsGrid_Aggregations ;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Aggregations_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Aggregations = value;
            SetDirty("Aggregations");
         }
      }

      public void gxTv_Sdtgxpl_SubtotalsGrid_Aggregations_SetNull( )
      {
         gxTv_Sdtgxpl_SubtotalsGrid_Aggregations_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Aggregations = null;
      }

      public bool gxTv_Sdtgxpl_SubtotalsGrid_Aggregations_IsNull( )
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Aggregations==null) ;
      }

      public bool ShouldSerializegxTpr_Aggregations_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Aggregations != null && gxTv_Sdtgxpl_SubtotalsGrid_Aggregations.Count > 0) ;
      }

      /// <summary>
      /// AverageNumerators repeat the same pattern; the dirty name uses the lower-case form
      /// Averagenumerators rather than the element name.
      /// </summary>
      [SoapElement(ElementName="AverageNumerators" )]
      [XmlArray(ElementName="AverageNumerators"   )]
      [XmlArrayItem(ElementName="Item"  , IsNullable=false )]
      public GxSimpleCollection<String> gxTpr_Averagenumerators_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators = new GxSimpleCollection<String>();
            }
            return gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<String> gxTpr_Averagenumerators
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators = new GxSimpleCollection<String>();
            }
            gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators_N = false;
            SetDirty("Averagenumerators");
            return gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators ;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators = value;
            SetDirty("Averagenumerators");
         }
      }

      public void gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators_SetNull( )
      {
         gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators = null;
      }

      public bool gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators_IsNull( )
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators==null) ;
      }

      public bool ShouldSerializegxTpr_Averagenumerators_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators != null && gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators.Count > 0) ;
      }

      /// <summary>
      /// AverageDenominators repeat the same pattern, with the dirty name Averagedenominators.
      /// </summary>
      [SoapElement(ElementName="AverageDenominators" )]
      [XmlArray(ElementName="AverageDenominators"   )]
      [XmlArrayItem(ElementName="Item"  , IsNullable=false )]
      public GxSimpleCollection<String> gxTpr_Averagedenominators_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators = new GxSimpleCollection<String>();
            }
            return gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<String> gxTpr_Averagedenominators
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators = new GxSimpleCollection<String>();
            }
            gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators_N = false;
            SetDirty("Averagedenominators");
            return gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators ;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators = value;
            SetDirty("Averagedenominators");
         }
      }

      public void gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators_SetNull( )
      {
         gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators = null;
      }

      public bool gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators_IsNull( )
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators==null) ;
      }

      public bool ShouldSerializegxTpr_Averagedenominators_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators != null && gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators.Count > 0) ;
      }

      /// <summary>
      /// Same pattern over a bool list; each value is written as an Item child of
      /// IsClientSideFormula.
      /// </summary>
      [SoapElement(ElementName="IsClientSideFormula" )]
      [XmlArray(ElementName="IsClientSideFormula"   )]
      [XmlArrayItem(ElementName="Item"  , IsNullable=false )]
      public GxSimpleCollection<bool> gxTpr_Isclientsideformula_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula = new GxSimpleCollection<bool>();
            }
            return gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<bool> gxTpr_Isclientsideformula
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula = new GxSimpleCollection<bool>();
            }
            gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula_N = false;
            SetDirty("Isclientsideformula");
            return gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula ;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula = value;
            SetDirty("Isclientsideformula");
         }
      }

      public void gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula_SetNull( )
      {
         gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula = null;
      }

      public bool gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula_IsNull( )
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula==null) ;
      }

      public bool ShouldSerializegxTpr_Isclientsideformula_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula != null && gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula.Count > 0) ;
      }

      /// <summary>
      /// Unlike the other members, ClientSideFormulas has a single property used by XML, SOAP and
      /// program code alike; its items are written as ClientSideFormula elements instead of Item.
      /// </summary>
      [SoapElement(ElementName="ClientSideFormulas" )]
      [XmlArray(ElementName="ClientSideFormulas"   )]
      [XmlArrayItem(ElementName="ClientSideFormula"  , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_SubtotalsGrid_ClientSideFormula> gxTpr_Clientsideformulas
      {
         // Builds a GXBaseCollection with the stored context and the type name
         // gxpl_SubtotalsGrid.ClientSideFormula, and marks the member dirty. Unlike the other
         // gxTpr_ getters it leaves the null flag as it was, so a list created here after
         // initialize still has its flag set.
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas = new GXBaseCollection<Sdtgxpl_SubtotalsGrid_ClientSideFormula>( context, "gxpl_SubtotalsGrid.ClientSideFormula", "");
            }
            SetDirty("Clientsideformulas");
            return gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas ;
         }
         // Setter behaves like the others: it clears the flag and reports Clientsideformulas to
         // SetDirty.
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas = value;
            SetDirty("Clientsideformulas");
         }
      }

      public void gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas_SetNull( )
      {
         gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas = null;
      }

      public bool gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas_IsNull( )
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas==null) ;
      }

      /// <summary>
      /// Applies the same non-null and non-empty test to the formula object list;
      /// ShouldSerializeSdtJson calls it under this exact name.
      /// </summary>
      public bool ShouldSerializegxTpr_Clientsideformulas_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas != null && gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas.Count > 0) ;
      }

      /// <summary>
      /// ColumnIndexes follow the DataFields pattern over a list of long values, each written as an
      /// Item child.
      /// </summary>
      [SoapElement(ElementName="ColumnIndexes" )]
      [XmlArray(ElementName="ColumnIndexes"   )]
      [XmlArrayItem(ElementName="Item"  , IsNullable=false )]
      public GxSimpleCollection<long> gxTpr_Columnindexes_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes = new GxSimpleCollection<long>();
            }
            return gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<long> gxTpr_Columnindexes
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes = new GxSimpleCollection<long>();
            }
            gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes_N = false;
            SetDirty("Columnindexes");
            return gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes ;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes = value;
            SetDirty("Columnindexes");
         }
      }

      public void gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes_SetNull( )
      {
         gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes = null;
      }

      public bool gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes_IsNull( )
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes==null) ;
      }

      public bool ShouldSerializegxTpr_Columnindexes_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes != null && gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes.Count > 0) ;
      }

      /// <summary>
      /// XML and SOAP form of Rows: a Rows element with one Item child per Sdtgxpl_SubtotalsRow.
      /// </summary>
      [SoapElement(ElementName="Rows" )]
      [XmlArray(ElementName="Rows"   )]
      [XmlArrayItem(ElementName="Item"  , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_SubtotalsRow> gxTpr_Rows_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Rows == null )
            {
               // Object lists are built with the stored context and the type name
               // gxpl_SubtotalsRow, unlike the simple lists, which take no arguments.
               gxTv_Sdtgxpl_SubtotalsGrid_Rows = new GXBaseCollection<Sdtgxpl_SubtotalsRow>( context, "gxpl_SubtotalsRow", "");
            }
            return gxTv_Sdtgxpl_SubtotalsGrid_Rows;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Rows_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Rows = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Sdtgxpl_SubtotalsRow> gxTpr_Rows
      {
         // Same as the other gxTpr_ getters: reading creates the list if needed, clears the flag
         // and reports Rows to SetDirty.
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Rows == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Rows = new GXBaseCollection<Sdtgxpl_SubtotalsRow>( context, "gxpl_SubtotalsRow", "");
            }
            gxTv_Sdtgxpl_SubtotalsGrid_Rows_N = false;
            SetDirty("Rows");
            return gxTv_Sdtgxpl_SubtotalsGrid_Rows ;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Rows_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Rows = value;
            SetDirty("Rows");
         }
      }

      public void gxTv_Sdtgxpl_SubtotalsGrid_Rows_SetNull( )
      {
         gxTv_Sdtgxpl_SubtotalsGrid_Rows_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Rows = null;
      }

      public bool gxTv_Sdtgxpl_SubtotalsGrid_Rows_IsNull( )
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Rows==null) ;
      }

      /// <summary>
      /// True only for a Rows list that exists and is non-empty.
      /// </summary>
      public bool ShouldSerializegxTpr_Rows_GXBaseCollection_Json()
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Rows != null && gxTv_Sdtgxpl_SubtotalsGrid_Rows.Count > 0) ;
      }

      /// <summary>
      /// True when at least one of the eight collections is non-null and non-empty; the || chain
      /// stops at the first true result. Example: all null except Rows holding two rows gives seven
      /// false checks and then true. If all eight lists have been created but are empty, the result
      /// is false, even though ToJSON would still write eight empty lists.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return (
               ShouldSerializegxTpr_Datafields_GxSimpleCollection_Json()||ShouldSerializegxTpr_Aggregations_GxSimpleCollection_Json()||ShouldSerializegxTpr_Averagenumerators_GxSimpleCollection_Json()||ShouldSerializegxTpr_Averagedenominators_GxSimpleCollection_Json()||ShouldSerializegxTpr_Isclientsideformula_GxSimpleCollection_Json()||ShouldSerializegxTpr_Clientsideformulas_GxSimpleCollection_Json()||ShouldSerializegxTpr_Columnindexes_GxSimpleCollection_Json()||ShouldSerializegxTpr_Rows_GXBaseCollection_Json());
      }
      #endregion
      #region Extra code
      #endregion

      #region Constructing fields
      /// <summary>
      /// One null flag per collection: initialize sets all of them, the setters and most gxTpr_
      /// getters clear them, and the SetNull methods set them again.
      /// </summary>
      protected bool gxTv_Sdtgxpl_SubtotalsGrid_Datafields_N ;
      protected bool gxTv_Sdtgxpl_SubtotalsGrid_Aggregations_N ;
      protected bool gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators_N ;
      protected bool gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators_N ;
      protected bool gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula_N ;
      protected bool gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas_N ;
      protected bool gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes_N ;
      protected bool gxTv_Sdtgxpl_SubtotalsGrid_Rows_N ;

      /// <summary>
      /// Static, so a single type-metadata value is shared by every instance and reached through
      /// the TypeInfo override below.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      /// <summary>
      /// Backing lists start null; every accessor creates them on demand, while ToJSON and the
      /// ShouldSerialize checks treat null as absent.
      /// </summary>
      protected GxSimpleCollection<String> gxTv_Sdtgxpl_SubtotalsGrid_Datafields = null ;
      protected GxSimpleCollection<String> gxTv_Sdtgxpl_SubtotalsGrid_Aggregations = null ;
      protected GxSimpleCollection<String> gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators = null ;
      protected GxSimpleCollection<String> gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators = null ;
      protected GxSimpleCollection<bool> gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula = null ;
      protected GXBaseCollection<Sdtgxpl_SubtotalsGrid_ClientSideFormula> gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas = null ;
      protected GxSimpleCollection<long> gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes = null ;
      protected GXBaseCollection<Sdtgxpl_SubtotalsRow> gxTv_Sdtgxpl_SubtotalsGrid_Rows = null ;


      #endregion

      #region Stubs
      /// <summary>
      /// Routes the base class TypeInfo to the static field, so assigning it through any instance
      /// changes it for all of them.
      /// </summary>
      protected override GeneXus.Utils.GXTypeInfo TypeInfo { get => _typeProps; set => _typeProps = value; }

      /// <summary>
      /// Sets every null flag but leaves the backing lists alone, so a list that already exists
      /// stays in place and its IsNull method still returns false.
      /// </summary>
      public void initialize()
      {
	 gxTv_Sdtgxpl_SubtotalsGrid_Datafields_N = true;
	 gxTv_Sdtgxpl_SubtotalsGrid_Aggregations_N = true;
	 gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators_N = true;
	 gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators_N = true;
	 gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula_N = true;
	 gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas_N = true;
	 gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes_N = true;
	 gxTv_Sdtgxpl_SubtotalsGrid_Rows_N = true;
         return  ;
      }

      #endregion
   }
}
