/*
 * Carries the document that a natural-language request analyses: a type, a language, inline
 * content and a gcsContentUri, all held as strings. Setters store into protected fields and call
 * SetDirty with the property's name. ToJSON writes the four values under camelCase keys that match
 * the XML and SOAP names. Both constructors leave every field as an empty string rather than null.
 * The REST wrapper forwards each property to the wrapped instance, so its reads and writes land on
 * the same fields.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml;
using GeneXus.Metadata;
using GeneXus.Procedure;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
	[XmlRoot(ElementName="InputDocument")]
	[XmlType(TypeName="InputDocument" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtInputDocument : GxUserType
	{
		/// <summary>
		/// With these empty strings, serialization and ToJSON see "" rather than null for any value
		/// never assigned.
		/// </summary>
		public SdtInputDocument( )
		{
			/* Constructor for serialization */
			gxTv_SdtInputDocument_Type = "";

			gxTv_SdtInputDocument_Language = "";

			gxTv_SdtInputDocument_Content = "";

			gxTv_SdtInputDocument_Gcscontenturi = "";

		}

		/// <summary>
		/// Keeps the caller's context, then initialize sets the same four empty strings as the
		/// other constructor.
		/// </summary>
		public SdtInputDocument(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// One table shared by every instance, created on first use and starting empty; a missing
		/// name yields null.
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
		/// Writes type, language, content and gcsContentUri in that order; includeState does not
		/// change the output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("type", gxTpr_Type, false);

			AddObjectProperty("language", gxTpr_Language, false);

			AddObjectProperty("content", gxTpr_Content, false);

			AddObjectProperty("gcsContentUri", gxTpr_Gcscontenturi, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="type" )]
		[XmlElement(ElementName="type"  )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtInputDocument_Type ;
			}

			set {
				gxTv_SdtInputDocument_Type = value;
				// Marks the field under its capitalised name, which differs from the lowercase
				// JSON and XML name.
				SetDirty("Type");
			}

		}

		[SoapElement(ElementName="language" )]
		[XmlElement(ElementName="language"  )]
		public string gxTpr_Language
		{
			get {
				return gxTv_SdtInputDocument_Language ;
			}

			set {
				gxTv_SdtInputDocument_Language = value;
				SetDirty("Language");
			}

		}

		[SoapElement(ElementName="content" )]
		[XmlElement(ElementName="content" )]
		public string gxTpr_Content
		{
			get {
				return gxTv_SdtInputDocument_Content ;
			}

			set {
				gxTv_SdtInputDocument_Content = value;
				SetDirty("Content");
			}

		}

		[SoapElement(ElementName="gcsContentUri" )]
		[XmlElement(ElementName="gcsContentUri" )]
		public string gxTpr_Gcscontenturi
		{
			get {
				return gxTv_SdtInputDocument_Gcscontenturi ;
			}

			set {
				gxTv_SdtInputDocument_Gcscontenturi = value;
				SetDirty("Gcscontenturi");
			}

		}

		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Declaration

		protected string gxTv_SdtInputDocument_Type;

		protected string gxTv_SdtInputDocument_Language;

		protected string gxTv_SdtInputDocument_Content;

		protected string gxTv_SdtInputDocument_Gcscontenturi;

		#endregion

		/// <summary>
		/// Static backing field: setting this on one instance changes it for every instance.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		override protected GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}

			set {
				_typeProps = value;
			}

		}

		public void initialize( )
		{
			gxTv_SdtInputDocument_Type = "";
			gxTv_SdtInputDocument_Language = "";
			gxTv_SdtInputDocument_Content = "";
			gxTv_SdtInputDocument_Gcscontenturi = "";
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
	}
	#region Rest interface
	/// <summary>
	/// Order 0 to 3 matches the order ToJSON uses.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContractAttribute(Name="InputDocument" , Namespace="DravaDor")]
	public class SdtInputDocument_RESTInterface : GxGenericCollectionItem<SdtInputDocument>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtInputDocument_RESTInterface( ) : base()
		{	
		}

		public SdtInputDocument_RESTInterface( SdtInputDocument psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMemberAttribute(Name="type", Order=0)]
		public string gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type;

			}
			set { 
				sdt.gxTpr_Type = value;
			}
		}

		[DataMemberAttribute(Name="language", Order=1)]
		public string gxTpr_Language
		{
			get { 
				return sdt.gxTpr_Language;

			}
			set { 
				sdt.gxTpr_Language = value;
			}
		}

		[DataMemberAttribute(Name="content", Order=2)]
		public string gxTpr_Content
		{
			get { 
				return sdt.gxTpr_Content;

			}
			set { 
				sdt.gxTpr_Content = value;
			}
		}

		[DataMemberAttribute(Name="gcsContentUri", Order=3)]
		public string gxTpr_Gcscontenturi
		{
			get { 
				return sdt.gxTpr_Gcscontenturi;

			}
			set { 
				sdt.gxTpr_Gcscontenturi = value;
			}
		}

		#endregion

		/// <summary>
		/// Get and set use the same base slot, so every forwarding property works on the instance
		/// stored there.
		/// </summary>
		public SdtInputDocument sdt
		{
			get { 
				return (SdtInputDocument)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization runs no constructor, so this creates an instance before
		/// members are set; an instance already present is kept.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtInputDocument() ;
			}
		}
	}
	#endregion
}
