/*
 * Models one element of a payload: title, image_url and subtitle strings, an optional collection
 * of button items and an optional default action object. A REST wrapper exposes the same five
 * members. Both nested members follow one pattern: a null field means absent, the getter fills it
 * with an empty instance using this instance's context and marks it dirty, and SetNull restores
 * absence. ToJSON passes on the three strings unconditionally and the nested members only when
 * their fields are non-null, in the order title, buttons, image_url, subtitle, default_action.
 * That order matches the DataMember Order values 0 to 4 in the wrapper, which drops empty button
 * lists as well.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml;
using System.Xml.Schema;
using System.Web.SessionState;
using System.ServiceModel;
using System.Web.Services.Protocols;
using System.Runtime.Serialization.Json;
using GeneXus.Services;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs.zalvovex.facebook
{
	[Serializable]
	[XmlType(TypeName =  @"FacebookGrid.message.attachment.payload.elementsItem" , Namespace = "ZalvoVex" )]
	[XmlRoot(ElementName = @"FacebookGrid.message.attachment.payload.elementsItem")]
	[System.ServiceModel.XmlSerializerFormat]
	 public class SdtFacebookGrid_message_attachment_payload_elementsItem : GxUserType
	{
		/// <summary>
		/// The serializer constructor empties the three strings but leaves context null and both
		/// null flags false. Nested members later created by their getters therefore receive a null
		/// context.
		/// </summary>
		public SdtFacebookGrid_message_attachment_payload_elementsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Title = "";

			gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Image_url = "";

			gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Subtitle = "";


		}

		/// <summary>
		/// Storing the context before initialize lets later lazily created buttons and default
		/// actions share it. Initialize then marks both nested members as null.
		/// </summary>
		public SdtFacebookGrid_message_attachment_payload_elementsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// The table is static and shared by all elements. Nothing ever adds an entry, so every
		/// name maps to null.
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
		}

		/// <summary>
		/// includeState isn't read. Example: an element with a title and one button but no default
		/// action passes title, buttons, image_url and subtitle to AddObjectProperty, the last two
		/// as empty strings, and skips default_action.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("title", gxTpr_Title, false);


			if (gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Buttons != null)
			{
				AddObjectProperty("buttons", gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Buttons, false);
			}
			AddObjectProperty("image_url", gxTpr_Image_url, false);


			AddObjectProperty("subtitle", gxTpr_Subtitle, false);


			if (gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Default_action != null)
			{
				AddObjectProperty("default_action", gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Default_action, false);
			}
		}

		#endregion

		#region Properties

		[ SoapElement( ElementName = "title" )]
		[XmlElement( ElementName = "title"   )]
		public string gxTpr_Title
		{
			get {
				return gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Title; 
			}
			set { 
				gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Title = value;
				SetDirty("Title");
			}
		}




		[ SoapElement( ElementName = "buttons" )]
		[XmlArray( ElementName = "buttons"  )]
		[XmlArrayItemAttribute( ElementName= "buttonsItem"  , IsNullable=false )]
		public GXBaseCollection<SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem> gxTpr_Buttons
		{
			// Every read marks Buttons dirty and fills a null field with an empty collection typed
			// for button items. The null flag is left unchanged, so only the setter and SetNull
			// alter it after construction.
			get {
				if ( gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Buttons == null )
				{
					gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Buttons = new GXBaseCollection<SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem>( context, "FacebookGrid.message.attachment.payload.elementsItem.buttonsItem", "");
				}
				SetDirty("Buttons");
				return gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Buttons; 
			}
			set {
				gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Buttons_N = false;
				gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Buttons = value;
				SetDirty("Buttons");
			}
		}

		/// <summary>
		/// Sets the flag and drops the collection. ToJSON and the REST wrapper then both omit
		/// buttons until a getter read or an assignment brings a collection back.
		/// </summary>
		public void gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Buttons_SetNull()
		{
			gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Buttons_N = true;
			gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Buttons = null;
		}

		public bool gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Buttons_IsNull()
		{
			return (gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Buttons==null) ;
		}

		/// <summary>
		/// Example: buttons created by a getter read but holding 0 items give false, so the wrapper
		/// sends no buttons member. With 2 items it gives true, and both buttons are wrapped.
		/// </summary>
		public bool ShouldSerializegxTpr_Buttons_GxSimpleCollection_Json()
		{
			return  (gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Buttons != null && gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Buttons.Count > 0) ;
		}



		[ SoapElement( ElementName = "image_url" )]
		[XmlElement( ElementName = "image_url"   )]
		public string gxTpr_Image_url
		{
			get {
				return gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Image_url; 
			}
			set { 
				gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Image_url = value;
				SetDirty("Image_url");
			}
		}



		[ SoapElement( ElementName = "subtitle" )]
		[XmlElement( ElementName = "subtitle"   )]
		public string gxTpr_Subtitle
		{
			get {
				return gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Subtitle; 
			}
			set { 
				gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Subtitle = value;
				SetDirty("Subtitle");
			}
		}




		[ SoapElement( ElementName = "default_action" )]
		[XmlElement( ElementName = "default_action"   )]
		public SdtFacebookGrid_message_attachment_payload_elementsItem_default_action gxTpr_Default_action
		{
			// Reading this property creates an empty default action with this instance's context,
			// clears the null flag and marks it dirty. From then on, ToJSON includes it even if no
			// field of it was ever set.
			get { 
				if ( gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Default_action == null )
				{
					gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Default_action = new SdtFacebookGrid_message_attachment_payload_elementsItem_default_action(context);
				}
				gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Default_action_N = false;
				SetDirty("Default_action");
				return gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Default_action; 
			}
			set {
				gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Default_action_N = false;
				gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Default_action = value;
				SetDirty("Default_action");
			}
		}

		/// <summary>
		/// After this, the field is null again, so ToJSON skips default_action until the next
		/// getter read or assignment.
		/// </summary>
		public void gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Default_action_SetNull()
		{
			gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Default_action_N = true;
			gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Default_action = null;
		}

		public bool gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Default_action_IsNull()
		{
			return (gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Default_action==null) ;
		}

		/// <summary>
		/// Requires a non-null field and also defers to the default action class's own
		/// ShouldSerializeSdtJson. An object that exists may therefore still be left out of the
		/// REST output.
		/// </summary>
		public bool ShouldSerializegxTpr_Default_action_Json()
		{
			return  (gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Default_action != null && gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Default_action.ShouldSerializeSdtJson()) ;
		}
		#endregion

		#region Extensions

		/// <summary>
		/// Always true, so the payload's elements collection never has a reason from this class to
		/// drop an item.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Initialization

		/// <summary>
		/// The static backing field makes the type info common to every element instance.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set {
				_typeProps = value;
			}
		}
		/// <summary>
		/// Only marks both nested members as null here. No collection or default action is created
		/// until a getter or setter runs.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Title = "";
			gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Buttons_N = true;
			gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Image_url = "";
			gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Subtitle = "";
			gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Default_action_N = true;
			return  ;
		}

		#endregion

		#region Declaration

		protected string gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Title;
		protected bool gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Buttons_N;
		protected string gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Image_url;
		protected string gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Subtitle;
		protected bool gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Default_action_N;
		/// <summary>
		/// NonSerialized keeps both nested objects out of binary formatter serialization. Only the
		/// three strings and the two flags of this class's own fields take that path.
		/// </summary>
		[NonSerialized]
		protected GXBaseCollection<SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem> gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Buttons = null;
		[NonSerialized]
		protected SdtFacebookGrid_message_attachment_payload_elementsItem_default_action gxTv_SdtFacebookGrid_message_attachment_payload_elementsItem_Default_action = null;
#pragma warning disable 219
		#pragma warning restore 219
		[SoapIgnore]
		[XmlIgnore]
		static private GXTypeInfo _typeProps;
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// This wrapper is the item type carried by the payload wrapper's elements collection. Unlike
	/// the other wrappers here, it is marked with the "wrapped" JSON serialization setting.
	/// </summary>
	[DataContract(Name = @"FacebookGrid.message.attachment.payload.elementsItem", Namespace = "ZalvoVex")]
		[GxJsonSerialization("wrapped")]
	 	public class SdtFacebookGrid_message_attachment_payload_elementsItem_RESTInterface : GxGenericCollectionItem<SdtFacebookGrid_message_attachment_payload_elementsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFacebookGrid_message_attachment_payload_elementsItem_RESTInterface( ) : base()
		{	
		}

		public SdtFacebookGrid_message_attachment_payload_elementsItem_RESTInterface( SdtFacebookGrid_message_attachment_payload_elementsItem psdt ) : base(psdt)
		{	
		}

        #region Json

		[DataMember(Name="title", Order=0)]
		public  string gxTpr_Title
		{
			get { 
				return sdt.gxTpr_Title;
			}
			set { 
				sdt.gxTpr_Title = value;
			}
		}

		[DataMember(Name="buttons", Order=1 , EmitDefaultValue=false)]
		public  GxGenericCollection<SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_RESTInterface> gxTpr_Buttons
		{
			get { 
                // The check comes before the sdt getter so that output alone never creates a
                // buttons collection. An empty list yields null, which EmitDefaultValue=false
                // omits.
                if ( sdt.ShouldSerializegxTpr_Buttons_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem_RESTInterface>(sdt.gxTpr_Buttons) ;
				else
					return null;
			}
			set {
				// Passes the element's own buttons collection, created by its getter if still
				// null, to the incoming collection's LoadCollection instead of replacing the
				// field. The value must be non-null.
				value.LoadCollection(sdt.gxTpr_Buttons);
			}
		}

		/// <summary>
		/// image_url and subtitle carry no EmitDefaultValue setting, so both are always written, as
		/// empty strings when never set.
		/// </summary>
		[DataMember(Name="image_url", Order=2)]
		public  string gxTpr_Image_url
		{
			get { 
				return sdt.gxTpr_Image_url;
			}
			set { 
				sdt.gxTpr_Image_url = value;
			}
		}

		[DataMember(Name="subtitle", Order=3)]
		public  string gxTpr_Subtitle
		{
			get { 
				return sdt.gxTpr_Subtitle;
			}
			set { 
				sdt.gxTpr_Subtitle = value;
			}
		}

		[DataMember(Name="default_action", Order=4 , EmitDefaultValue=false)]
		public  SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_RESTInterface gxTpr_Default_action
		{
			get { 
                // Testing through ShouldSerializegxTpr_Default_action_Json avoids the getter's
                // side effect of creating an empty default action and marking it dirty.
                if ( sdt.ShouldSerializegxTpr_Default_action_Json())
					return new SdtFacebookGrid_message_attachment_payload_elementsItem_default_action_RESTInterface(sdt.gxTpr_Default_action) ;
				else
					return null;
			}
			set { 
				// Requires a non-null value, since its wrapped default action is read directly.
				// Assigning clears the element's null flag for default_action.
				sdt.gxTpr_Default_action = value.sdt;
			}
		}


		#endregion

		public SdtFacebookGrid_message_attachment_payload_elementsItem sdt
		{
			get { 
				return (SdtFacebookGrid_message_attachment_payload_elementsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is deserialized. Without it, the setters above would dereference
		/// a null sdt, because DataContractSerializer does not call constructors.
		/// </summary>
		[OnDeserializing]
        private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFacebookGrid_message_attachment_payload_elementsItem();
			}
		}
	
		#region Extensions
		#endregion
	
	}
	#endregion
}
