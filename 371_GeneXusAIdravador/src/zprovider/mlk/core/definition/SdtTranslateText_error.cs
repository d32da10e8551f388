/*
 * Holds a translation error: code, message and status as strings, plus an optional list of error
 * items. It writes that error as JSON or as XML/SOAP. Setters store the value and mark the field
 * dirty by name. Here the status is a string, so a value such as "404" is kept as text rather than
 * as a number. The item list is created on first read and marked dirty on every read, which
 * decides whether ToJSON includes it.
 */
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
	using System;
	using System.Xml.Serialization;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using GeneXus.Utils;
	using GeneXus.Application;
	using GeneXus.Http.Client;
	using System.ServiceModel;

	[XmlSerializerFormat]
	[XmlType(TypeName = "TranslateText.error", Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "TranslateText.error" )]
	[Serializable]
	public class SdtTranslateText_error : GxUserType
	{
		/// <summary>
		/// Serializers call this constructor. It clears the three strings without a context, and
		/// the errors null flag stays false.
		/// </summary>
		public SdtTranslateText_error( )
		{
			/* Constructor for serialization */
			gxTv_SdtTranslateText_error_Code = "";
			gxTv_SdtTranslateText_error_Message = "";
			gxTv_SdtTranslateText_error_Status = "";
		}

		public SdtTranslateText_error(IGxContext context)
		{
			// The context is stored before initialize runs and before the lazy list getter can
			// pass it on.
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// One table is shared and starts empty. JsonMap therefore returns null for every name.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap( string value )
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
		/// Code, message and status are always written. Errors is written whenever the list object
		/// exists, so a list created only by a read goes out empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);


			AddObjectProperty("message", gxTpr_Message, false);


			AddObjectProperty("status", gxTpr_Status, false);

			if (gxTv_SdtTranslateText_error_Errors != null)
			{
				AddObjectProperty("errors", gxTv_SdtTranslateText_error_Errors, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="code" )]
		[XmlElement(ElementName="code"   )]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtTranslateText_error_Code; 
			}
			set {
				gxTv_SdtTranslateText_error_Code = value;
				SetDirty("Code");
			}
		}



		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message"   )]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtTranslateText_error_Message; 
			}
			set {
				gxTv_SdtTranslateText_error_Message = value;
				SetDirty("Message");
			}
		}



		[SoapElement(ElementName="status" )]
		[XmlElement(ElementName="status"   )]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtTranslateText_error_Status; 
			}
			set {
				gxTv_SdtTranslateText_error_Status = value;
				SetDirty("Status");
			}
		}




		/// <summary>
		/// The getter creates an empty item collection bound to the context if none exists, and
		/// marks Errors dirty on every read.
		/// </summary>
		[SoapElement(ElementName="errors" )]
		[XmlArray(ElementName="errors"  )]
		[XmlArrayItemAttribute(ElementName="errorsItem" , IsNullable=false )]
		public GXBaseCollection<SdtTranslateText_error_errorsItem> gxTpr_Errors
		{
			get {
				if ( gxTv_SdtTranslateText_error_Errors == null )
				{
					gxTv_SdtTranslateText_error_Errors = new GXBaseCollection<SdtTranslateText_error_errorsItem>( context, "TranslateText.error.errorsItem", "");
				}
				 
				SetDirty("Errors");
				return gxTv_SdtTranslateText_error_Errors; 
			}
			set {
				gxTv_SdtTranslateText_error_Errors_N = false;
				gxTv_SdtTranslateText_error_Errors = value;
				SetDirty("Errors");
			}
		}

		/// <summary>
		/// Drops the list and sets the null flag. A later read starts a fresh empty list.
		/// </summary>
		public void gxTv_SdtTranslateText_error_Errors_SetNull()
		{
			gxTv_SdtTranslateText_error_Errors_N = true;
			gxTv_SdtTranslateText_error_Errors = null;
		}

		public bool gxTv_SdtTranslateText_error_Errors_IsNull()
		{
			return (gxTv_SdtTranslateText_error_Errors == null) ;
		}
		/// <summary>
		/// Returns false for a null list or a Count of 0. A list with 3 items returns true.
		/// </summary>
		public bool ShouldSerializegxTpr_Errors_GxSimpleCollection_Json()
		{
			bool ret ;
			ret = gxTv_SdtTranslateText_error_Errors == null ;
			ret = ret || ( gxTv_SdtTranslateText_error_Errors.Count == 0 );
			return !ret ;
		}	


		/// <summary>
		/// Always true. SdtTranslateText.ShouldSerializegxTpr_Error_Json calls this, so an existing
		/// error is always emitted.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			bool ret = true;
			return ret;
		}
		#endregion

		#region Static initializer
		/// <summary>
		/// The field is static, so every instance shares one type description.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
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

		#region Initialization

		/// <summary>
		/// Empties the three strings and flags the item list as null. The list object itself stays
		/// null until it is read or set.
		/// </summary>
		public void initialize(  )
		{
			gxTv_SdtTranslateText_error_Code = "";
			gxTv_SdtTranslateText_error_Message = "";
			gxTv_SdtTranslateText_error_Status = "";
			gxTv_SdtTranslateText_error_Errors_N = true;
			return  ;
		}

		#endregion

		#region Declaration

		protected string gxTv_SdtTranslateText_error_Code ;
		protected string gxTv_SdtTranslateText_error_Message ;
		protected string gxTv_SdtTranslateText_error_Status ;
		protected bool gxTv_SdtTranslateText_error_Errors_N ;
		protected GXBaseCollection<SdtTranslateText_error_errorsItem> gxTv_SdtTranslateText_error_Errors = null ;
		#endregion
	}

}
