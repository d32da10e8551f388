/*
 * Holds the parsed result of a text-analytics call: a list of entity items plus an optional error
 * object, serializable to XML, SOAP and JSON. Both members are created on first read of their
 * property, and each has an _N flag that initialize sets to true and the setters clear. The
 * ShouldSerialize methods decide whether each part counts as present, while ToJSON writes any
 * member whose backing field is non-null. SdtEntities_RESTInterface wraps an instance for
 * data-contract JSON and returns null for parts the SDT reports as absent, so
 * EmitDefaultValue=false drops them.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics
{
	[XmlRoot(ElementName = "Entities")]
	[XmlType(TypeName = "Entities", Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtEntities : GxUserType
	{
		/// <summary>
		/// Leaves context unset and skips initialize, so both _N flags keep their default of false.
		/// </summary>
		public SdtEntities( )
		{
		}

		public SdtEntities(IGxContext context)
		{
			// The context is kept because the getters later pass it to the collection and error
			// objects they create.
			this.context = context;    
			initialize();
		}

		[SoapElement(ElementName = "entities" )]
		[XmlArray(ElementName="entities" )]
		[XmlArrayItemAttribute(ElementName="entitiesItem" , IsNullable=false )]
		public GXBaseCollection<SdtEntities_entitiesItem> gxTpr_Entities
		{
			// Reading creates an empty collection when none exists and marks the member dirty even
			// on a pure read, but does not clear the _N flag.
			get {
				if ( gxTv_SdtEntities_Entities == null )
				{
					gxTv_SdtEntities_Entities = new GXBaseCollection<SdtEntities_entitiesItem>( context, "Entities.entitiesItem", "");
					
				}
				SetDirty("Entities");
				return gxTv_SdtEntities_Entities ;
			}
			set {
				gxTv_SdtEntities_Entities_N = false;
				gxTv_SdtEntities_Entities = value;
				SetDirty("Entities");
			}
		}

		/// <summary>
		/// After this, the next read of gxTpr_Entities creates a new empty collection.
		/// </summary>
		public void gxTv_SdtEntities_Entities_SetNull()
		{
			gxTv_SdtEntities_Entities_N = true;
			gxTv_SdtEntities_Entities = null;
		}

		public bool gxTv_SdtEntities_Entities_IsNull()
		{
			// Looks at the field, not the _N flag, so a collection created only by reading the
			// getter counts as not null.
			if (gxTv_SdtEntities_Entities == null)
			{
				return true;
			}
			return false;
		}

		public bool ShouldSerializegxTpr_Entities_GxSimpleCollection_Json()
		{
			// An empty collection counts as absent: Count 0 gives false.
			return gxTv_SdtEntities_Entities != null && gxTv_SdtEntities_Entities.Count>0;
		}

		[SoapElement(ElementName = "error" )]
		[XmlElement(ElementName="error" )]
		public SdtEntities_error gxTpr_Error
		{
			get {
				if ( gxTv_SdtEntities_Error == null )
				{
					gxTv_SdtEntities_Error = new SdtEntities_error(context);
				}
				// Unlike the entities getter, a read here also clears the _N flag.
				gxTv_SdtEntities_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtEntities_Error ;
			}
			set {
				gxTv_SdtEntities_Error_N = false;
				gxTv_SdtEntities_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtEntities_Error_SetNull()
		{
			gxTv_SdtEntities_Error_N = true;
			gxTv_SdtEntities_Error = null;
		}

		public bool gxTv_SdtEntities_Error_IsNull()
		{
			if (gxTv_SdtEntities_Error == null)
			{
				return true;
			}
			return false;
		}

		public bool ShouldSerializegxTpr_Error_Json()
		{
			// The error is counted only when the error object itself reports something to
			// serialize.
			return gxTv_SdtEntities_Error != null && gxTv_SdtEntities_Error.ShouldSerializeSdtJson();
		}

		public override bool ShouldSerializeSdtJson()
		{
			// False when the list is missing or empty and the error is missing or has nothing to
			// emit.
			return
				ShouldSerializegxTpr_Entities_GxSimpleCollection_Json()||
				ShouldSerializegxTpr_Error_Json();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is not used; only non-null checks apply, so an empty collection created by
		/// a getter read is still written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtEntities_Entities != null )
			{
				AddObjectProperty("entities", gxTv_SdtEntities_Entities, false);
			}

			if ( gxTv_SdtEntities_Error != null )
			{
				AddObjectProperty("error", gxTv_SdtEntities_Error, false);
			}
		}
		#region Json
		/// <summary>
		/// Static and shared by all instances; nothing in this class adds entries, so JsonMap
		/// returns null for every key.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		#endregion

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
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

		public void initialize()
		{
			// Marks both members as null without allocating either.
			gxTv_SdtEntities_Entities_N = true;
			gxTv_SdtEntities_Error_N = true;
			return  ;
		}

		#region Declaration
		protected bool gxTv_SdtEntities_Entities_N;
		protected bool gxTv_SdtEntities_Error_N;
		protected GXBaseCollection<SdtEntities_entitiesItem> gxTv_SdtEntities_Entities=null ;
		protected SdtEntities_error gxTv_SdtEntities_Error=null ;
		#endregion
	}

	#region Rest interface

	[DataContract(Name = @"Entities", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtEntities_RESTInterface : GxGenericCollectionItem<SdtEntities>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtEntities_RESTInterface( ) : base()
		{
		}

		public SdtEntities_RESTInterface(SdtEntities psdt) : base(psdt)
		{
		}

		[DataMember(Name="entities", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtEntities_entitiesItem_RESTInterface> gxTpr_Entities
		{
			get { 
				// Builds a new wrapper collection over the SDT's list on each read; null when the
				// list is missing or empty.
				if (sdt.ShouldSerializegxTpr_Entities_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtEntities_entitiesItem_RESTInterface>(sdt.gxTpr_Entities);
				else 
					return null;
			}

			set {
				// value must not be null, since LoadCollection is called on it; the target list is
				// created by the getter if missing.
				value.LoadCollection(sdt.gxTpr_Entities);
			}
		}

		[DataMember(Name="error", Order=1, EmitDefaultValue=false)]
		public SdtEntities_error_RESTInterface gxTpr_Error
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtEntities_error_RESTInterface(sdt.gxTpr_Error);
				else 
					return null;
			}

			set {
				// Stores the wrapped SDT by reference rather than copying its fields.
				sdt.gxTpr_Error = value.sdt;
			}
		}

		/// <summary>
		/// Runs before the DataMember setters, which dereference sdt; the instance made here has no
		/// context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtEntities() ;
			}
		}

		public SdtEntities sdt
		{
			get { 
				return (SdtEntities)Sdt;
			}

			set { 
				Sdt = value;
			}
		}
	}
	#endregion
}
