/*
 * Models an attachment payload as a template type string plus an optional collection of element
 * items, with a REST wrapper that maps both to DataContract JSON members. The collection is
 * created lazily by its getter, using this instance's context and the item type name, and SetDirty
 * records each access or assignment. ToJSON passes elements on whenever the field is non-null, but
 * the wrapper writes them only when at least one item exists. So an empty collection appears in
 * one output and not in the other.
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
	[XmlType(TypeName =  @"FacebookGrid.message.attachment.payload" , Namespace = "ZalvoVex" )]
	[XmlRoot(ElementName = @"FacebookGrid.message.attachment.payload")]
	[System.ServiceModel.XmlSerializerFormat]
	 public class SdtFacebookGrid_message_attachment_payload : GxUserType
	{
		/// <summary>
		/// The serializer constructor only empties the template type. The context stays null, so a
		/// collection later created by the getter receives a null context.
		/// </summary>
		public SdtFacebookGrid_message_attachment_payload( )
		{
			/* Constructor for serialization */
			gxTv_SdtFacebookGrid_message_attachment_payload_Template_type = "";

		}

		public SdtFacebookGrid_message_attachment_payload(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// The table is static and shared by all payloads. No entries are ever added, so every
		/// JsonMap lookup yields null.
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
		/// includeState isn't read. template_type is always passed on, and elements is passed on
		/// only when the field is non-null, even if it holds no items.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("template_type", gxTpr_Template_type, false);


			if (gxTv_SdtFacebookGrid_message_attachment_payload_Elements != null)
			{
				AddObjectProperty("elements", gxTv_SdtFacebookGrid_message_attachment_payload_Elements, false);
			}
		}

		#endregion

		#region Properties

		[ SoapElement( ElementName = "template_type" )]
		[XmlElement( ElementName = "template_type"   )]
		public string gxTpr_Template_type
		{
			get {
				return gxTv_SdtFacebookGrid_message_attachment_payload_Template_type; 
			}
			set { 
				gxTv_SdtFacebookGrid_message_attachment_payload_Template_type = value;
				SetDirty("Template_type");
			}
		}




		[ SoapElement( ElementName = "elements" )]
		[XmlArray( ElementName = "elements"  )]
		[XmlArrayItemAttribute( ElementName= "elementsItem"  , IsNullable=false )]
		public GXBaseCollection<SdtFacebookGrid_message_attachment_payload_elementsItem> gxTpr_Elements
		{
			// Each read marks Elements dirty and, on first read, replaces null with an empty
			// collection. The null flag is left as it is, so after construction only the setter
			// and SetNull change it.
			get {
				if ( gxTv_SdtFacebookGrid_message_attachment_payload_Elements == null )
				{
					gxTv_SdtFacebookGrid_message_attachment_payload_Elements = new GXBaseCollection<SdtFacebookGrid_message_attachment_payload_elementsItem>( context, "FacebookGrid.message.attachment.payload.elementsItem", "");
				}
				SetDirty("Elements");
				return gxTv_SdtFacebookGrid_message_attachment_payload_Elements; 
			}
			set {
				gxTv_SdtFacebookGrid_message_attachment_payload_Elements_N = false;
				gxTv_SdtFacebookGrid_message_attachment_payload_Elements = value;
				SetDirty("Elements");
			}
		}

		/// <summary>
		/// Drops the collection entirely. A later getter read creates a new, empty one, and any
		/// items held before are gone from this payload.
		/// </summary>
		public void gxTv_SdtFacebookGrid_message_attachment_payload_Elements_SetNull()
		{
			gxTv_SdtFacebookGrid_message_attachment_payload_Elements_N = true;
			gxTv_SdtFacebookGrid_message_attachment_payload_Elements = null;
		}

		public bool gxTv_SdtFacebookGrid_message_attachment_payload_Elements_IsNull()
		{
			return (gxTv_SdtFacebookGrid_message_attachment_payload_Elements==null) ;
		}

		/// <summary>
		/// Example: a collection created by one getter read and holding 0 items gives false here,
		/// so the REST wrapper omits elements. ToJSON still passes the empty collection on, because
		/// the field is non-null.
		/// </summary>
		public bool ShouldSerializegxTpr_Elements_GxSimpleCollection_Json()
		{
			return  (gxTv_SdtFacebookGrid_message_attachment_payload_Elements != null && gxTv_SdtFacebookGrid_message_attachment_payload_Elements.Count > 0) ;
		}
		#endregion

		#region Extensions

		/// <summary>
		/// Always true, which is what lets the attachment treat any non-null payload as worth
		/// serializing.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Initialization

		/// <summary>
		/// The static backing field means one GXTypeInfo is shared by every payload instance.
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
		public  void initialize( )
		{
			gxTv_SdtFacebookGrid_message_attachment_payload_Template_type = "";
			gxTv_SdtFacebookGrid_message_attachment_payload_Elements_N = true;
			return  ;
		}

		#endregion

		#region Declaration

		protected string gxTv_SdtFacebookGrid_message_attachment_payload_Template_type;
		protected bool gxTv_SdtFacebookGrid_message_attachment_payload_Elements_N;
		/// <summary>
		/// NonSerialized keeps the element collection out of binary formatter serialization. XML
		/// output goes through the public gxTpr_Elements property instead, with each item named
		/// elementsItem.
		/// </summary>
		[NonSerialized]
		protected GXBaseCollection<SdtFacebookGrid_message_attachment_payload_elementsItem> gxTv_SdtFacebookGrid_message_attachment_payload_Elements = null;
