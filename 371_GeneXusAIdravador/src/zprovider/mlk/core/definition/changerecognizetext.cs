/*
 * Defines the text-recognition response as a top-level data type holding an optional result and an
 * optional error, plus the result type carrying the recognized text and a list of block items.
 * Nested values are created on first read, and each has null-flag, SetNull and IsNull helpers
 * beside it. The top-level type reports something to serialize only when one of its nested parts
 * does. The REST wrappers forward every DataContract member to the wrapped instance and return
 * null for a part that should not be written, so that part is dropped.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Mime;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Drawing.Imaging;

namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
	[XmlSerializerFormat]
	[XmlType(TypeName="RecognizeText", Namespace="DravaDor" )]
	[XmlRoot(ElementName="RecognizeText")]
	[Serializable]
	public class SdtRecognizeText : GxUserType
	{
		/// <summary>
		/// Serializer constructor: assigns nothing, so both null flags start false and both nested
		/// fields start null.
		/// </summary>
		public SdtRecognizeText( )
		{
		}

		/// <summary>
		/// Stores the context, which the getters pass to nested objects they create, then marks
		/// result and error as null.
		/// </summary>
		public SdtRecognizeText(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared table that nothing here fills, so JsonMap maps every name to null.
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
		/// Emits each nested object only when its field is set; testing fields rather than the
		/// getters avoids creating empty objects, so a fresh instance writes no members at all.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtRecognizeText_Result != null)
			{
				AddObjectProperty("result", gxTv_SdtRecognizeText_Result, false);
			}
			if (gxTv_SdtRecognizeText_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtRecognizeText_Error, false);
			}
			return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// The first read creates a result bound to this context. Both read and write clear the
		/// null flag and report through SetDirty, so merely reading makes the result present for
		/// ToJSON and for ShouldSerializegxTpr_Result_Json.
		/// </summary>
		[SoapElement(ElementName="result")]
		[XmlElement(ElementName="result")]
		public SdtRecognizeText_result gxTpr_Result
		{
			get { 
				if ( gxTv_SdtRecognizeText_Result == null )
				{
					gxTv_SdtRecognizeText_Result = new SdtRecognizeText_result(context);
				}
				gxTv_SdtRecognizeText_Result_N = false;
				SetDirty("Result");
				return gxTv_SdtRecognizeText_Result; 
			}
			set {
				gxTv_SdtRecognizeText_Result_N = false;
				gxTv_SdtRecognizeText_Result = value;
				SetDirty("Result");
			}
		}
		public void gxTv_SdtRecognizeText_Result_SetNull()
		{
			gxTv_SdtRecognizeText_Result_N = true;
			gxTv_SdtRecognizeText_Result = null;
		}

		public bool gxTv_SdtRecognizeText_Result_IsNull()
		{
			{
				return gxTv_SdtRecognizeText_Result == null;
			}
		}

		/// <summary>
		/// Because the result type's ShouldSerializeSdtJson always returns true, this reduces to a
		/// null check on the field.
		/// </summary>
		public bool ShouldSerializegxTpr_Result_Json()
		{
			return  (gxTv_SdtRecognizeText_Result != null && gxTv_SdtRecognizeText_Result.ShouldSerializeSdtJson())  ;
		}


		/// <summary>
		/// Same lazy creation and flag handling as gxTpr_Result, applied to the error part.
		/// </summary>
		[SoapElement(ElementName="error")]
		[XmlElement(ElementName="error")]
		public SdtRecognizeText_error gxTpr_Error
		{
			get { 
				if ( gxTv_SdtRecognizeText_Error == null )
				{
					gxTv_SdtRecognizeText_Error = new SdtRecognizeText_error(context);
				}
				gxTv_SdtRecognizeText_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtRecognizeText_Error; 
			}
			set {
				gxTv_SdtRecognizeText_Error_N = false;
				gxTv_SdtRecognizeText_Error = value;
				SetDirty("Error");
			}
		}
		public void gxTv_SdtRecognizeText_Error_SetNull()
		{
			gxTv_SdtRecognizeText_Error_N = true;
			gxTv_SdtRecognizeText_Error = null;
		}

		public bool gxTv_SdtRecognizeText_Error_IsNull()
		{
			{
				return gxTv_SdtRecognizeText_Error == null;
			}
		}

		/// <summary>
		/// Depends on the error type's own ShouldSerializeSdtJson as well as on the field being
		/// set.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return  (gxTv_SdtRecognizeText_Error != null && gxTv_SdtRecognizeText_Error.ShouldSerializeSdtJson())  ;
		}

		/// <summary>
		/// True when either part would be written; for example, an instance whose result has been
		/// read returns true, while one with only the error read returns whatever the error type
		/// reports.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Result_Json()
				|| ShouldSerializegxTpr_Error_Json()
;
		}
		#endregion

		#region Initialization

		public void initialize()
		{
			gxTv_SdtRecognizeText_Result_N = true;
			gxTv_SdtRecognizeText_Error_N = true;
			return  ;
		}


		#endregion
		#region Static type info
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo {
			get { return _typeProps; }
			set { _typeProps = value;}
		}

		#endregion

		#region Declaration

		protected bool gxTv_SdtRecognizeText_Result_N;
		protected bool gxTv_SdtRecognizeText_Error_N;
		protected SdtRecognizeText_result gxTv_SdtRecognizeText_Result=null ;
		protected SdtRecognizeText_error gxTv_SdtRecognizeText_Error=null ;
		#endregion

	}
	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name="RecognizeText", Namespace="DravaDor")]
	public class SdtRecognizeText_RESTInterface : GxGenericCollectionItem<SdtRecognizeText>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRecognizeText_RESTInterface(  ) : base(  )
		{
		}

		public SdtRecognizeText_RESTInterface( SdtRecognizeText psdt ) : base(psdt )
		{
		}

		#region Rest Properties
		/// <summary>
		/// Null when the result would not be written, which with EmitDefaultValue=false drops the
		/// member. The setter takes the wrapped SDT out of the incoming wrapper and assigns it
		/// through gxTpr_Result, clearing the null flag.
		/// </summary>
		[DataMember(Name="result", Order=0, EmitDefaultValue=false)]
		public SdtRecognizeText_result_RESTInterface gxTpr_Result
		{
			get {
				if (sdt.ShouldSerializegxTpr_Result_Json())
					return new SdtRecognizeText_result_RESTInterface(sdt.gxTpr_Result);
				return null;
			}
			set {
				sdt.gxTpr_Result = value.sdt;
			}
		}

		[DataMember(Name="error", Order=1, EmitDefaultValue=false)]
		public SdtRecognizeText_error_RESTInterface gxTpr_Error
		{
			get {
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtRecognizeText_error_RESTInterface(sdt.gxTpr_Error);
				return null;
			}
			set {
				sdt.gxTpr_Error = value.sdt;
			}
		}
		#endregion

		#region Rest Initialization
		#endregion

		#region Wrapped SDT
		public SdtRecognizeText sdt
		{
			get { 
				return (SdtRecognizeText)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if( sdt == null )
			{
				sdt = new SdtRecognizeText();
			}
		}
		#endregion


	}
	#endregion
	/// <summary>
	/// Recognized output: a text string that is always written, and a list of block items that,
	/// unlike the other nested members, has no null flag.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName="RecognizeText.result")]
	[XmlType(TypeName="RecognizeText.result", Namespace="DravaDor" )]
	[Serializable]
	public class SdtRecognizeText_result : GxUserType
	{
		public SdtRecognizeText_result( )
		{
			/* Constructor for serialization */
			gxTv_SdtRecognizeText_result_Text = "";
		}

		public SdtRecognizeText_result(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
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
		/// The blocks check goes through the gxTpr_Blocks getter, which creates an empty collection
		/// when none exists, so the condition holds every time and blocks is always written, at
		/// minimum as an empty list.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("text", gxTpr_Text, false);
			if (gxTpr_Blocks != null)
			{
				AddObjectProperty("blocks", gxTpr_Blocks, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="text")]
		[XmlElement(ElementName="text")]
		public string gxTpr_Text
		{
			get { 
				return gxTv_SdtRecognizeText_result_Text; 
			}
			set { 
				gxTv_SdtRecognizeText_result_Text = value;
				SetDirty("Text");
			}
		}



		/// <summary>
		/// Created on first read, with the context and the item type name string, and reported
		/// through SetDirty on every read or write.
		/// </summary>
		[SoapElement(ElementName="blocks")]
		[XmlArray(ElementName="blocks")]
		[XmlArrayItemAttribute(ElementName="blocksItem", IsNullable=false)]
		public GXBaseCollection<SdtRecognizeText_result_blocksItem> gxTpr_Blocks
		{
			get {
				if (gxTv_SdtRecognizeText_result_Blocks == null)
				{
					gxTv_SdtRecognizeText_result_Blocks = new GXBaseCollection<SdtRecognizeText_result_blocksItem>(context, "RecognizeText.result.blocksItem", "");
				}
				SetDirty("Blocks");
				return gxTv_SdtRecognizeText_result_Blocks;
			}
			set
			{
				gxTv_SdtRecognizeText_result_Blocks = value;
				SetDirty("Blocks");
			}
		}
		/// <summary>
		/// Only clears the field, since blocks has no null flag; the next read recreates an empty
		/// collection.
		/// </summary>
		public void gxTv_SdtRecognizeText_result_Blocks_SetNull()
		{
			gxTv_SdtRecognizeText_result_Blocks = null;
		}

		public bool gxTv_SdtRecognizeText_result_Blocks_IsNull()
		{
			{
				return gxTv_SdtRecognizeText_result_Blocks == null;
			}
		}

		/// <summary>
		/// Always true, which is what lets the parent treat any non-null result as serializable.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Initialization

		/// <summary>
		/// Resets only the text; an existing blocks collection is kept.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtRecognizeText_result_Text = "";
			return  ;
		}


		#endregion
		#region Static type info
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo {
			get { return _typeProps; }
			set { _typeProps = value;}
		}

		#endregion

		#region Declaration

		protected string gxTv_SdtRecognizeText_result_Text;
		protected GXBaseCollection<SdtRecognizeText_result_blocksItem> gxTv_SdtRecognizeText_result_Blocks=null ;
		#endregion

	}
	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name="RecognizeText.result", Namespace="DravaDor")]
	public class SdtRecognizeText_result_RESTInterface : GxGenericCollectionItem<SdtRecognizeText_result>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRecognizeText_result_RESTInterface(  ) : base(  )
		{
		}

		public SdtRecognizeText_result_RESTInterface( SdtRecognizeText_result psdt ) : base(psdt )
		{
		}

		#region Rest Properties
		[DataMember(Name="text", Order=0)]
		public  string gxTpr_Text
		{
			get { 
				return sdt.gxTpr_Text;

			}
			set { 
				sdt.gxTpr_Text = value;
			}
		}

		/// <summary>
		/// Has no EmitDefaultValue=false and always returns a wrapper over the SDT's collection,
		/// created through the getter if absent, so blocks appears in every DataContract output.
		/// The setter copies the incoming items into that collection.
		/// </summary>
		[DataMember(Name="blocks", Order=1)]
		public GxGenericCollection<SdtRecognizeText_result_blocksItem_RESTInterface> gxTpr_Blocks
		{
			get {
				return new GxGenericCollection<SdtRecognizeText_result_blocksItem_RESTInterface>(sdt.gxTpr_Blocks);
			}
			set
			{
				value.LoadCollection(sdt.gxTpr_Blocks);
			}
		}
		#endregion

		#region Rest Initialization
		#endregion

		#region Wrapped SDT
		public SdtRecognizeText_result sdt
		{
			get { 
				return (SdtRecognizeText_result)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures a wrapped SDT exists before DataContract member setters run, because the
		/// wrapper's constructor is skipped during deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if( sdt == null )
			{
				sdt = new SdtRecognizeText_result();
			}
		}
		#endregion


	}
	#endregion
}
