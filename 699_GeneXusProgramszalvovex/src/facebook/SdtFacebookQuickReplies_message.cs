/*
 * Models a Facebook quick-replies message: a text plus an optional list of quick_repliesItem
 * entries, serialized to JSON by ToJSON and to XML, SOAP and DataContract forms through the
 * attributes. The list has a null state. ToJSON writes quick_replies whenever the field is
 * non-null, while the REST wrapper emits it only when it is also non-empty. Reading
 * gxTpr_Quick_replies creates the list on demand, so a read alone makes ToJSON include it.
 * SdtFacebookQuickReplies_message_RESTInterface exposes the same two members over a wrapped
 * instance.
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
	[XmlRoot(ElementName="FacebookQuickReplies.message")]
	[XmlType(TypeName="FacebookQuickReplies.message" , Namespace="ZalvoVex" )]
   [Serializable]
	public class SdtFacebookQuickReplies_message : GxUserType
   {
		/// <summary>
		/// Used when a serializer creates the object; only Text is set, and no context is assigned.
		/// </summary>
		public SdtFacebookQuickReplies_message( )
		{
			/* Constructor for serialization */
			gxTv_SdtFacebookQuickReplies_message_Text = "";

		}

		/// <summary>
		/// initialize sets Text to empty and raises the quick_replies null flag.
		/// </summary>
		public SdtFacebookQuickReplies_message(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

      #region Json
      /// <summary>
      /// Static and shared by all instances; it is created empty on the first JsonMap call and
      /// never filled here, so JsonMap returns null for every name, as Hashtable does for a missing
      /// key.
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
      /// includeState is not used; text is written every time, even when empty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("text", gxTpr_Text, false);


			// Tests the field rather than the property, so serializing does not create an empty
			// list through the getter.
			if (gxTv_SdtFacebookQuickReplies_message_Quick_replies != null)
			{
				AddObjectProperty("quick_replies", gxTv_SdtFacebookQuickReplies_message_Quick_replies, false);
			}
			return  ;
      }



		[SoapElement(ElementName="text" )]
		[XmlElement(ElementName="text"   )]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtFacebookQuickReplies_message_Text ;
			}
			set {
				gxTv_SdtFacebookQuickReplies_message_Text = value;
				SetDirty("Text");
			}
		}



		[SoapElement(ElementName="quick_replies" )]
		[XmlArray(ElementName="quick_replies"  )]
		[XmlArrayItemAttribute(ElementName="quick_repliesItem"  , IsNullable=false )]
		public GXBaseCollection<SdtFacebookQuickReplies_message_quick_repliesItem> gxTpr_Quick_replies
		{
			// Creates the list on first read and marks it dirty on every read, not only on writes.
			get {
				if ( gxTv_SdtFacebookQuickReplies_message_Quick_replies == null )
				{
					gxTv_SdtFacebookQuickReplies_message_Quick_replies = new GXBaseCollection<SdtFacebookQuickReplies_message_quick_repliesItem>(context, "FacebookQuickReplies.message.quick_repliesItem", "");
				}
				SetDirty("Quick_replies");
				return gxTv_SdtFacebookQuickReplies_message_Quick_replies ;
			}
			set {
				gxTv_SdtFacebookQuickReplies_message_Quick_replies_N = false;
				gxTv_SdtFacebookQuickReplies_message_Quick_replies = value;
				SetDirty("Quick_replies");
			}
		}
      /// <summary>
      /// Clears both the list and the flag; the next read of the getter creates a new empty list.
      /// </summary>
      public void gxTv_SdtFacebookQuickReplies_message_Quick_replies_SetNull()
      {
         gxTv_SdtFacebookQuickReplies_message_Quick_replies_N = true;
         gxTv_SdtFacebookQuickReplies_message_Quick_replies = null;
      }

      /// <summary>
      /// Checks the reference, not the _N flag.
      /// </summary>
      public bool gxTv_SdtFacebookQuickReplies_message_Quick_replies_IsNull()
      {
         return (gxTv_SdtFacebookQuickReplies_message_Quick_replies == null) ;
      }

		/// <summary>
		/// True only for a non-null list with at least one item. For example, an empty list is left
		/// out by the REST wrapper, although ToJSON would still write it.
		/// </summary>
		public bool ShouldSerializegxTpr_Quick_replies_GxSimpleCollection_Json()
		{
			return (gxTv_SdtFacebookQuickReplies_message_Quick_replies != null) && (gxTv_SdtFacebookQuickReplies_message_Quick_replies.Count > 0 );
		}


      public override bool ShouldSerializeSdtJson()
      {
          return true ;
      }




      /// <summary>
      /// The setter replaces the static _typeProps, which changes it for every instance of this
      /// type.
      /// </summary>
      protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		#region Initialization

      public void initialize( )
      {

         gxTv_SdtFacebookQuickReplies_message_Text = "";



         gxTv_SdtFacebookQuickReplies_message_Quick_replies_N = true;
         return  ;
      }


		protected string gxTv_SdtFacebookQuickReplies_message_Text;

		protected bool gxTv_SdtFacebookQuickReplies_message_Quick_replies_N;

		protected GXBaseCollection<SdtFacebookQuickReplies_message_quick_repliesItem> gxTv_SdtFacebookQuickReplies_message_Quick_replies = null ;




		#endregion
      #region Static type definition
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps = new GeneXus.Utils.GXTypeInfo(typeof(SdtFacebookQuickReplies_message)); // its members as the runtime stand-in describes a type (the generated description, with GxRes's translated texts, is not held by stubs/GxClasses)
      #endregion
   }

   #region Rest interface
   [GxJsonSerialization("default")]
   [DataContract(Name=@"FacebookQuickReplies.message", Namespace = "ZalvoVex")]
   public class SdtFacebookQuickReplies_message_RESTInterface : GxGenericCollectionItem<SdtFacebookQuickReplies_message>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFacebookQuickReplies_message_RESTInterface( ) : base()
      {
      }
      public SdtFacebookQuickReplies_message_RESTInterface( SdtFacebookQuickReplies_message psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="text", Order=0)]
      public  string gxTpr_Text
      {
         get { 
            return sdt.gxTpr_Text;

         }
         set { 
            sdt.gxTpr_Text = value;
         }
      }

      [DataMember(Name="quick_replies", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtFacebookQuickReplies_message_quick_repliesItem_RESTInterface> gxTpr_Quick_replies
      {
         get {
            // Returning null together with EmitDefaultValue=false drops the member; otherwise each
            // item is exposed through its REST item interface.
            if (sdt.ShouldSerializegxTpr_Quick_replies_GxSimpleCollection_Json())
             return new GxGenericCollection<SdtFacebookQuickReplies_message_quick_repliesItem_RESTInterface>(sdt.gxTpr_Quick_replies) ; else return null;

         }
         set {
            // Loads into the wrapped list through the getter, which creates that list first if it
            // is null.
            value.LoadCollection(sdt.gxTpr_Quick_replies);
         }
      }


      #endregion

      public SdtFacebookQuickReplies_message sdt
      {
         get { 
            return (SdtFacebookQuickReplies_message)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before deserialization fills the properties, so the setters above have an instance to
      /// write into; that instance is built with the parameterless constructor, without a context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFacebookQuickReplies_message() ;
         }
      }
      #endregion
   }
   #endregion
}
