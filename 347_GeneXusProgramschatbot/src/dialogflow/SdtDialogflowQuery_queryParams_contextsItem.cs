/*
 * Represents one context entry: a name, a numeric lifespan count and an optional parameters
 * object. The lifespan is held as a decimal; the XML view exposes it as an invariant-culture
 * string under "lifespanCount", while the decimal property itself is hidden from XML and SOAP. The
 * parameters object is created lazily and has a separate null flag: reading the property creates
 * it, SetNull clears both, and the JSON writer and REST wrapper test the field directly so that
 * serializing an entry does not create one. The REST wrapper, marked "wrapped" for JSON, forwards
 * name and parameters to the SDT and converts the lifespan to and from a fixed-decimal string.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Programs.chatbot.dialogflow
{
   [XmlRoot(ElementName = "DialogflowQuery.queryParams.contextsItem")]
   [XmlType(TypeName =  "DialogflowQuery.queryParams.contextsItem" , Namespace = "Chatbot" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDialogflowQuery_queryParams_contextsItem : GxUserType
   {
      /// <summary>
      /// Only the name is reset here; the parameters null flag keeps its default of false, whereas
      /// the context constructor's initialize sets it to true.
      /// </summary>
      public SdtDialogflowQuery_queryParams_contextsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_Name = "";
      }

      public SdtDialogflowQuery_queryParams_contextsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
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
         return;
      }

      /// <summary>
      /// Name and lifespan are always written; parameters only when the field already holds an
      /// object, and the field is read directly so no empty object is made just to be written.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("name", gxTpr_Name, false);
         AddObjectProperty("lifespanCount", gxTpr_Lifespancount, false);

         if ( gxTv_SdtDialogflowQuery_queryParams_contextsItem_Parameters != null )
         {
            AddObjectProperty("parameters", gxTv_SdtDialogflowQuery_queryParams_contextsItem_Parameters, false);
         }
         return;
      }
      #endregion

      #region Properties

      [  SoapElement( ElementName = "name" )]
      [  XmlElement( ElementName = "name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtDialogflowQuery_queryParams_contextsItem_Name ;
         }
         set {
            gxTv_SdtDialogflowQuery_queryParams_contextsItem_Name = value;
            SetDirty("Name");
         }
      }

      [  SoapElement( ElementName = "lifespanCount" )]
      [  XmlElement( ElementName = "lifespanCount"   )]
      public string gxTpr_Lifespancount_double
      {
         get {
            return Convert.ToString(gxTv_SdtDialogflowQuery_queryParams_contextsItem_Lifespancount, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtDialogflowQuery_queryParams_contextsItem_Lifespancount = NumberUtil.Val( value);
         }
      }

      [  XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Lifespancount
      {
         get {
            return gxTv_SdtDialogflowQuery_queryParams_contextsItem_Lifespancount ;
         }
         set {
            gxTv_SdtDialogflowQuery_queryParams_contextsItem_Lifespancount = value;
            SetDirty("Lifespancount");
         }
      }

      [  SoapElement( ElementName = "parameters" )]
      [  XmlElement( ElementName = "parameters"   )]
      public SdtDialogflowQuery_queryParams_contextsItem_parameters gxTpr_Parameters
      {
         get {
            // The first read builds a parameters object bound to this entry's context and clears
            // the null flag, so even a read-only access makes the member non-null from then on.
            if ( gxTv_SdtDialogflowQuery_queryParams_contextsItem_Parameters == null )
            {
               gxTv_SdtDialogflowQuery_queryParams_contextsItem_Parameters = new SdtDialogflowQuery_queryParams_contextsItem_parameters(context);
            }
            gxTv_SdtDialogflowQuery_queryParams_contextsItem_Parameters_N = false;
            SetDirty("Parameters");
            return gxTv_SdtDialogflowQuery_queryParams_contextsItem_Parameters ;
         }
         set {
            gxTv_SdtDialogflowQuery_queryParams_contextsItem_Parameters_N = false;
            gxTv_SdtDialogflowQuery_queryParams_contextsItem_Parameters = value;
            SetDirty("Parameters");
         }
      }

      public void gxTv_SdtDialogflowQuery_queryParams_contextsItem_Parameters_SetNull()
      {
         // Sets the flag and the field together so both say null; the next property read creates a
         // fresh object.
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_Parameters_N = true;
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_Parameters = null;
      }

      public bool gxTv_SdtDialogflowQuery_queryParams_contextsItem_Parameters_IsNull()
      {
         // Checks only the field; the flag is not consulted, so an entry built with the
         // parameterless constructor reports null here while its flag is false.
         if (gxTv_SdtDialogflowQuery_queryParams_contextsItem_Parameters == null)
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Parameters_Json()
      {
         // True only when a parameters object exists and that object agrees to be serialized; the
         // REST wrapper uses it to decide whether to emit the member.
         return gxTv_SdtDialogflowQuery_queryParams_contextsItem_Parameters != null && gxTv_SdtDialogflowQuery_queryParams_contextsItem_Parameters.ShouldSerializeSdtJson();;
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      #endregion

      #region Declaration
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtDialogflowQuery_queryParams_contextsItem_Name;
      protected decimal gxTv_SdtDialogflowQuery_queryParams_contextsItem_Lifespancount;
      protected bool gxTv_SdtDialogflowQuery_queryParams_contextsItem_Parameters_N;
      protected SdtDialogflowQuery_queryParams_contextsItem_parameters gxTv_SdtDialogflowQuery_queryParams_contextsItem_Parameters=null ;
      #endregion

      public void initialize( )
      {
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_Name = "";
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_Parameters_N = true;
         return  ;
      }

   }

   [DataContract(Name = @"DialogflowQuery.queryParams.contextsItem", Namespace = "Chatbot")]
   [GxJsonSerialization("wrapped")]
   public class SdtDialogflowQuery_queryParams_contextsItem_RESTInterface : GxGenericCollectionItem<SdtDialogflowQuery_queryParams_contextsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDialogflowQuery_queryParams_contextsItem_RESTInterface( ) : base()
      {
      }

      public SdtDialogflowQuery_queryParams_contextsItem_RESTInterface( SdtDialogflowQuery_queryParams_contextsItem psdt ) : base(psdt)
      {
      }

      #region Properties

      [DataMember( Name = "name", Order = 0)]
      public  string gxTpr_Name
      {
         get {
            return sdt.gxTpr_Name ;
         }
         set {
            sdt.gxTpr_Name= value;
         }
      }

      [DataMember( Name = "lifespanCount", Order = 1)]
      public  string gxTpr_Lifespancount
      {
         get {
            // Formats through StringUtil.Str with length 10 and 5 decimals, then LTrim strips the
            // leading blanks of that fixed-width result; the setter passes "." as the separator
            // argument to NumberUtil.Val when parsing the text back.
            return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Lifespancount, 10, 5));
         }
         set {
            sdt.gxTpr_Lifespancount = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name = "parameters", Order = 2, EmitDefaultValue = false)]
      public SdtDialogflowQuery_queryParams_contextsItem_parameters_RESTInterface gxTpr_Parameters
      {
         get {
            // Returns null when there is nothing to send; with EmitDefaultValue = false on the
            // member that null is left out of the output, and because the check reads the field,
            // the lazy getter is reached only when an object already exists.
            if (sdt.ShouldSerializegxTpr_Parameters_Json()) return new SdtDialogflowQuery_queryParams_contextsItem_parameters_RESTInterface(sdt.gxTpr_Parameters) ; 
            return null ;
         }
         set {
            sdt.gxTpr_Parameters = value.sdt;
         }
      }
      #endregion

      public SdtDialogflowQuery_queryParams_contextsItem sdt
      {
         get {
            return (SdtDialogflowQuery_queryParams_contextsItem)Sdt;
         }
         set {
            Sdt=value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Ensures sdt exists before member setters run, since data-contract deserialization
         // bypasses constructors.
         if ( sdt == null )
         {
            sdt = new SdtDialogflowQuery_queryParams_contextsItem() ;
         }
      }
   }
}
