/*
 * Describes an entity by name together with its list of value items, serializable to JSON,
 * XML/SOAP and REST. SdtNewEntity holds the entity name, which both constructors set to an empty
 * string, and a collection of SdtNewEntity_valuesItem created on first read.
 * SdtNewEntity_RESTInterface wraps one instance and reads and writes both members through it.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
namespace GeneXus.Programs.chatbot {
	[XmlSerializerFormat]
	[XmlRoot(ElementName="NewEntity")]
	[XmlType(TypeName="NewEntity" , Namespace="Chatbot" )]
	[Serializable]
	public class SdtNewEntity : GxUserType
	{
		public SdtNewEntity( )
		{
			/* Constructor for serialization */
			gxTv_SdtNewEntity_Entity = "";
		}

		/// <summary>
		/// Keeps the caller's context, which the lazily created values collection is built with,
		/// and initialize then empties the entity name.
		/// </summary>
		public SdtNewEntity( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// No entries are ever added to mapper in this class, so this returns null for every name.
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

		public override void ToJSON(bool includeState)
		{
			// The name is read through its getter but the values list through its field, so a list
			// that was never touched is passed as null rather than created.
			AddObjectProperty("entity", gxTpr_Entity, false);
			AddObjectProperty("values", gxTv_SdtNewEntity_Values, false);
			return;
		}
		#endregion

		[SoapElement(ElementName="entity" )]
		[XmlElement(ElementName="entity"   )]
		public string gxTpr_Entity
		{
			get {
				return gxTv_SdtNewEntity_Entity ;
			}
			set {
				gxTv_SdtNewEntity_Entity = value;
				SetDirty("Entity");
			}
		}

		[SoapElement(ElementName="values" )]
		[XmlArray(ElementName="values"  )]
		[XmlArrayItem(ElementName="valuesItem" , IsNullable=false )]
		public GXBaseCollection<SdtNewEntity_valuesItem> gxTpr_Values
		{
			// Creates an empty collection on first read, so callers can add items without
			// assigning one; the setter replaces it and marks Values dirty.
			get {
				if ( gxTv_SdtNewEntity_Values == null )
				{
					gxTv_SdtNewEntity_Values = new GXBaseCollection<SdtNewEntity_valuesItem>( context, "NewEntity.valuesItem", "");
				}
				return gxTv_SdtNewEntity_Values ;
			}
			set {
				if ( gxTv_SdtNewEntity_Values == null )
				{
					gxTv_SdtNewEntity_Values = new GXBaseCollection<SdtNewEntity_valuesItem>( context, "NewEntity.valuesItem", "");
				}
				gxTv_SdtNewEntity_Values = value;
				SetDirty("Values");
			}
		}
		public void gxTv_SdtNewEntity_Values_SetNull()
		{
			gxTv_SdtNewEntity_Values = null;
		}
		public bool gxTv_SdtNewEntity_Values_IsNull()
		{
			if ( gxTv_SdtNewEntity_Values == null )
			{
				return true ;
			}
			return false ;
		}

		public void initialize( )
		{
			gxTv_SdtNewEntity_Entity = "";
		}

		#region Declaration
		protected string gxTv_SdtNewEntity_Entity;
		protected GXBaseCollection<SdtNewEntity_valuesItem> gxTv_SdtNewEntity_Values=null ;
		#endregion
	}

	[DataContract(Name = @"NewEntity", Namespace = "Chatbot")]
	public class SdtNewEntity_RESTInterface : GxGenericCollectionItem<SdtNewEntity>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtNewEntity_RESTInterface( ) : base()
		{	
		}

		public SdtNewEntity_RESTInterface( SdtNewEntity psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="entity", Order=0)]
		public string gxTpr_Entity
		{
			get {
				return sdt.gxTpr_Entity ;
			}
			set {
				sdt.gxTpr_Entity = value;
			}
		}


		[DataMember(Name="values", Order=1)]
		public GxGenericCollection<SdtNewEntity_valuesItem_RESTInterface> gxTpr_Values
		{
			get {
				// A new wrapper is built on each read; writes load the incoming items into the
				// wrapped object's list instead of replacing it.
				return new GxGenericCollection<SdtNewEntity_valuesItem_RESTInterface>(sdt.gxTpr_Values) ;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Values);
			}
		}


		#endregion

		public SdtNewEntity sdt
		{
			get { 
				return (SdtNewEntity)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtNewEntity() ;
			}
		}
	}
}
