/*
 * Holds one mapping row of three longs, OriginalAppId, OriginalValue and NewValue, for XML, JSON
 * and DataContract serialisation. SdtDP_IdMap2Levels_Map stores the values and reports each
 * assignment by name. SdtDP_IdMap2Levels_Map_RESTInterface wraps one instance and exchanges all
 * three numbers as text.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API.MySQL
{
   /// <summary>
   /// Serialised under the XML root and type name "Map" in the jalnora.security namespace.
   /// </summary>
   [XmlRoot(ElementName = "Map" )]
   [XmlType(TypeName = "Map" , Namespace = "jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDP_IdMap2Levels_Map : GxUserType
   {
      /// <summary>
      /// Since every field is a long, both constructors leave all three values at 0.
      /// </summary>
      public SdtDP_IdMap2Levels_Map( )
      {
      }

      public SdtDP_IdMap2Levels_Map( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Static and shared by all instances. It is created on first use and never filled, so
      /// JsonMap returns null for every name.
      /// </summary>
      private static Hashtable mapper;
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Emits OriginalAppId, OriginalValue and NewValue in that order, whatever includeState is.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("OriginalAppId", gxTv_SdtDP_IdMap2Levels_Map_Originalappid, false);
         AddObjectProperty("OriginalValue", gxTv_SdtDP_IdMap2Levels_Map_Originalvalue, false);
         AddObjectProperty("NewValue", gxTv_SdtDP_IdMap2Levels_Map_Newvalue, false);
         return  ;
      }

      /// <summary>
      /// Each setter stores the value and calls SetDirty with the lowercase-tailed name
      /// ("Originalappid"), which differs from the element name.
      /// </summary>
      [SoapElement(ElementName="OriginalAppId" )]
      [XmlElement(ElementName="OriginalAppId"   )]
      public long gxTpr_Originalappid
      {
         get {
            return gxTv_SdtDP_IdMap2Levels_Map_Originalappid ;
         }

         set {
            gxTv_SdtDP_IdMap2Levels_Map_Originalappid = (long)(value);
            SetDirty("Originalappid");
         }

      }

      [SoapElement(ElementName="OriginalValue" )]
      [XmlElement(ElementName="OriginalValue"   )]
      public long gxTpr_Originalvalue
      {
         get {
            return gxTv_SdtDP_IdMap2Levels_Map_Originalvalue ;
         }

         set {
            gxTv_SdtDP_IdMap2Levels_Map_Originalvalue = (long)(value);
            SetDirty("Originalvalue");
         }

      }

      [SoapElement(ElementName="NewValue" )]
      [XmlElement(ElementName="NewValue"   )]
      public long gxTpr_Newvalue
      {
         get {
            return gxTv_SdtDP_IdMap2Levels_Map_Newvalue ;
         }

         set {
            gxTv_SdtDP_IdMap2Levels_Map_Newvalue = (long)(value);
            SetDirty("Newvalue");
         }

      }

      /// <summary>
      /// Has nothing to reset, because the class holds no strings.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      protected long gxTv_SdtDP_IdMap2Levels_Map_Originalappid;
      protected long gxTv_SdtDP_IdMap2Levels_Map_Originalvalue;
      protected long gxTv_SdtDP_IdMap2Levels_Map_Newvalue;
   }

   /// <summary>
   /// The contract name is "DP_IdMap2Levels.Map", which differs from the XML type name "Map".
   /// </summary>
   [DataContract(Name = @"DP_IdMap2Levels.Map", Namespace = "jalnora.security")]
   public class SdtDP_IdMap2Levels_Map_RESTInterface : GxGenericCollectionItem<SdtDP_IdMap2Levels_Map>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDP_IdMap2Levels_Map_RESTInterface( ) : base()
      {
      }

      public SdtDP_IdMap2Levels_Map_RESTInterface( SdtDP_IdMap2Levels_Map psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Each number is formatted with length 12 and no decimals and then left-trimmed, so 15 is
      /// sent as "15".
      /// </summary>
      [DataMember(Name="OriginalAppId", Order=0)]
      public  string gxTpr_Originalappid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Originalappid), 12, 0)) ;
         }

         // Parses with '.' as the decimal separator and casts to long, so "15.7" stores 15.
         set {
            sdt.gxTpr_Originalappid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="OriginalValue", Order=1)]
      public  string gxTpr_Originalvalue
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Originalvalue), 12, 0)) ;
         }

         set {
            sdt.gxTpr_Originalvalue = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="NewValue", Order=2)]
      public  string gxTpr_Newvalue
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Newvalue), 12, 0)) ;
         }

         set {
            sdt.gxTpr_Newvalue = (long)(NumberUtil.Val( value, "."));
         }

      }


      /// <summary>
      /// Typed access to the wrapped object held by the base class.
      /// </summary>
      public SdtDP_IdMap2Levels_Map sdt
      {
         get {
            return (SdtDP_IdMap2Levels_Map)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialisation does not run constructors, so this creates the wrapped object
      /// before the string setters write into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDP_IdMap2Levels_Map() ;
         }
      }

   }
}
