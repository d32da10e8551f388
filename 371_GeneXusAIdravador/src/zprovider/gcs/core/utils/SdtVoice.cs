/*
 * Holds a voice description as three strings: a language code, a voice name and an SSML gender. It
 * serializes to XML as element Voice in namespace DravaDor and to JSON through ToJSON, and each
 * setter marks its property dirty. SdtVoice_RESTInterface exposes the same three values as
 * data-contract members. Its properties read and write through the wrapped SdtVoice, and it
 * creates that instance before deserialization fills them.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml;
namespace GeneXus.AI.dravador.zprovider.gcs.core.utils
{
	[XmlRoot(ElementName="Voice")]
	[XmlType(TypeName="Voice" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtVoice : GxUserType
	{
		/// <summary>
		/// Sets all three strings to empty so that instances built by a serializer never hold null.
		/// Context is left unset here.
		/// </summary>
		public SdtVoice( )
		{
			/* Constructor for serialization */
			gxTv_SdtVoice_Languagecode = "";

			gxTv_SdtVoice_Name = "";

			gxTv_SdtVoice_Ssmlgender = "";

		}

		public SdtVoice(IGxContext context)
		{
			this.context = context;
			// initialize applies the same empty-string defaults as the parameterless constructor.
			initialize();
		}

		public override string JsonMap(string value)
		{
			// The shared table is created on first use. Hashtable lookup yields null for any key
			// it lacks.
			if (mapper == null)
			{
				mapper = new Hashtable();
			}

			return (string )mapper[value];

		}

		public override void ToJSON()
		{
			// Forwards with includeState true. The overload below adds the same three properties
			// whatever the flag is.
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			// The JSON names match the XML element names and the REST DataMember names. This keeps
			// every representation of a voice keyed the same way.
			AddObjectProperty("languageCode", gxTpr_Languagecode, false);


			AddObjectProperty("name", gxTpr_Name, false);


			AddObjectProperty("ssmlGender", gxTpr_Ssmlgender, false);
			return  ;
		}



		[  SoapElement( ElementName = "languageCode" )]
		[  XmlElement( ElementName = "languageCode"   )]
		public string gxTpr_Languagecode
		{
			get {
				return gxTv_SdtVoice_Languagecode ;
			}

			set {
				gxTv_SdtVoice_Languagecode = value;
				// Dirty tracking uses the capitalised property name, not the JSON or XML name.
				SetDirty("Languagecode");
			}

		}




		[  SoapElement( ElementName = "name" )]
		[  XmlElement( ElementName = "name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtVoice_Name ;
			}

			set {
				gxTv_SdtVoice_Name = value;
				SetDirty("Name");
			}

		}




		[  SoapElement( ElementName = "ssmlGender" )]
		[  XmlElement( ElementName = "ssmlGender"   )]
		public string gxTpr_Ssmlgender
		{
			get {
				return gxTv_SdtVoice_Ssmlgender ;
			}

			set {
				gxTv_SdtVoice_Ssmlgender = value;
				SetDirty("Ssmlgender");
			}

		}



		/// <summary>
		/// Always true, so JSON serialization is never suppressed for this type.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get {
				// Backed by a static field, so the type info is shared by every SdtVoice instance.
				return _typeProps ;
			}
			set {
				_typeProps = value;
			}
		}

		public  void initialize( )
		{
			gxTv_SdtVoice_Languagecode = "";

			gxTv_SdtVoice_Name = "";

			gxTv_SdtVoice_Ssmlgender = "";

			return  ;
		}

		#region Static type properties

		[XmlIgnore]
		[SoapIgnore]
		static GeneXus.Utils.GXTypeInfo _typeProps ;

		#endregion
		#region Static mappers

		/// <summary>
		/// Static, so one table serves all instances and every call to JsonMap.
		/// </summary>
		private static Hashtable mapper;


		#endregion


		protected string gxTv_SdtVoice_Languagecode ;

		protected string gxTv_SdtVoice_Name ;

		protected string gxTv_SdtVoice_Ssmlgender ;

	}

	/// <summary>
	/// Order 0 to 2 fixes the member order in serialized output: languageCode, name, ssmlGender.
	/// </summary>
	[DataContract(Name=@"Voice", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtVoice_RESTInterface : GxGenericCollectionItem<SdtVoice>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVoice_RESTInterface( ) : base()
		{
		}

		public SdtVoice_RESTInterface( SdtVoice psdt ) : base(psdt)
		{
		}


		[DataMember(Name="languageCode", Order=0)]
		public  string gxTpr_Languagecode
		{
			get {
				return sdt.gxTpr_Languagecode ;
			}

			set {
				sdt.gxTpr_Languagecode = value;
			}

		}


		[DataMember(Name="name", Order=1)]
		public  string gxTpr_Name
		{
			get {
				return sdt.gxTpr_Name ;
			}

			set {
				sdt.gxTpr_Name = value;
			}

		}


		[DataMember(Name="ssmlGender", Order=2)]
		public  string gxTpr_Ssmlgender
		{
			get {
				return sdt.gxTpr_Ssmlgender ;
			}

			set {
				sdt.gxTpr_Ssmlgender = value;
			}

		}


		public SdtVoice sdt
		{
			get {
				// Casts the base item, so every property above reads and writes that single
				// wrapped SdtVoice.
				return (SdtVoice)Sdt ;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is assigned. Without it, the property setters would write through
		/// a null sdt when the wrapper was built with the parameterless constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVoice() ;
			}
		}
	}

}
