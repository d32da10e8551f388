/*
 * Holds one context entry: a name, a decimal lifespan count and a nested parameters object, with
 * JSON and XML/SOAP mappings but no REST wrapper. Name and lifespan are always written to JSON.
 * The parameters member is written once the nested object exists. The lifespan crosses XML as an
 * invariant-culture string through a second property over the same field. Reading gxTpr_Parameters
 * creates the nested object on demand, so a read alone makes it part of later JSON output.
 */
using System;
using System.Collections;
using System.Globalization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
using System.ServiceModel;
namespace GeneXus.Programs.chatbot.dialogflow
{
   [XmlRoot(ElementName="DialogflowResult.queryResult.outputContextsItem" )]
   [XmlType(TypeName="DialogflowResult.queryResult.outputContextsItem" , Namespace="Chatbot" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDialogflowResult_queryResult_outputContextsItem : GxUserType
   {
      /// <summary>
      /// Sets Name to empty but skips initialize, so the parameters null flag stays false and no
      /// context is stored.
      /// </summary>
      public SdtDialogflowResult_queryResult_outputContextsItem( )
      {
         gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Name = "";

      }

      /// <summary>
      /// Stores the context that is passed to the lazily created parameters object.
      /// </summary>
      public SdtDialogflowResult_queryResult_outputContextsItem(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Static and shared by every instance; nothing here adds entries, so each lookup in JsonMap
      /// returns null.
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
         ToJSON(true) ;
      }

      /// <summary>
      /// Example: a fresh instance writes name "" and lifespanCount 0, and writes no parameters
      /// member until the nested object exists.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("name", gxTpr_Name, false);

         AddObjectProperty("lifespanCount", gxTpr_Lifespancount, false);
         if ( gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters != null )
         {
            AddObjectProperty("parameters", gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters, false);
         }
         return;
      }

      [SoapElement(ElementName="name" )]
      [XmlElement(ElementName="name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Name ;
         }

         set {
            gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Name = value;
            SetDirty("Name");
         }

      }

      /// <summary>
      /// Example: a count of 5 becomes "5" and 2.5 becomes "2.5" under any current culture, so a
      /// comma-decimal locale does not change the text.
      /// </summary>
      [SoapElement(ElementName="lifespanCount" )]
      [XmlElement(ElementName="lifespanCount"   )]
      public string gxTpr_Lifespancount_double
      {
         get {
            return Convert.ToString( gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Lifespancount, CultureInfo.InvariantCulture);
         }

         // Parses through NumberUtil.Val and, unlike the gxTpr_Lifespancount setter, does not call
         // SetDirty.
         set {
            gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Lifespancount = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Hidden from XML because gxTpr_Lifespancount_double already maps this field to
      /// lifespanCount.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Lifespancount
      {
         get {
            return gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Lifespancount ;
         }

         set {
            gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Lifespancount = value;
            SetDirty("Lifespancount");
         }

      }

      [SoapElement(ElementName="parameters" )]
      [XmlElement(ElementName="parameters"   )]
      public SdtDialogflowResult_queryResult_outputContextsItem_parameters gxTpr_Parameters
      {
         // Builds the child with this instance's context when it is missing, clears the null flag
         // and marks Parameters dirty, so the getter never returns null.
         get {
            if ( gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters == null )
            {
               gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters = new SdtDialogflowResult_queryResult_outputContextsItem_parameters(context);
            }
            gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters_N = false;
            SetDirty("Parameters");
            return gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters ;
         }

         set {
            gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters_N = false;
            gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters = value;
            SetDirty("Parameters");
         }

      }

      /// <summary>
      /// Drops the child, so ToJSON skips parameters until the next read of gxTpr_Parameters.
      /// </summary>
      public void gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters_SetNull( )
      {
         gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters_N = true;
         gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters = null;
         return  ;
      }

      /// <summary>
      /// Tests only the reference and ignores the _N flag.
      /// </summary>
      public bool gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters_IsNull( )
      {
         if ( gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Combines the reference check with the child's own ShouldSerializeSdtJson; ToJSON above
      /// checks only the reference.
      /// </summary>
      public  bool ShouldSerializegxTpr_Parameters_Json( )
      {
               return (gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters != null) && ( gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters.ShouldSerializeSdtJson());
      }

      /// <summary>
      /// Always true, so this item counts as content even with an empty name and a zero lifespan.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #region Static TypeProps
      [SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps ; }
         set { _typeProps = value ; }
      }
      #endregion
      /// <summary>
      /// Lifespancount is left at the decimal default of zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Name = "";
         gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters_N = true;
         return  ;
      }

      #region private variables

      protected string gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Name;
      protected decimal gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Lifespancount;
      /// <summary>
      /// True after initialize or SetNull; false after a read or assignment through
      /// gxTpr_Parameters.
      /// </summary>
      protected bool gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters_N;
      protected SdtDialogflowResult_queryResult_outputContextsItem_parameters gxTv_SdtDialogflowResult_queryResult_outputContextsItem_Parameters=null;
      #endregion
   }
}
