/*
 * Holds the default action of a Facebook grid element: type, url, messenger_extensions,
 * webview_height_ratio and fallback_url. Two of these, messenger_extensions and fallback_url, are
 * optional. Each has a _N flag that starts true and is cleared only by its setter. ToJSON and the
 * REST getters consult the matching ShouldSerialize method to leave unset ones out. The other
 * three are always written, even when empty. The REST class forwards each member to the wrapped
 * instance, and it maps a nullable boolean onto the plain bool field.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
   [XmlRoot(ElementName="FacebookGrid.message.attachment.payload.elementsItem.default_action")]
   [Serializable]
    [XmlType(TypeName = "FacebookGrid.message.attachment.payload.elementsItem.default_action" , Namespace = "ZalvoVex" )]
   [XmlSerializerFormat]
   public class SdtFacebookGrid_message_attachment_payload_elementsItem_default_action : GxUserType
   {
      /// <summary>
      /// Sets the same defaults as initialize without a context. messenger_extensions keeps the
      /// bool default false, but its flag marks it absent.
      /// </summary>
      public SdtFacebookGrid_message_attachment_payload_elementsItem_default_action( )
      {
         /* Constructor for serialization */
         gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Type = "";
         gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Url = "";
	       gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Messenger_extensions_N = true;
         gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Webview_height_ratio = "";
         gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Fallback_url = "";
	       gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Fallback_url_N = true;
      }

      public SdtFacebookGrid_message_attachment_payload_elementsItem_default_action(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// The static mapper is never filled anywhere in the class, so every lookup yields null.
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

      /// <summary>
      /// includeState is unused. Keys are written in the order type, url, messenger_extensions,
      /// webview_height_ratio, fallback_url, skipping the flagged ones. For example, after Type =
      /// "web_url", Url = "u" and Webview_height_ratio = "tall", the output is
      /// {"type":"web_url","url":"u","webview_height_ratio":"tall"}. Setting Messenger_extensions =
      /// false then adds "messenger_extensions":false, because presence follows the flag, not the
      /// value.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("type", gxTpr_Type, false);

         AddObjectProperty("url", gxTpr_Url, false);

	 if (ShouldSerializegxTpr_Messenger_extensions_Json()) {

		AddObjectProperty("messenger_extensions", gxTpr_Messenger_extensions, false);
	 }
         AddObjectProperty("webview_height_ratio", gxTpr_Webview_height_ratio, false);

	 if (ShouldSerializegxTpr_Fallback_url_Json()) {

		AddObjectProperty("fallback_url", gxTpr_Fallback_url, false);
	 }
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="type")]
      [XmlElement(ElementName="type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Type; 
         }

         set {
            gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Type = value;
            SetDirty("Type");
         }

      }

      /// <summary>
      /// url has no _N flag, so it is always emitted, as "" if never assigned.
      /// </summary>
      [SoapElement(ElementName="url")]
      [XmlElement(ElementName="url")]
      public string gxTpr_Url
      {
         get {
            return gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Url; 
         }

         set {
            gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Url = value;
            SetDirty("Url");
         }

      }

      /// <summary>
      /// A bool cannot hold null, so the separate _N flag is what tells "never set" apart from an
      /// explicit false.
      /// </summary>
      [SoapElement(ElementName="messenger_extensions")]
      [XmlElement(ElementName="messenger_extensions")]
      public bool gxTpr_Messenger_extensions
      {
         get {
            return gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Messenger_extensions; 
         }

         set {
	    // Cleared before storing, so assigning false still makes the field appear in JSON.
	    gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Messenger_extensions_N = false;
            gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Messenger_extensions = value;
            SetDirty("Messenger_extensions");
         }

      }
      

      /// <summary>
      /// True only after the setter has run since construction or the last initialize.
      /// </summary>
      public bool ShouldSerializegxTpr_Messenger_extensions_Json()
      {
	return !gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Messenger_extensions_N;
      }

      [SoapElement(ElementName="webview_height_ratio")]
      [XmlElement(ElementName="webview_height_ratio")]
      public string gxTpr_Webview_height_ratio
      {
         get {
            return gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Webview_height_ratio; 
         }

         set {
            gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Webview_height_ratio = value;
            SetDirty("Webview_height_ratio");
         }

      }

      /// <summary>
      /// Same pattern as messenger_extensions: the getter returns "" while unset, but the JSON
      /// output leaves the key out.
      /// </summary>
      [SoapElement(ElementName="fallback_url")]
      [XmlElement(ElementName="fallback_url")]
      public string gxTpr_Fallback_url
      {
         get {
            return gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Fallback_url; 
         }

         set {
	    gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Fallback_url_N = false;
            gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Fallback_url = value;
            SetDirty("Fallback_url");
         }

      }
      

      public bool ShouldSerializegxTpr_Fallback_url_Json()
      {
	return !gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Fallback_url_N;
      }


      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

	#endregion

	#region Attribute Type Info
	/// <summary>
	/// The static backing field makes this value shared by all default-action instances.
	/// </summary>
	protected override GXTypeInfo TypeInfo
	{
		get
		{
         return _typeProps;
		}
		set
		{
         _typeProps = value;
		}
	}
	#endregion

      /// <summary>
      /// Rerunning this clears every value and makes both optional fields absent again.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Type = "";
         gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Url = "";
	 gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Messenger_extensions_N = true;
         gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Webview_height_ratio = "";
         gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Fallback_url = "";
	 gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Fallback_url_N = true;
         return  ;
      }


      #region Private Attributes

      protected string gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Type ;
      protected string gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Url  ;
      protected bool gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Messenger_extensions  ;
      protected bool gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Messenger_extensions_N ;
      protected string gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Webview_height_ratio ;
      protected string gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Fallback_url  ;
      protected bool gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_Fallback_url_N ;

      #endregion

	#region Static Type Properties

	[XmlIgnore][SoapIgnore]
	static GXTypeInfo _typeProps;

	#endregion
   }
   #region Rest interface
   /// <summary>
   /// DataContract view of the default action, with members in the same order as ToJSON.
   /// </summary>
   [DataContract(Name = @"FacebookGrid.message.attachment.payload.elementsItem.default_action", Namespace = "ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_RESTInterface : GxGenericCollectionItem<SdtFacebookGrid_message_attachment_payload_elementsItem_default_action>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_RESTInterface() : base()
      {	
      }

      public SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_RESTInterface( SdtFacebookGrid_message_attachment_payload_elementsItem_default_action psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember(Name="type", Order=0)]
      public  string gxTpr_Type 
      {
         get { 
            return sdt.gxTpr_Type;

         }
         set { 
            sdt.gxTpr_Type = value;
         }  

      }

      [DataMember(Name="url", Order=1 )]
      public  string gxTpr_Url 
      {
         get { 
            return sdt.gxTpr_Url;

         }
         set { 
            sdt.gxTpr_Url = value;
         }  

      }

      /// <summary>
      /// Nullable so that an unset flag can be reported as null and dropped by
      /// EmitDefaultValue=false. On input, a JSON null becomes false through the setter, which also
      /// clears the flag. From then on the field serializes as false.
      /// </summary>
      [DataMember(Name="messenger_extensions", Order=2 , EmitDefaultValue=false)]
      public  Nullable<bool> gxTpr_Messenger_extensions
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Messenger_extensions_Json())
            return sdt.gxTpr_Messenger_extensions;
	  else
	    return null;
         }
         set { 
            sdt.gxTpr_Messenger_extensions = (bool)(value.HasValue ? value.Value : false);
         }  

      }

      [DataMember(Name="webview_height_ratio", Order=3 )]
      public  string gxTpr_Webview_height_ratio 
      {
         get { 
            return sdt.gxTpr_Webview_height_ratio;

         }
         set { 
            sdt.gxTpr_Webview_height_ratio = value;
         }  

      }

      /// <summary>
      /// Returns null while the flag is set, so the member is omitted. Any incoming value,
      /// including "", marks it present.
      /// </summary>
      [DataMember(Name="fallback_url", Order=4 , EmitDefaultValue=false)]
      public  string gxTpr_Fallback_url 
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Fallback_url_Json())
            return sdt.gxTpr_Fallback_url;
	  else
	    return null;
         }
         set { 
            sdt.gxTpr_Fallback_url = value;
         }  

      }


      #endregion

      public SdtFacebookGrid_message_attachment_payload_elementsItem_default_action sdt
      {
         get { 
            return (SdtFacebookGrid_message_attachment_payload_elementsItem_default_action)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization fills members through the forwarding setters, so this creates
      /// the wrapped object first. It is built with the parameterless constructor and has no
      /// context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookGrid_message_attachment_payload_elementsItem_default_action() ;
         }
      }

   }
   #endregion
}
