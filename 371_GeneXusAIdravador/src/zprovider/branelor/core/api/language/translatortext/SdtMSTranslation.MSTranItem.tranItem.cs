/*
 * Models one translation result: the translated text, the target language, and three optional
 * nested objects for transliteration, alignment and sentence lengths. Each nested object is
 * created lazily on the first read of its property, and that read also clears its null flag and
 * marks it dirty. So merely reading one makes it non-null, and ToJSON then writes it. ToJSON
 * always writes text and to, and writes each nested object only when its backing field is
 * non-null. The REST wrapper checks the matching ShouldSerialize method before touching a nested
 * property, so serializing through it never triggers the lazy creation.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Xml;
using GeneXus.Mail;
using GeneXus.WebControls;
using GeneXus.Http;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext
{
   [XmlSerializerFormat]
	[XmlRoot(ElementName="MSTranslation.MSTranItem.tranItem")]
	[XmlType(TypeName="MSTranslation.MSTranItem.tranItem" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtMSTranslation_MSTranItem_tranItem : GxUserType
	{
		public SdtMSTranslation_MSTranItem_tranItem(  )
		{
			/* Constructor for serialization */
			gxTv_SdtMSTranslation_MSTranItem_tranItem_Text = "";
			gxTv_SdtMSTranslation_MSTranItem_tranItem_To = "";

		}

		/// <summary>
		/// initialize sets both strings to empty and all three null flags to true. The
		/// parameterless constructor sets only the strings, which leaves the flags at their default
		/// of false.
		/// </summary>
		public SdtMSTranslation_MSTranItem_tranItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)(mapper[value]);
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Tests the backing fields rather than the properties. Reading a property would create the
		/// nested object, and it would then always be emitted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("text", gxTpr_Text, false);

			AddObjectProperty("to", gxTpr_To, false);
			if ( gxTv_SdtMSTranslation_MSTranItem_tranItem_Transliteration != null )
			{
				AddObjectProperty("transliteration", gxTv_SdtMSTranslation_MSTranItem_tranItem_Transliteration, false);
			}
			if ( gxTv_SdtMSTranslation_MSTranItem_tranItem_Alignment != null )
			{
				AddObjectProperty("alignment", gxTv_SdtMSTranslation_MSTranItem_tranItem_Alignment, false);
			}
			if ( gxTv_SdtMSTranslation_MSTranItem_tranItem_Sentlen != null )
			{
				AddObjectProperty("sentLen", gxTv_SdtMSTranslation_MSTranItem_tranItem_Sentlen, false);
			}
			return;
		}

		[  SoapElement( ElementName = "text" )]
		[  XmlElement( ElementName = "text"   )]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtMSTranslation_MSTranItem_tranItem_Text; 
			}
			set {
				gxTv_SdtMSTranslation_MSTranItem_tranItem_Text = value;
				SetDirty("Text");
			}
		}

		[  SoapElement( ElementName = "to" )]
		[  XmlElement( ElementName = "to"   )]
		public string gxTpr_To
		{
			get {
				return gxTv_SdtMSTranslation_MSTranItem_tranItem_To; 
			}
			set {
				gxTv_SdtMSTranslation_MSTranItem_tranItem_To = value;
				SetDirty("To");
			}
		}

		/// <summary>
		/// On read, a null field is replaced by a new object built with this instance's context.
		/// Then the null flag is cleared and the member is marked dirty on every read, not only
		/// when the object is created.
		/// </summary>
		[  SoapElement( ElementName = "transliteration" )]
		[  XmlElement( ElementName = "transliteration"   )]
		public SdtMSTranslation_MSTranItem_tranItem_transliteration gxTpr_Transliteration
		{
			get { 
				if ( gxTv_SdtMSTranslation_MSTranItem_tranItem_Transliteration == null )
				{
					gxTv_SdtMSTranslation_MSTranItem_tranItem_Transliteration = new SdtMSTranslation_MSTranItem_tranItem_transliteration(context);
				}
				gxTv_SdtMSTranslation_MSTranItem_tranItem_Transliteration_N = false;
				SetDirty("Transliteration");
				return gxTv_SdtMSTranslation_MSTranItem_tranItem_Transliteration; 
			}
			set { 
				gxTv_SdtMSTranslation_MSTranItem_tranItem_Transliteration_N = false;
				gxTv_SdtMSTranslation_MSTranItem_tranItem_Transliteration = value;
				SetDirty("Transliteration");
			}
		}
	
		/// <summary>
		/// Sets both the flag and the field, so ToJSON and the REST output omit transliteration
		/// until the property is read or set again.
		/// </summary>
		public void gxTv_SdtMSTranslation_MSTranItem_tranItem_Transliteration_SetNull()
		{
			gxTv_SdtMSTranslation_MSTranItem_tranItem_Transliteration_N = true;
			gxTv_SdtMSTranslation_MSTranItem_tranItem_Transliteration = null;
		}

		/// <summary>
		/// Checks only the reference, not the _N flag. If the setter assigns null, the flag is
		/// cleared but this still reports null.
		/// </summary>
		public bool gxTv_SdtMSTranslation_MSTranItem_tranItem_Transliteration_IsNull()
		{
			return (gxTv_SdtMSTranslation_MSTranItem_tranItem_Transliteration==null) ;
		}
		/// <summary>
		/// True only when the nested object exists and its own ShouldSerializeSdtJson agrees. The
		/// REST getter relies on this to return null instead of building an empty object.
		/// </summary>
		public bool ShouldSerializegxTpr_Transliteration_Json()
		{
			return (gxTv_SdtMSTranslation_MSTranItem_tranItem_Transliteration != null) && (gxTv_SdtMSTranslation_MSTranItem_tranItem_Transliteration.ShouldSerializeSdtJson()) ;
		}

		/// <summary>
		/// Same pattern as gxTpr_Transliteration: created lazily with this context, flag cleared
		/// and marked dirty on every read or write.
		/// </summary>
		[  SoapElement( ElementName = "alignment" )]
		[  XmlElement( ElementName = "alignment"   )]
		public SdtMSTranslation_MSTranItem_tranItem_alignment gxTpr_Alignment
		{
			get { 
				if ( gxTv_SdtMSTranslation_MSTranItem_tranItem_Alignment == null )
				{
					gxTv_SdtMSTranslation_MSTranItem_tranItem_Alignment = new SdtMSTranslation_MSTranItem_tranItem_alignment(context);
				}
				gxTv_SdtMSTranslation_MSTranItem_tranItem_Alignment_N = false;
				SetDirty("Alignment");
				return gxTv_SdtMSTranslation_MSTranItem_tranItem_Alignment; 
			}
			set { 
				gxTv_SdtMSTranslation_MSTranItem_tranItem_Alignment_N = false;
				gxTv_SdtMSTranslation_MSTranItem_tranItem_Alignment = value;
				SetDirty("Alignment");
			}
		}
	
		public void gxTv_SdtMSTranslation_MSTranItem_tranItem_Alignment_SetNull()
		{
			gxTv_SdtMSTranslation_MSTranItem_tranItem_Alignment_N = true;
			gxTv_SdtMSTranslation_MSTranItem_tranItem_Alignment = null;
		}

		public bool gxTv_SdtMSTranslation_MSTranItem_tranItem_Alignment_IsNull()
		{
			return (gxTv_SdtMSTranslation_MSTranItem_tranItem_Alignment==null) ;
		}
		public bool ShouldSerializegxTpr_Alignment_Json()
		{
			return (gxTv_SdtMSTranslation_MSTranItem_tranItem_Alignment != null) && (gxTv_SdtMSTranslation_MSTranItem_tranItem_Alignment.ShouldSerializeSdtJson()) ;
		}

		/// <summary>
		/// Same lazy create, clear-flag and mark-dirty behaviour as the other two nested members.
		/// ToJSON and the REST wrapper treat all three alike.
		/// </summary>
		[  SoapElement( ElementName = "sentLen" )]
		[  XmlElement( ElementName = "sentLen"   )]
		public SdtMSTranslation_MSTranItem_tranItem_sentLen gxTpr_Sentlen
		{
			get { 
				if ( gxTv_SdtMSTranslation_MSTranItem_tranItem_Sentlen == null )
				{
					gxTv_SdtMSTranslation_MSTranItem_tranItem_Sentlen = new SdtMSTranslation_MSTranItem_tranItem_sentLen(context);
				}
				gxTv_SdtMSTranslation_MSTranItem_tranItem_Sentlen_N = false;
				SetDirty("Sentlen");
				return gxTv_SdtMSTranslation_MSTranItem_tranItem_Sentlen; 
			}
			set { 
				gxTv_SdtMSTranslation_MSTranItem_tranItem_Sentlen_N = false;
				gxTv_SdtMSTranslation_MSTranItem_tranItem_Sentlen = value;
				SetDirty("Sentlen");
			}
		}
	
		public void gxTv_SdtMSTranslation_MSTranItem_tranItem_Sentlen_SetNull()
		{
			gxTv_SdtMSTranslation_MSTranItem_tranItem_Sentlen_N = true;
			gxTv_SdtMSTranslation_MSTranItem_tranItem_Sentlen = null;
		}

		public bool gxTv_SdtMSTranslation_MSTranItem_tranItem_Sentlen_IsNull()
		{
			return (gxTv_SdtMSTranslation_MSTranItem_tranItem_Sentlen==null) ;
		}
		public bool ShouldSerializegxTpr_Sentlen_Json()
		{
			return (gxTv_SdtMSTranslation_MSTranItem_tranItem_Sentlen != null) && (gxTv_SdtMSTranslation_MSTranItem_tranItem_Sentlen.ShouldSerializeSdtJson()) ;
		}

		/// <summary>
		/// Always true, so a containing object that asks whether to serialize a tranItem gets yes
		/// whenever the reference exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region GeneXus methods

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
		#endregion

		public void initialize( )
		{
			gxTv_SdtMSTranslation_MSTranItem_tranItem_Text = "";
			gxTv_SdtMSTranslation_MSTranItem_tranItem_To = "";
			gxTv_SdtMSTranslation_MSTranItem_tranItem_Transliteration_N = true;
			gxTv_SdtMSTranslation_MSTranItem_tranItem_Alignment_N = true;
			gxTv_SdtMSTranslation_MSTranItem_tranItem_Sentlen_N = true;
			return  ;
		}

		#region Declaration

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtMSTranslation_MSTranItem_tranItem_Text;
		protected string gxTv_SdtMSTranslation_MSTranItem_tranItem_To;
		/// <summary>
		/// Each _N flag records an explicit null. initialize and the SetNull methods set it; the
		/// property getters and setters clear it.
		/// </summary>
		protected bool gxTv_SdtMSTranslation_MSTranItem_tranItem_Transliteration_N;
		protected SdtMSTranslation_MSTranItem_tranItem_transliteration gxTv_SdtMSTranslation_MSTranItem_tranItem_Transliteration = null;
		protected bool gxTv_SdtMSTranslation_MSTranItem_tranItem_Alignment_N;
		protected SdtMSTranslation_MSTranItem_tranItem_alignment gxTv_SdtMSTranslation_MSTranItem_tranItem_Alignment = null;
		protected bool gxTv_SdtMSTranslation_MSTranItem_tranItem_Sentlen_N;
		protected SdtMSTranslation_MSTranItem_tranItem_sentLen gxTv_SdtMSTranslation_MSTranItem_tranItem_Sentlen = null;
		#endregion
	}

	/// <summary>
	/// REST wrapper whose properties all read and write through sdt. DataMember Order fixes the
	/// element order: text, to, transliteration, alignment, sentLen.
	/// </summary>
	[DataContract(Name = @"MSTranslation.MSTranItem.tranItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtMSTranslation_MSTranItem_tranItem_RESTInterface : GxGenericCollectionItem<SdtMSTranslation_MSTranItem_tranItem>, IRequiresSessionState
	{
		public SdtMSTranslation_MSTranItem_tranItem_RESTInterface(  ) : base()
		{	
		}

		public SdtMSTranslation_MSTranItem_tranItem_RESTInterface( SdtMSTranslation_MSTranItem_tranItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="text", Order=0)]
		public string gxTpr_Text
		{
			get { 
				return sdt.gxTpr_Text;
			}

			set { 
				sdt.gxTpr_Text = value;
			}

		}

		[DataMember(Name="to", Order=1)]
		public string gxTpr_To
		{
			get { 
				return sdt.gxTpr_To;
			}

			set { 
				sdt.gxTpr_To = value;
			}

		}

		/// <summary>
		/// With EmitDefaultValue=false, DataContract skips the member when this getter returns
		/// null. Absent nested objects therefore do not appear as null entries.
		/// </summary>
		[DataMember(Name="transliteration", Order=2, EmitDefaultValue=false)]
		public SdtMSTranslation_MSTranItem_tranItem_transliteration_RESTInterface gxTpr_Transliteration
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Transliteration_Json())
					return new SdtMSTranslation_MSTranItem_tranItem_transliteration_RESTInterface(sdt.gxTpr_Transliteration) ;
				return null;
			}

			// Unwraps the incoming REST wrapper and stores its object through the SDT setter,
			// which clears the null flag and marks the member dirty.
			set { 
				sdt.gxTpr_Transliteration = (SdtMSTranslation_MSTranItem_tranItem_transliteration) value.sdt;
			}

		}

		[DataMember(Name="alignment", Order=3, EmitDefaultValue=false)]
		public SdtMSTranslation_MSTranItem_tranItem_alignment_RESTInterface gxTpr_Alignment
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Alignment_Json())
					return new SdtMSTranslation_MSTranItem_tranItem_alignment_RESTInterface(sdt.gxTpr_Alignment) ;
				return null;
			}

			set { 
				sdt.gxTpr_Alignment = (SdtMSTranslation_MSTranItem_tranItem_alignment) value.sdt;
			}

		}

		[DataMember(Name="sentLen", Order=4, EmitDefaultValue=false)]
		public SdtMSTranslation_MSTranItem_tranItem_sentLen_RESTInterface gxTpr_Sentlen
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Sentlen_Json())
					return new SdtMSTranslation_MSTranItem_tranItem_sentLen_RESTInterface(sdt.gxTpr_Sentlen) ;
				return null;
			}

			set { 
				sdt.gxTpr_Sentlen = (SdtMSTranslation_MSTranItem_tranItem_sentLen) value.sdt;
			}

		}


		#endregion

		public SdtMSTranslation_MSTranItem_tranItem sdt
		{
			get { 
				return (SdtMSTranslation_MSTranItem_tranItem)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// Runs before DataContract assigns members, and that process does not call constructors.
		/// Creating sdt here gives the setters above an object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtMSTranslation_MSTranItem_tranItem() ;
			}
		}

	}
}
