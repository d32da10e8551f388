/*
 * Holds the two optional parts of a translation reply, a data object and an error object, for XML,
 * SOAP and JSON serialization. Both parts are created on first read by their property getters, so
 * reading either one makes it non-null and marks it dirty. JSON output and the ShouldSerialize
 * checks look only at whether each child object exists and whether the child itself reports
 * content. The paired REST wrapper relies on those checks to decide which members to emit.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.translation
{
	[XmlRoot(ElementName="TranslateTextResponse")]
	[XmlType(TypeName="TranslateTextResponse", Namespace="DravaDor")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtTranslateTextResponse : GxUserType
	{
		public SdtTranslateTextResponse( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Only this constructor runs initialize, so an instance made with the parameterless
		/// constructor keeps both _N flags at their default of false.
		/// </summary>
		public SdtTranslateTextResponse(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// No entries are added to mapper here, so the lookup returns null for any name.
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
			// A member is written only when its object exists, so a part that was never read or
			// assigned, or was cleared with SetNull, is left out of the JSON.
			if (gxTv_SdtTranslateTextResponse_Data != null)
			{
				AddObjectProperty("data", gxTv_SdtTranslateTextResponse_Data, false);
			}
			if (gxTv_SdtTranslateTextResponse_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtTranslateTextResponse_Error, false);
			}
			return;
		}

		[SoapElement(ElementName="data")]
		[XmlElement(ElementName="data")]
		public SdtTranslateTextResponse_data gxTpr_Data
		{
			get {
				if (gxTv_SdtTranslateTextResponse_Data == null)
				{
					gxTv_SdtTranslateTextResponse_Data = new SdtTranslateTextResponse_data(context);
				}
				// Reading the property counts as use: it clears the null flag and marks Data dirty
				// even when nothing is changed afterwards.
				gxTv_SdtTranslateTextResponse_Data_N = false;
				SetDirty("Data");
				return gxTv_SdtTranslateTextResponse_Data; ;
			}

			set {
				gxTv_SdtTranslateTextResponse_Data_N = false;
				gxTv_SdtTranslateTextResponse_Data = value;
				SetDirty("Data");
			}

		}

		public void gxTv_SdtTranslateTextResponse_Data_SetNull()
		{
			gxTv_SdtTranslateTextResponse_Data_N = true;
			gxTv_SdtTranslateTextResponse_Data = null;
			return;
		}

		/// <summary>
		/// Checks the reference, not the _N flag, so after any read of gxTpr_Data this returns
		/// false.
		/// </summary>
		public bool gxTv_SdtTranslateTextResponse_Data_IsNull()
		{
			return (gxTv_SdtTranslateTextResponse_Data==null) ;
		}

		public bool ShouldSerializegxTpr_Data_Json()
		{
			// Example: a data part whose translations list is empty reports false from
			// ShouldSerializeSdtJson, so this returns false even though the object exists.
			return (gxTv_SdtTranslateTextResponse_Data!=null&&gxTv_SdtTranslateTextResponse_Data.ShouldSerializeSdtJson()) ;
		}

		[SoapElement(ElementName="error")]
		[XmlElement(ElementName="error")]
		public SdtTranslateTextResponse_error gxTpr_Error
		{
			get {
				if (gxTv_SdtTranslateTextResponse_Error == null)
				{
					gxTv_SdtTranslateTextResponse_Error = new SdtTranslateTextResponse_error(context);
				}
				gxTv_SdtTranslateTextResponse_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtTranslateTextResponse_Error; ;
			}

			set {
				gxTv_SdtTranslateTextResponse_Error_N = false;
				gxTv_SdtTranslateTextResponse_Error = value;
				SetDirty("Error");
			}

		}

		public void gxTv_SdtTranslateTextResponse_Error_SetNull()
		{
			gxTv_SdtTranslateTextResponse_Error_N = true;
			gxTv_SdtTranslateTextResponse_Error = null;
			return;
		}

		public bool gxTv_SdtTranslateTextResponse_Error_IsNull()
		{
			return (gxTv_SdtTranslateTextResponse_Error==null) ;
		}

		public bool ShouldSerializegxTpr_Error_Json()
		{
			return (gxTv_SdtTranslateTextResponse_Error!=null&&gxTv_SdtTranslateTextResponse_Error.ShouldSerializeSdtJson()) ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			// True when either part has something to serialize; a reply with both parts absent or
			// empty yields false.
			return ShouldSerializegxTpr_Data_Json() || ShouldSerializegxTpr_Error_Json()  ;
		}

		#endregion
		#region Overwrites
		#endregion
		#region Static type variables
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps = null;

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
		public void initialize()
		{
			gxTv_SdtTranslateTextResponse_Data_N = true;
			gxTv_SdtTranslateTextResponse_Error_N = true;
			return  ;
		}

		#endregion
		#region Declaration
		protected bool gxTv_SdtTranslateTextResponse_Data_N;
		protected bool gxTv_SdtTranslateTextResponse_Error_N;
		protected SdtTranslateTextResponse_data gxTv_SdtTranslateTextResponse_Data=null ;
		protected SdtTranslateTextResponse_error gxTv_SdtTranslateTextResponse_Error=null ;
		#endregion
	}
}
