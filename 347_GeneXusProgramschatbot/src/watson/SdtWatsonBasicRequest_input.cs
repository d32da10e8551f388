/*
 * Holds the input part of a basic request, a single text string, and writes it as the JSON
 * property text. It always reports content, so a parent emits it whenever it exists.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
namespace GeneXus.Programs.chatbot.watson {
[XmlType(TypeName =  "WatsonBasicRequest.input" , Namespace = "Chatbot" )]
[XmlRoot(ElementName = "WatsonBasicRequest.input")]
[Serializable]
[XmlSerializerFormat]
public class SdtWatsonBasicRequest_input : GxUserType
{
   /// <summary>
   /// Starts Text as an empty string, so serializing a new object yields an empty text rather than
   /// null. The context constructor reaches the same state through initialize.
   /// </summary>
   public SdtWatsonBasicRequest_input( )
   {
      /* Constructor for serialization */
      gxTv_SdtWatsonBasicRequest_input_Text = "";
   }

   public SdtWatsonBasicRequest_input( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   private static Hashtable mapper;
   public override string JsonMap( string value )
   {
      if (mapper == null)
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

   public override void ToJSON(bool includeState)
   {
      // Text is written unconditionally, whether empty or not.
      AddObjectProperty("text", gxTpr_Text, false);
      return;
   }

   [SoapElement(ElementName="text" )]
   [XmlElement(ElementName="text"   )]
   public string gxTpr_Text
   {
      get {
         return gxTv_SdtWatsonBasicRequest_input_Text ;
      }

      set {
         gxTv_SdtWatsonBasicRequest_input_Text = value;
         SetDirty("Text");
      }

   }

   /// <summary>
   /// Always true, so SdtWatsonBasicRequest.ShouldSerializegxTpr_Input_Json depends only on whether
   /// the input object exists.
   /// </summary>
   public override bool ShouldSerializeSdtJson()
   {
      return true ;
   }

   /// <summary>
   /// Backed by a static field shared by every instance of this type.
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

   public  void initialize( )
   {
      gxTv_SdtWatsonBasicRequest_input_Text = "";

      return  ;
   }



   [SoapIgnore]
   [XmlIgnore]
   private static GXTypeInfo _typeProps ;
   protected string gxTv_SdtWatsonBasicRequest_input_Text ;
}
}
