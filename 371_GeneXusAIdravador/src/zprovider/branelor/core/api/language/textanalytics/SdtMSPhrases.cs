/*
 * Models a batch result with two lists, per-document key-phrase entries and error entries, for
 * JSON, XML/SOAP and DataContract serialization. Both lists start null and are created on first
 * read through their properties, and every such read marks the property dirty. ToJSON writes a
 * list whenever it exists, while the REST wrapper omits one that is null or empty. On
 * deserialization the wrapper creates a SdtMSPhrases before its setters fill the lists.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Web;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics
{
	[XmlRoot(ElementName="MSPhrases")]
	[XmlType(TypeName="MSPhrases", Namespace="DravaDor")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtMSPhrases : GxUserType
	{
		/// <summary>
		/// Shared by all instances; it is created empty on the first JsonMap call and never filled
		/// in this class, so JsonMap returns null for any name.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public SdtMSPhrases( )
		{
		}

		/// <summary>
		/// Only this constructor runs initialize, so the null flags start true here but keep their
		/// default false after the parameterless constructor.
		/// </summary>
		public SdtMSPhrases(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string) mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			 
			if (gxTv_SdtMSPhrases_Documents != null)
			{
				AddObjectProperty("documents", gxTv_SdtMSPhrases_Documents, false);
			}

			if (gxTv_SdtMSPhrases_Errors != null)
			{
				AddObjectProperty("errors", gxTv_SdtMSPhrases_Errors, false);
			}
			return;
		}
		[SoapElement(ElementName="documents" )]
		[XmlArray(ElementName="documents"  )]
		[XmlArrayItem(ElementName="documentsItem", IsNullable=false )]
		public GXBaseCollection<SdtMSPhrases_documentsItem> gxTpr_Documents
		{
			get {
				// Because of lazy creation the getter never returns null, and the new list is
				// bound to this instance's context.
				if ( gxTv_SdtMSPhrases_Documents == null )
				{
					gxTv_SdtMSPhrases_Documents = new GXBaseCollection<SdtMSPhrases_documentsItem>( context, "MSPhrases.documentsItem", "");
				}
				SetDirty("Documents");
				return gxTv_SdtMSPhrases_Documents ;
			}

			set {
				// Clears the null flag even when value is null, yet
				// gxTv_SdtMSPhrases_Documents_IsNull checks only the field and would still report
				// null then.
				gxTv_SdtMSPhrases_Documents_N = false;
				gxTv_SdtMSPhrases_Documents = value;
				SetDirty("Documents");
			}

		}
		public void gxTv_SdtMSPhrases_Documents_SetNull()
		{
			gxTv_SdtMSPhrases_Documents_N = true;
			gxTv_SdtMSPhrases_Documents = null;
		}

		public bool gxTv_SdtMSPhrases_Documents_IsNull()
		{
			return (gxTv_SdtMSPhrases_Documents==null) ;
		}
		/// <summary>
		/// True only for an existing list with at least one item; the REST getter and
		/// ShouldSerializeSdtJson both rely on it.
		/// </summary>
		public bool ShouldSerializegxTpr_Documents_GxSimpleCollection_Json()
		{
			return (gxTv_SdtMSPhrases_Documents!=null) && (gxTv_SdtMSPhrases_Documents.Count>0);
		}

		[SoapElement(ElementName="errors" )]
		[XmlArray(ElementName="errors"  )]
		[XmlArrayItem(ElementName="errorsItem", IsNullable=false )]
		public GXBaseCollection<SdtMSPhrases_errorsItem> gxTpr_Errors
		{
			get {
				if ( gxTv_SdtMSPhrases_Errors == null )
				{
					gxTv_SdtMSPhrases_Errors = new GXBaseCollection<SdtMSPhrases_errorsItem>( context, "MSPhrases.errorsItem", "");
				}
				SetDirty("Errors");
				return gxTv_SdtMSPhrases_Errors ;
			}

			set {
				gxTv_SdtMSPhrases_Errors_N = false;
				gxTv_SdtMSPhrases_Errors = value;
				SetDirty("Errors");
			}

		}
		public void gxTv_SdtMSPhrases_Errors_SetNull()
		{
			gxTv_SdtMSPhrases_Errors_N = true;
			gxTv_SdtMSPhrases_Errors = null;
		}

		public bool gxTv_SdtMSPhrases_Errors_IsNull()
		{
			return (gxTv_SdtMSPhrases_Errors==null) ;
		}

		public bool ShouldSerializegxTpr_Errors_GxSimpleCollection_Json()
		{
			return (gxTv_SdtMSPhrases_Errors!=null) && (gxTv_SdtMSPhrases_Errors.Count>0);
		}
		/// <summary>
		/// Example: zero documents and one error gives true, while no items in either list, or no
		/// lists at all, gives false.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Documents_GxSimpleCollection_Json() ||ShouldSerializegxTpr_Errors_GxSimpleCollection_Json();
		}
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps;}
			set {_typeProps=value;}
		}
		public void initialize( )
		{
			gxTv_SdtMSPhrases_Documents_N=true;
			gxTv_SdtMSPhrases_Errors_N=true;
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected bool gxTv_SdtMSPhrases_Documents_N;
		protected bool gxTv_SdtMSPhrases_Errors_N;
		protected GXBaseCollection<SdtMSPhrases_documentsItem> gxTv_SdtMSPhrases_Documents=null ;
		protected GXBaseCollection<SdtMSPhrases_errorsItem> gxTv_SdtMSPhrases_Errors=null ;
	}
	[DataContract(Name = @"MSPhrases", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtMSPhrases_RESTInterface : GxGenericCollectionItem<SdtMSPhrases>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtMSPhrases_RESTInterface( ) : base()
		{
		}

		public SdtMSPhrases_RESTInterface( SdtMSPhrases psdt ) : base(psdt)
		{
		}

		[DataMember( Name = "documents", Order = 0 , EmitDefaultValue = false )]
		public GxGenericCollection<SdtMSPhrases_documentsItem_RESTInterface> gxTpr_Documents
		{
			get { 
				// Each call wraps the live list in a new REST collection; returning null for an
				// empty list lets EmitDefaultValue=false drop the member.
				if (sdt.ShouldSerializegxTpr_Documents_GxSimpleCollection_Json()) return new GxGenericCollection<SdtMSPhrases_documentsItem_RESTInterface>(sdt.gxTpr_Documents);
				return null;
			}
			set { 
				// Reading sdt.gxTpr_Documents creates the target list if needed before
				// LoadCollection fills it; value must not be null.
				value.LoadCollection(sdt.gxTpr_Documents);
			}
		}

		[DataMember( Name = "errors", Order = 1 , EmitDefaultValue = false )]
		public GxGenericCollection<SdtMSPhrases_errorsItem_RESTInterface> gxTpr_Errors
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Errors_GxSimpleCollection_Json()) return new GxGenericCollection<SdtMSPhrases_errorsItem_RESTInterface>(sdt.gxTpr_Errors);
				return null;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Errors);
			}
		}
		public SdtMSPhrases sdt
		{
			get { 
				return (SdtMSPhrases)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// DataContract deserialization does not run constructors, so without this hook sdt would
		/// be null when the member setters dereference it.
		/// </summary>
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if (sdt==null)
			{
				sdt = new SdtMSPhrases() ;
			}
		}
	}
}
