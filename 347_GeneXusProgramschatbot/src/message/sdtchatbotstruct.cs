/*
 * Holds a chatbot definition: a list of fallback messages, a collection of flow items and a
 * redirection string. It exposes this data to XML/SOAP serializers, to the GeneXus JSON writer
 * through ToJSON, and to data-contract REST serialization through SdtChatbotStruct_RESTInterface.
 * Each collection field starts null and is created by its getter on first read. A companion _N
 * flag is set by initialize and SetNull and cleared by setters. The REST wrapper keeps no data of
 * its own: each member reads and writes the wrapped SdtChatbotStruct and returns null for empty
 * collections so they are left out.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Messages;
using Newtonsoft.Json;
using System.Xml;
using System.Web.Services.Protocols;

namespace GeneXus.Programs.chatbot.message {
	[XmlRoot(ElementName="ChatbotStruct")]
   	[XmlSerializerFormat]
	[XmlType(TypeName="ChatbotStruct" , Namespace="Chatbot" )]
   	[Serializable]
	public class SdtChatbotStruct : GxUserType
	{
		/// <summary>
		/// Shared by every instance; JsonMap creates it on first use.
		/// </summary>
		static Hashtable mapper;
		[XmlIgnore][SoapIgnore]static GXTypeInfo _typeProps;
		/// <summary>
		/// Leaves the _N flags at their default false, unlike the context constructor, which runs
		/// initialize and marks both collections as null.
		/// </summary>
		public SdtChatbotStruct( )
		{
			gxTv_SdtChatbotStruct_Inputnotunderstoodredirection ="";
		}

		public SdtChatbotStruct(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// A Hashtable indexer yields null for a missing key, so an unmapped name comes back as
		/// null.
		/// </summary>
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
		/// Collections are written only when their field is non-null, while the redirection string
		/// is always written. Because the getters create empty collections on read, a collection
		/// that was only read still appears here as an empty list. includeState is not consulted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtChatbotStruct_Inputnotunderstoodmessage != null )
			{
				AddObjectProperty("InputNotUnderstoodMessage", gxTv_SdtChatbotStruct_Inputnotunderstoodmessage, false);
			}
			if ( gxTv_SdtChatbotStruct_Flow != null )
			{
				AddObjectProperty("Flow", gxTv_SdtChatbotStruct_Flow, false);
			}
			AddObjectProperty("InputNotUnderstoodRedirection", gxTpr_Inputnotunderstoodredirection, false);
		}

		/// <summary>
		/// Used by XML and SOAP serialization. Unlike gxTpr_Inputnotunderstoodmessage, its getter
		/// neither clears the _N flag nor calls SetDirty, so serializing does not mark the object
		/// changed.
		/// </summary>
		[SoapElement(ElementName="InputNotUnderstoodMessage" )]
		[XmlArray(ElementName="InputNotUnderstoodMessage")]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Inputnotunderstoodmessage_GxSimpleCollection
		{
			get { 
				if ( gxTv_SdtChatbotStruct_Inputnotunderstoodmessage == null )
				{
					gxTv_SdtChatbotStruct_Inputnotunderstoodmessage = new GxSimpleCollection<string>();
				}
				return gxTv_SdtChatbotStruct_Inputnotunderstoodmessage; 
			}
			set { 
				gxTv_SdtChatbotStruct_Inputnotunderstoodmessage_N = false;
				gxTv_SdtChatbotStruct_Inputnotunderstoodmessage=value;
			}
		}

		/// <summary>
		/// Each read creates the list if needed, clears the null flag and marks the field dirty,
		/// since the caller can change the returned list in place without going through the setter.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Inputnotunderstoodmessage
		{
			get { 
				if ( gxTv_SdtChatbotStruct_Inputnotunderstoodmessage == null )
				{
					gxTv_SdtChatbotStruct_Inputnotunderstoodmessage = new GxSimpleCollection<string>();
				}
				gxTv_SdtChatbotStruct_Inputnotunderstoodmessage_N = false;
				SetDirty("Inputnotunderstoodmessage");
				return gxTv_SdtChatbotStruct_Inputnotunderstoodmessage; 
			}
			set { 
				gxTv_SdtChatbotStruct_Inputnotunderstoodmessage_N = false;
				gxTv_SdtChatbotStruct_Inputnotunderstoodmessage=value;
				SetDirty("Inputnotunderstoodmessage");
			}
		}

		/// <summary>
		/// Clears both the flag and the field, so the next getter call builds a fresh empty
		/// collection.
		/// </summary>
		public void gxTv_SdtChatbotStruct_Inputnotunderstoodmessage_SetNull()
		{
			gxTv_SdtChatbotStruct_Inputnotunderstoodmessage_N = true;
			gxTv_SdtChatbotStruct_Inputnotunderstoodmessage = null;
		}

		/// <summary>
		/// Checks only the field, not the _N flag; after any getter call this returns false even
		/// when the list is empty.
		/// </summary>
		public bool gxTv_SdtChatbotStruct_Inputnotunderstoodmessage_IsNull()
		{
			return gxTv_SdtChatbotStruct_Inputnotunderstoodmessage == null;
		}
		/// <summary>
		/// True only for a non-null list with at least one entry; the REST wrapper uses it to drop
		/// both null and empty lists.
		/// </summary>
		public bool ShouldSerializegxTpr_Inputnotunderstoodmessage_GxSimpleCollection_Json()
		{
			return (gxTv_SdtChatbotStruct_Inputnotunderstoodmessage!=null && gxTv_SdtChatbotStruct_Inputnotunderstoodmessage.Count>0);
		}

		protected bool gxTv_SdtChatbotStruct_Inputnotunderstoodmessage_N;

		[SoapElement(ElementName="Flow" )]
		[XmlArray(ElementName="Flow")]
		[XmlArrayItemAttribute(ElementName="FlowItem" , IsNullable=false )]
		public GXBaseCollection<SdtChatbotStruct_FlowItem> gxTpr_Flow
		{
			get {
				if ( gxTv_SdtChatbotStruct_Flow == null )
				{
					gxTv_SdtChatbotStruct_Flow = new GXBaseCollection<SdtChatbotStruct_FlowItem>( context, "ChatbotStruct.FlowItem", "");
				}
				// Unlike the message list getter, this one does not clear
				// gxTv_SdtChatbotStruct_Flow_N on read; only the setter does.
				SetDirty("Flow");
				return gxTv_SdtChatbotStruct_Flow;
			}
			set {
				gxTv_SdtChatbotStruct_Flow_N = false;
				gxTv_SdtChatbotStruct_Flow = value;
				SetDirty("Flow");
			}
		}

		public void gxTv_SdtChatbotStruct_Flow_SetNull()
		{
			gxTv_SdtChatbotStruct_Flow_N = true;
			gxTv_SdtChatbotStruct_Flow = null;
		}

		public bool gxTv_SdtChatbotStruct_Flow_IsNull()
		{
			return gxTv_SdtChatbotStruct_Flow == null;
		}
		public bool ShouldSerializegxTpr_Flow_GxSimpleCollection_Json()
		{
			return (gxTv_SdtChatbotStruct_Flow!=null && gxTv_SdtChatbotStruct_Flow.Count>0);
		}

		protected bool gxTv_SdtChatbotStruct_Flow_N;

		[SoapElement(ElementName="InputNotUnderstoodRedirection" )]
		[XmlElement(ElementName="InputNotUnderstoodRedirection"   )]
		public string gxTpr_Inputnotunderstoodredirection
		{
			get {
				return gxTv_SdtChatbotStruct_Inputnotunderstoodredirection; 
			}
			set {
				gxTv_SdtChatbotStruct_Inputnotunderstoodredirection = value;
				SetDirty("Inputnotunderstoodredirection");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Json
		protected GxSimpleCollection<string> gxTv_SdtChatbotStruct_Inputnotunderstoodmessage=null ;
		protected GXBaseCollection<SdtChatbotStruct_FlowItem> gxTv_SdtChatbotStruct_Flow=null ;
		protected string gxTv_SdtChatbotStruct_Inputnotunderstoodredirection ;

		/// <summary>
		/// Backed by a static field, so setting it on one instance changes it for all.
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

		/// <summary>
		/// Run by the context constructor. It sets both collection null flags and empties the
		/// redirection string, but leaves any existing collection objects in place.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtChatbotStruct_Inputnotunderstoodmessage_N=true;
			gxTv_SdtChatbotStruct_Flow_N=true;
			gxTv_SdtChatbotStruct_Inputnotunderstoodredirection = "";
			return  ;
		}
		#endregion Json
	}
	[DataContractAttribute( Name="ChatbotStruct", Namespace="Chatbot")]
	[GxJsonSerialization("default")]
	public class SdtChatbotStruct_RESTInterface : GxGenericCollectionItem<SdtChatbotStruct>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtChatbotStruct_RESTInterface( ) : base()
		{	
		}

		public SdtChatbotStruct_RESTInterface( SdtChatbotStruct psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// Returns null for an empty or missing list so EmitDefaultValue=false leaves it out. A
		/// non-empty list is returned through gxTpr_Inputnotunderstoodmessage, which marks the
		/// field dirty.
		/// </summary>
		[DataMember(Name="InputNotUnderstoodMessage", Order=0, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Inputnotunderstoodmessage
		{
			get {
				if (sdt.ShouldSerializegxTpr_Inputnotunderstoodmessage_GxSimpleCollection_Json()) return sdt.gxTpr_Inputnotunderstoodmessage;
				else return null;
			}
			set {
				sdt.gxTpr_Inputnotunderstoodmessage = value;
			}
		}

		[DataMember(Name="Flow", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtChatbotStruct_FlowItem_RESTInterface> gxTpr_Flow
		{
			get {
				// Builds a new wrapper collection over the existing flow items on each read; with
				// zero items it returns null so the member is omitted.
				if (sdt.ShouldSerializegxTpr_Flow_GxSimpleCollection_Json()) return new GxGenericCollection<SdtChatbotStruct_FlowItem_RESTInterface>(sdt.gxTpr_Flow); 
				else return null;
			}
			set {
				// Copies the deserialized items into the wrapped object's Flow collection, which
				// its getter creates if absent.
				value.LoadCollection(sdt.gxTpr_Flow);
			}
		}

		[DataMember(Name="InputNotUnderstoodRedirection", Order=2)]
		public string gxTpr_Inputnotunderstoodredirection
		{
			get { 
				return sdt.gxTpr_Inputnotunderstoodredirection;

			}
			set { 
				 sdt.gxTpr_Inputnotunderstoodredirection = value;
			}
		}


		#region Json
		public SdtChatbotStruct sdt
		{
			get { 
				return (SdtChatbotStruct)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not call constructors, so this runs before members
		/// are set. It supplies an SdtChatbotStruct built by the parameterless constructor for the
		/// setters to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtChatbotStruct() ;
			}
		}
		#endregion Json
	}
}
