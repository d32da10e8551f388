/*
 * Models one quick-reply entry: a content_type that is always written and three optional strings,
 * title, payload and image_url. Each optional string has an _N flag that both constructors start
 * at true and that only its setter clears. ToJSON and the REST wrapper include an optional string
 * only while its flag is false. Presence decides output, not content: setting Title to an empty
 * string emits "title":"", while never setting it omits the key. The REST interface returns null
 * for flagged fields, and EmitDefaultValue=false keeps those members out of the output.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Web.SessionState;
namespace GeneXus.Programs.zalvovex.facebook
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="FacebookQuickReplies.message.quick_repliesItem")]
	[XmlType(TypeName="FacebookQuickReplies.message.quick_repliesItem" , Namespace="ZalvoVex" )]
   [Serializable]
	public class SdtFacebookQuickReplies_message_quick_repliesItem : GxUserType
   {
		/// <summary>
		/// Serializer constructor: empties all four strings and flags the three optional ones as
		/// null; content_type has no flag.
		/// </summary>
		public SdtFacebookQuickReplies_message_quick_repliesItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Content_type = "";

			gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Title = "";

			gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Title_N=true;
			gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Payload = "";

			gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Payload_N=true;
			gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Image_url = "";

			gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Image_url_N=true;
		}

		/// <summary>
		/// Reaches the same starting state as the parameterless constructor through initialize, and
		/// also keeps the context.
		/// </summary>
		public SdtFacebookQuickReplies_message_quick_repliesItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

      #region Json
      /// <summary>
      /// Shared static map, created empty on first use; JsonMap returns null for any name because
      /// nothing is ever added to it.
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
      /// Example: with Content_type "text" and Payload "P1" set and the rest untouched, the output
      /// holds content_type and payload only, because the title and image_url flags are still true.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("content_type", gxTpr_Content_type, false);


			if (ShouldSerializegxTpr_Title_Json())
			{
				AddObjectProperty("title", gxTpr_Title, false);

			}
			if (ShouldSerializegxTpr_Payload_Json())
			{
				AddObjectProperty("payload", gxTpr_Payload, false);

			}
			if (ShouldSerializegxTpr_Image_url_Json())
			{
				AddObjectProperty("image_url", gxTpr_Image_url, false);

			}
			return  ;
      }




		/// <summary>
		/// content_type has no null flag, so it is serialized even when it holds an empty string.
		/// </summary>
		[SoapElement(ElementName="content_type" )]
		[XmlElement(ElementName="content_type"   )]
		public string gxTpr_Content_type
		{
			get {
				return gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Content_type ;
			}
			set {
				gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Content_type = value;
				SetDirty("Content_type");
			}
		}



		[SoapElement(ElementName="title" )]
		[XmlElement(ElementName="title"   )]
		public string gxTpr_Title
		{
			get {
				return gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Title ;
			}
			// Clears the flag before storing, so any assignment, an empty or null string included,
			// makes title serializable.
			set {
				gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Title_N = false;
				gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Title = value;
				SetDirty("Title");
			}
		}

		/// <summary>
		/// The flag is the only test; a title set to an empty string still returns true here.
		/// </summary>
		public bool ShouldSerializegxTpr_Title_Json()
		{
			return (bool)(!(gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Title_N)) ;
		}

		[SoapElement(ElementName="payload" )]
		[XmlElement(ElementName="payload"   )]
		public string gxTpr_Payload
		{
			get {
				return gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Payload ;
			}
			set {
				// Same pattern as title: any assignment marks payload as present.
				gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Payload_N = false;
				gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Payload = value;
				SetDirty("Payload");
			}
		}

		public bool ShouldSerializegxTpr_Payload_Json()
		{
			return (bool)(!(gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Payload_N)) ;
		}

		[SoapElement(ElementName="image_url" )]
		[XmlElement(ElementName="image_url"   )]
		public string gxTpr_Image_url
		{
			get {
				return gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Image_url ;
			}
			set {
				// Any assignment marks image_url as present, whatever its value.
				gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Image_url_N = false;
				gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Image_url = value;
				SetDirty("Image_url");
			}
		}

		public bool ShouldSerializegxTpr_Image_url_Json()
		{
			return (bool)(!(gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Image_url_N)) ;
		}

      public override bool ShouldSerializeSdtJson()
      {
          return true ;
      }




      /// <summary>
      /// The setter writes the static _typeProps, which is shared by every instance.
      /// </summary>
      protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		#region Initialization

      /// <summary>
      /// Resets all four strings and raises the three null flags; within this class, this is the
      /// only place that sets a flag back to true after a setter has cleared it.
      /// </summary>
      public void initialize( )
      {

         gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Content_type = "";



         gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Title = "";
         gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Title_N = true;






         gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Payload = "";
         gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Payload_N = true;






         gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Image_url = "";
         gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Image_url_N = true;




         return  ;
      }


		protected string gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Content_type;

		protected string gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Title;

		protected bool gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Title_N;

		protected string gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Payload;

		protected bool gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Payload_N;

		protected string gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Image_url;

		protected bool gxTv_SdtFacebookQuickReplies_message_quick_repliesItem_Image_url_N;




		#endregion
      #region Static type definition
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps = new GeneXus.Utils.GXTypeInfo(typeof(SdtFacebookQuickReplies_message_quick_repliesItem)); // its members as the runtime stand-in describes a type (the generated description, with GxRes's translated texts, is not held by stubs/GxClasses)
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Marked "wrapped", where the parent message type uses "default".
   /// </summary>
   [GxJsonSerialization("wrapped")]
   [DataContract(Name=@"FacebookQuickReplies.message.quick_repliesItem", Namespace = "ZalvoVex")]
   public class SdtFacebookQuickReplies_message_quick_repliesItem_RESTInterface : GxGenericCollectionItem<SdtFacebookQuickReplies_message_quick_repliesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFacebookQuickReplies_message_quick_repliesItem_RESTInterface( ) : base()
      {
      }
      public SdtFacebookQuickReplies_message_quick_repliesItem_RESTInterface( SdtFacebookQuickReplies_message_quick_repliesItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Emitted every time: there is no EmitDefaultValue setting and no flag check.
      /// </summary>
      [DataMember(Name="content_type", Order=0)]
      public  string gxTpr_Content_type
      {
         get { 
            return sdt.gxTpr_Content_type;

         }
         set { 
            sdt.gxTpr_Content_type = value;
         }
      }

      [DataMember(Name="title", Order=1, EmitDefaultValue=false)]
      public  string gxTpr_Title
      {
         get {
            // Returns null while the flag is set, so EmitDefaultValue=false drops the member.
            if (sdt.ShouldSerializegxTpr_Title_Json())
             return sdt.gxTpr_Title; else return null;

         }
         // Writes through the wrapped setter, so a title received over REST clears its null flag.
         set { 
            sdt.gxTpr_Title = value;
         }
      }

      [DataMember(Name="payload", Order=2, EmitDefaultValue=false)]
      public  string gxTpr_Payload
      {
         get {
            // Same flag check as title: an unset payload is returned as null and left out.
            if (sdt.ShouldSerializegxTpr_Payload_Json())
             return sdt.gxTpr_Payload; else return null;

         }
         set { 
            sdt.gxTpr_Payload = value;
         }
      }

      [DataMember(Name="image_url", Order=3, EmitDefaultValue=false)]
      public  string gxTpr_Image_url
      {
         get {
            // An image_url that was never set returns null here and is omitted from the output.
            if (sdt.ShouldSerializegxTpr_Image_url_Json())
             return sdt.gxTpr_Image_url; else return null;

         }
         set { 
            sdt.gxTpr_Image_url = value;
         }
      }


      #endregion

      public SdtFacebookQuickReplies_message_quick_repliesItem sdt
      {
         get { 
            return (SdtFacebookQuickReplies_message_quick_repliesItem)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates an item without a context when the serializer starts with none, so the property
      /// setters above have a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookQuickReplies_message_quick_repliesItem() ;
         }
      }
      #endregion
   }
   #endregion
}
