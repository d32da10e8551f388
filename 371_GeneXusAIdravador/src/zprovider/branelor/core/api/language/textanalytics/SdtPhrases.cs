/*
 * Models a result that carries an error object, a list of key-phrase strings, or both, for JSON,
 * XML/SOAP and DataContract serialization. Both members start null and are created on first read
 * through their properties. Because the error object always reports itself as worth serializing,
 * its presence alone decides whether error is emitted, so merely reading gxTpr_Error adds an error
 * member to later output. The REST wrapper emits each member only when the checks here allow it.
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
	[XmlRoot(ElementName="Phrases")]
	[XmlType(TypeName="Phrases", Namespace="DravaDor")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtPhrases : GxUserType
	{
		private static System.Collections.Hashtable mapper;
		public SdtPhrases( )
		{
		}

		public SdtPhrases(IGxContext context)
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

		/// <summary>
		/// Each member is added whenever its field is non-null, so an empty key-phrase list is
		/// still written here even though the REST wrapper drops it.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtPhrases_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtPhrases_Error, false);
			}

			if (gxTv_SdtPhrases_Keyphrases != null)
			{
				AddObjectProperty("keyPhrases", gxTv_SdtPhrases_Keyphrases, false);
			}
			return;
		}
		[SoapElement(ElementName="error" )]
		[XmlElement(ElementName="error"   )]
		public SdtPhrases_error gxTpr_Error
		{
			get {
				// Created with this instance's context, so the nested error runs its initialize
				// and starts with empty code and message.
				if ( gxTv_SdtPhrases_Error == null )
				{
					gxTv_SdtPhrases_Error = new SdtPhrases_error(context);
				}
				// The null flag is cleared and Error marked dirty on every read, not just on
				// assignment.
				gxTv_SdtPhrases_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtPhrases_Error ;
			}

			set {
				gxTv_SdtPhrases_Error_N = false;
				gxTv_SdtPhrases_Error = value;
				SetDirty("Error");
			}

		}
		/// <summary>
		/// After this, ShouldSerializegxTpr_Error_Json returns false until the error is read or set
		/// again.
		/// </summary>
		public void gxTv_SdtPhrases_Error_SetNull()
		{
			gxTv_SdtPhrases_Error_N = true;
			gxTv_SdtPhrases_Error = null;
		}

		public bool gxTv_SdtPhrases_Error_IsNull()
		{
			return (gxTv_SdtPhrases_Error==null) ;
		}
		/// <summary>
		/// SdtPhrases_error.ShouldSerializeSdtJson always returns true, so in practice this tests
		/// only for a non-null error.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return (gxTv_SdtPhrases_Error != null) && (gxTv_SdtPhrases_Error.ShouldSerializeSdtJson()) ;
		}

		[SoapElement(ElementName="keyPhrases" )]
		[XmlArray(ElementName="keyPhrases"  )]
		[XmlArrayItem(ElementName="Item", IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Keyphrases_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtPhrases_Keyphrases == null )
				{
					gxTv_SdtPhrases_Keyphrases = new GxSimpleCollection<string>();
				}
				return gxTv_SdtPhrases_Keyphrases ;
			}

			// This XML-facing setter does not call SetDirty, unlike the gxTpr_Keyphrases setter.
			set {
				gxTv_SdtPhrases_Keyphrases_N = false;
				gxTv_SdtPhrases_Keyphrases = value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Keyphrases
		{
			get {
				if ( gxTv_SdtPhrases_Keyphrases == null )
				{
					gxTv_SdtPhrases_Keyphrases = new GxSimpleCollection<string>();
				}
				gxTv_SdtPhrases_Keyphrases_N = false;
				SetDirty("Keyphrases");
				return gxTv_SdtPhrases_Keyphrases ;
			}

			set {
				gxTv_SdtPhrases_Keyphrases_N = false;
				gxTv_SdtPhrases_Keyphrases = value;
				SetDirty("Keyphrases");
			}

		}
		public void gxTv_SdtPhrases_Keyphrases_SetNull()
		{
			gxTv_SdtPhrases_Keyphrases_N = true;
			gxTv_SdtPhrases_Keyphrases = null;
		}

		public bool gxTv_SdtPhrases_Keyphrases_IsNull()
		{
			return (gxTv_SdtPhrases_Keyphrases==null) ;
		}

		public bool ShouldSerializegxTpr_Keyphrases_GxSimpleCollection_Json()
		{
			return (gxTv_SdtPhrases_Keyphrases!=null) && (gxTv_SdtPhrases_Keyphrases.Count>0);
		}
		/// <summary>
		/// Example: a null error with one key phrase gives true, a null error with an empty list
		/// gives false, and any non-null error gives true.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Error_Json() ||ShouldSerializegxTpr_Keyphrases_GxSimpleCollection_Json();
		}
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps;}
			set {_typeProps=value;}
		}
		public void initialize( )
		{
			gxTv_SdtPhrases_Error_N=true;
			gxTv_SdtPhrases_Keyphrases_N=true;
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected bool gxTv_SdtPhrases_Error_N;
		protected bool gxTv_SdtPhrases_Keyphrases_N;
		protected SdtPhrases_error gxTv_SdtPhrases_Error=null  ;
		protected GxSimpleCollection<string> gxTv_SdtPhrases_Keyphrases=null ;
	}
	[DataContract(Name = @"Phrases", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtPhrases_RESTInterface : GxGenericCollectionItem<SdtPhrases>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtPhrases_RESTInterface( ) : base()
		{
		}

		public SdtPhrases_RESTInterface( SdtPhrases psdt ) : base(psdt)
		{
		}

		[DataMember( Name = "error", Order = 0 , EmitDefaultValue = false )]
		public SdtPhrases_error_RESTInterface gxTpr_Error
		{
			get { 
				// The field is checked before gxTpr_Error is read, so building REST output does
				// not create an error object that was absent.
				if (sdt.ShouldSerializegxTpr_Error_Json()) return new SdtPhrases_error_RESTInterface(sdt.gxTpr_Error); 
				return null;}
			set { 
				// Takes the wrapped object from the incoming wrapper, so value must not be null.
				sdt.gxTpr_Error = value.sdt;
			}
		}

		[DataMember( Name = "keyPhrases", Order = 1 , EmitDefaultValue = false )]
		public GxSimpleCollection<string> gxTpr_Keyphrases
		{
			get { 
				// Hands out the live list, not a copy.
				if (sdt.ShouldSerializegxTpr_Keyphrases_GxSimpleCollection_Json())	return sdt.gxTpr_Keyphrases;
				return null;
			}
			set { 
				sdt.gxTpr_Keyphrases = value;
			}
		}
		public SdtPhrases sdt
		{
			get { 
				return (SdtPhrases)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// DataContract deserialization skips constructors; this creates the object before the
		/// member setters use sdt.
		/// </summary>
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if (sdt==null)
			{
				sdt = new SdtPhrases() ;
			}
		}
	}
}
