/*
 * Holds the list of intents parsed from a Dialogflow list response as a collection of intent
 * items, which getintent fills through FromJSonString and then searches by display name. The
 * collection is created the first time it is read, and a null flag records whether it was
 * explicitly cleared. A companion REST class wraps an instance for data-contract serialization. It
 * exposes the same collection through item wrappers and leaves it out of the output when it is
 * empty.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Web.SessionState;
namespace GeneXus.Programs.chatbot.flows.dialogflowflows
{
	[XmlRoot(ElementName="DialogflowListIntents")]
	[XmlType(TypeName="DialogflowListIntents" , Namespace="Chatbot" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtDialogflowListIntents : GxUserType
	{
		public SdtDialogflowListIntents( )
		{
		}

		/// <summary>
		/// Used by procedures that share a context; initialize marks the collection as null until
		/// something assigns it.
		/// </summary>
		public SdtDialogflowListIntents( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Nothing here ever fills the map, so once the empty table exists every lookup returns
		/// null.
		/// </summary>
		public  override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}
		#endregion
		#region Properties

		[XmlArrayItem(ElementName="intentsItem"  , IsNullable=false )]
		[XmlArray(ElementName="intents" )]
		[SoapElement(ElementName="intents" )]
		public GXBaseCollection<SdtDialogflowListIntents_intentsItem> gxTpr_Intents
		{
			// Reading creates an empty collection when none exists, so callers can add items
			// without a null check. The property is marked dirty even on a plain read.
			get {
				if ( gxTv_SdtDialogflowListIntents_Intents == null )
				{
					gxTv_SdtDialogflowListIntents_Intents = new GXBaseCollection<SdtDialogflowListIntents_intentsItem>( context, "DialogflowListIntents.intentsItem", "");
				}
				SetDirty("Intents");
				return gxTv_SdtDialogflowListIntents_Intents ;
			}
			set {
				gxTv_SdtDialogflowListIntents_Intents_N = false;
				gxTv_SdtDialogflowListIntents_Intents = value;
				SetDirty("Intents");
			}
		}

		/// <summary>
		/// Sets the flag and drops the collection; a later read of gxTpr_Intents builds a new empty
		/// one.
		/// </summary>
		public void gxTv_SdtDialogflowListIntents_Intents_SetNull()
		{
			gxTv_SdtDialogflowListIntents_Intents_N = true;
			gxTv_SdtDialogflowListIntents_Intents = null;
		}

		/// <summary>
		/// Checks only the reference, not the _N flag.
		/// </summary>
		public bool gxTv_SdtDialogflowListIntents_Intents_IsNull()
		{
			return (gxTv_SdtDialogflowListIntents_Intents==null) ;
		}

		/// <summary>
		/// False both for a null collection and for an empty one, so an empty list is left out of
		/// JSON.
		/// </summary>
		public bool ShouldSerializegxTpr_Intents_GxSimpleCollection_Json()
		{
			return (gxTv_SdtDialogflowListIntents_Intents!=null && gxTv_SdtDialogflowListIntents_Intents.Count>0) ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Intents_GxSimpleCollection_Json() ;
		}

		public override void ToJSON( )
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// Unlike ShouldSerializeSdtJson, this adds the intents property whenever the collection
		/// exists, even with zero items. The includeState argument is not read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtDialogflowListIntents_Intents != null )
			{
				AddObjectProperty("intents", gxTv_SdtDialogflowListIntents_Intents, false);
			}
		}
		#endregion

		#region Initialization

		public void initialize( )
		{
			gxTv_SdtDialogflowListIntents_Intents_N = true;
			return  ;
		}
		#endregion

		#region Declaration
		protected bool gxTv_SdtDialogflowListIntents_Intents_N;
		protected GXBaseCollection<SdtDialogflowListIntents_intentsItem> gxTv_SdtDialogflowListIntents_Intents=null ;
		protected override GXTypeInfo TypeInfo
		{
			get	{
				return _typeProps ;
			}
			set {
				_typeProps = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		#endregion
	}
	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name = @"DialogflowListIntents", Namespace = "Chatbot")]
	public class SdtDialogflowListIntents_RESTInterface : GxGenericCollectionItem<SdtDialogflowListIntents>, IRequiresSessionState
	{
		public SdtDialogflowListIntents_RESTInterface( ) : base()
		{	
		}

		public SdtDialogflowListIntents_RESTInterface( SdtDialogflowListIntents psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="intents" , Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtDialogflowListIntents_intentsItem_RESTInterface> gxTpr_Intents
		{
			get {
				// Returning null for an empty or missing collection lets EmitDefaultValue=false
				// omit the member.
				if (sdt.ShouldSerializegxTpr_Intents_GxSimpleCollection_Json()) return new GxGenericCollection<SdtDialogflowListIntents_intentsItem_RESTInterface>(sdt.gxTpr_Intents); else return null;
			}
			set {
				// Loads the incoming items into the wrapped object's collection, which the getter
				// creates if needed.
				value.LoadCollection(sdt.gxTpr_Intents);
			}
		}

		#endregion
		public SdtDialogflowListIntents sdt
		{
			get { 
				return (SdtDialogflowListIntents)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Makes sure a wrapped object exists before the serializer assigns properties, since the
		/// property setters write into sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDialogflowListIntents() ;
			}
		}
	}
	#endregion
}