#pragma warning disable 219
		#pragma warning restore 219
		[SoapIgnore]
		[XmlIgnore]
		static private GXTypeInfo _typeProps;
		#endregion
	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name = @"FacebookGrid.message.attachment.payload", Namespace = "ZalvoVex")]
	 	public class SdtFacebookGrid_message_attachment_payload_RESTInterface : GxGenericCollectionItem<SdtFacebookGrid_message_attachment_payload>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFacebookGrid_message_attachment_payload_RESTInterface( ) : base()
		{	
		}

		public SdtFacebookGrid_message_attachment_payload_RESTInterface( SdtFacebookGrid_message_attachment_payload psdt ) : base(psdt)
		{	
		}

        #region Json

		/// <summary>
		/// With no EmitDefaultValue setting, template_type is always emitted, as an empty string
		/// when never set.
		/// </summary>
		[DataMember(Name="template_type", Order=0)]
		public  string gxTpr_Template_type
		{
			get { 
				return sdt.gxTpr_Template_type;
			}
			set { 
				sdt.gxTpr_Template_type = value;
			}
		}

		[DataMember(Name="elements", Order=1 , EmitDefaultValue=false)]
		public  GxGenericCollection<SdtFacebookGrid_message_attachment_payload_elementsItem_RESTInterface> gxTpr_Elements
		{
			get { 
                // Checking first avoids creating the collection through the getter. For an empty
                // collection it returns null, which EmitDefaultValue=false then leaves out of the
                // JSON.
                if ( sdt.ShouldSerializegxTpr_Elements_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtFacebookGrid_message_attachment_payload_elementsItem_RESTInterface>(sdt.gxTpr_Elements) ;
				else
					return null;
			}
			set {
				// Rather than replacing the field, this hands the SDT's own collection to the
				// incoming collection's LoadCollection. The getter creates that collection first
				// if it is still null. The value must be non-null.
				value.LoadCollection(sdt.gxTpr_Elements);
			}
		}


		#endregion

		public SdtFacebookGrid_message_attachment_payload sdt
		{
			get { 
				return (SdtFacebookGrid_message_attachment_payload)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Needed because DataContractSerializer skips constructors. Without it, the sdt property
		/// would still be null when the members above are set.
		/// </summary>
		[OnDeserializing]
        private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFacebookGrid_message_attachment_payload();
			}
		}
	
		#region Extensions
		#endregion
	
	}
	#endregion
}
