/*
 * Holds one button of a Facebook grid element's payload (type, url, title, payload strings) and
 * turns it into JSON, XML/SOAP or a REST data contract. The button tracks whether url was ever
 * assigned with the Url_N flag. ToJSON, ShouldSerializegxTpr_Url_Json and the REST getter all read
 * that flag, so url is left out of every JSON form until its setter runs. The REST class wraps an
 * instance and forwards each member to it.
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
   /// <summary>
   /// The dotted XML root and type names match the DataContract name on the REST class below, so
   /// both wire formats use the same type name in the ZalvoVex namespace.
   /// </summary>
   [XmlRoot(ElementName="FacebookGrid.message.attachment.payload.elementsItem.buttonsItem")]
   [Serializable]
   [XmlType(TypeName = "FacebookGrid.message.attachment.payload.elementsItem.buttonsItem" , Namespace = "ZalvoVex" )]

   [XmlSerializerFormat]
   public class SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem : GxUserType
   {
      /// <summary>
      /// Used by serializers, it sets the same defaults as initialize but leaves context
      /// unassigned. Url_N starts true, so a fresh button emits no url.
      /// </summary>
      public SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Type = "";
         gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Url = "";
	       gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Url_N = true;
         gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Title = "";
         gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Payload = "";
      }

      /// <summary>
      /// Stores the context before initialize runs, so both constructors start from the same field
      /// values.
      /// </summary>
      public SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// Nothing in the class ever adds entries to this static table, so JsonMap returns null for
      /// every name.
      /// </summary>
      private static Hashtable mapper;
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
      /// includeState is not read. The output keys are type, url, title, payload, in that order.
      /// For example, after only Type = "postback", Title = "Yes" and Payload = "Y" are set, the
      /// output is {"type":"postback","title":"Yes","payload":"Y"}. Assigning Url, even "", adds
      /// "url":"" after type.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("type", gxTpr_Type, false);

	 if (ShouldSerializegxTpr_Url_Json()) {

		AddObjectProperty("url", gxTpr_Url, false);
	 }
         AddObjectProperty("title", gxTpr_Title, false);

         AddObjectProperty("payload", gxTpr_Payload, false);
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="type")]
      [XmlElement(ElementName="type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Type; 
         }

         set {
            gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Type = value;
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName="url")]
      [XmlElement(ElementName="url")]
      public string gxTpr_Url
      {
         get {
            return gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Url; 
         }

         // The flag is cleared before the value is stored and is never set back to true outside
         // initialize, so once a url is assigned it is always serialized.
         set {
	    gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Url_N = false;
            gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Url = value;
            SetDirty("Url");
         }

      }
      

      /// <summary>
      /// Returns true only after the Url setter has run since construction or the last initialize.
      /// </summary>
      public bool ShouldSerializegxTpr_Url_Json()
      {
	return !gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Url_N;
      }

      [SoapElement(ElementName="title")]
      [XmlElement(ElementName="title")]
      public string gxTpr_Title
      {
         get {
            return gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Title; 
         }

         set {
            gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Title = value;
            SetDirty("Title");
         }

      }

      [SoapElement(ElementName="payload")]
      [XmlElement(ElementName="payload")]
      public string gxTpr_Payload
      {
         get {
            return gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Payload; 
         }

         set {
            gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Payload = value;
            SetDirty("Payload");
         }

      }


      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

	#endregion

	#region Attribute Type Info
	/// <summary>
	/// Backed by a static field, so setting it on one instance changes it for every button
	/// instance.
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
      /// Calling this again resets all four strings to "" and makes url absent from the JSON once
      /// more.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Type = "";
         gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Url = "";
	 gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Url_N = true;
         gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Title = "";
         gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Payload = "";
         return  ;
      }


      #region Private Attributes

      protected string gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Type ;
      protected string gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Url  ;
      protected bool gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Url_N ;
      protected string gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Title ;
      protected string gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_Payload ;

      #endregion

	#region Static Type Properties

	[XmlIgnore][SoapIgnore]
	static GXTypeInfo _typeProps;

	#endregion
   }
   #region Rest interface
   /// <summary>
   /// Exposes the wrapped button to DataContract JSON with members ordered type, url, title,
   /// payload.
   /// </summary>
   [DataContract(Name = @"FacebookGrid.message.attachment.payload.elementsItem.buttonsItem", Namespace = "ZalvoVex")]
   [GxJsonSerialization("wrapped")]
   public class SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_RESTInterface : GxGenericCollectionItem<SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_RESTInterface() : base()
      {	
      }

      public SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_RESTInterface( SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem psdt ) : base(psdt)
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

      /// <summary>
      /// When url is unset, the getter returns null, and EmitDefaultValue=false then drops the
      /// member. Incoming JSON that carries url goes through the setter and so marks it as present.
      /// </summary>
      [DataMember(Name="url", Order=1 , EmitDefaultValue=false)]
      public  string gxTpr_Url 
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Url_Json())
            return sdt.gxTpr_Url;
	  else
	    return null;
         }
         set { 
            sdt.gxTpr_Url = value;
         }  

      }

      [DataMember(Name="title", Order=2 )]
      public  string gxTpr_Title 
      {
         get { 
            return sdt.gxTpr_Title;

         }
         set { 
            sdt.gxTpr_Title = value;
         }  

      }

      [DataMember(Name="payload", Order=3 )]
      public  string gxTpr_Payload 
      {
         get { 
            return sdt.gxTpr_Payload;

         }
         set { 
            sdt.gxTpr_Payload = value;
         }  

      }


      #endregion

      public SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem sdt
      {
         get { 
            return (SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before DataContract fills the members, so each forwarding setter has an instance to
      /// write into. It uses the parameterless constructor, so the wrapped object gets no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem() ;
         }
      }

   }
   #endregion
}
