/*
 * Holds one speech-to-text recognition response as a GeneXus user type that can be written to
 * JSON, XML or SOAP. It carries a lazily created collection of result items, a decimal result
 * index, an error object and a list of warning strings. Each reference member has a paired _N
 * flag: initialize sets it to true, every setter clears it, and SetNull sets it again and drops
 * the reference. Getters create missing members on demand, so reading a property is enough to make
 * that member appear in the next ToJSON, which skips null members but always writes result_index.
 */
using System;
using System.Collections;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;
using System.ServiceModel;

namespace GeneXus.AI.dravador.zprovider.ibm.core.api.speech.speechtotext
{
	[Serializable]
	[XmlRoot(ElementName="SpeechRecognitionResults")]
	[XmlType(TypeName="SpeechRecognitionResults" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	public class SdtSpeechRecognitionResults : GxUserType
	{
		/// <summary>
		/// Parameterless constructor for serializers, which require one. It sets no context and
		/// skips initialize, so the _N flags keep their default false.
		/// </summary>
		public SdtSpeechRecognitionResults( )
		{
		}

		/// <summary>
		/// Stores the context that lazily created members receive, then marks all three reference
		/// members as explicitly null.
		/// </summary>
		public SdtSpeechRecognitionResults(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Looks up a JSON name in a table created on first call. The table is static, so every
		/// instance shares it.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Null members are left out rather than written as null. result_index is a value type and
		/// is written every time, as 0 when never set.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtSpeechRecognitionResults_Results != null )
			{
				AddObjectProperty("results", gxTv_SdtSpeechRecognitionResults_Results, false);
			}
			AddObjectProperty("result_index", gxTpr_Result_index, false);

			if ( gxTv_SdtSpeechRecognitionResults_Error != null )
			{
				AddObjectProperty("error", gxTv_SdtSpeechRecognitionResults_Error, false);
			}
			if ( gxTv_SdtSpeechRecognitionResults_Warnings != null )
			{
				AddObjectProperty("warnings", gxTv_SdtSpeechRecognitionResults_Warnings, false);
			}
		}

		[SoapElement(ElementName="results" )]
		[XmlArray(ElementName="results"  )]
		[XmlArrayItem(ElementName="resItem"  , IsNullable=false )]
		public GXBaseCollection<SdtSpeechRecognitionResults_resItem> gxTpr_Results
		{
			// Reading the collection creates an empty one when none exists and marks it dirty,
			// even if the caller only inspects it. Unlike the error getter, it leaves the _N flag
			// unchanged.
			get {
				if ( gxTv_SdtSpeechRecognitionResults_Results == null )
				{
					gxTv_SdtSpeechRecognitionResults_Results = new GXBaseCollection<SdtSpeechRecognitionResults_resItem>(context, "SpeechRecognitionResults.resItem", "");
				}
				SetDirty("Results");
				return gxTv_SdtSpeechRecognitionResults_Results ;
			}
			set {
				gxTv_SdtSpeechRecognitionResults_Results_N = false;
				gxTv_SdtSpeechRecognitionResults_Results = value;
				SetDirty("Results");
			}
		}

		public void gxTv_SdtSpeechRecognitionResults_Results_SetNull()
		{
			gxTv_SdtSpeechRecognitionResults_Results_N = true;
			gxTv_SdtSpeechRecognitionResults_Results = null;
		}

		/// <summary>
		/// Looks only at the reference, so once the getter has created an empty collection this
		/// reports false even though nothing was assigned.
		/// </summary>
		public bool gxTv_SdtSpeechRecognitionResults_Results_IsNull()
		{
			if (gxTv_SdtSpeechRecognitionResults_Results == null)
				return true;
			return false;
		}

		/// <summary>
		/// Results go to JSON only when at least one item exists; a null collection and an empty
		/// one both give false.
		/// </summary>
		public bool ShouldSerializegxTpr_Results_GxSimpleCollection_Json()
		{
			if (gxTv_SdtSpeechRecognitionResults_Results == null)
				return false;
			return gxTv_SdtSpeechRecognitionResults_Results.Count > 0;
		}

		[SoapElement(ElementName="result_index" )]
		[XmlElement(ElementName="result_index"  )]
		public string gxTpr_Result_index_double
		{
			// Text form of result_index for XML and SOAP. It uses the invariant culture, so 2.5 is
			// always written as "2.5" and never as "2,5".
			get {
				return Convert.ToString(gxTv_SdtSpeechRecognitionResults_Result_index, CultureInfo.InvariantCulture);
			}

			// Parses through NumberUtil.Val and, unlike the decimal property, does not call
			// SetDirty.
			set {
				gxTv_SdtSpeechRecognitionResults_Result_index = NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Result_index
		{
			get {
				return gxTv_SdtSpeechRecognitionResults_Result_index ;
			}

			set {
				gxTv_SdtSpeechRecognitionResults_Result_index = value;
				SetDirty("Result_index");
			}

		}




		[SoapElement(ElementName="error" )]
		[XmlElement(ElementName="error"  )]
		public SdtSpeechRecognitionResults_error gxTpr_Error
		{
			// Creates an empty error object with this instance's context when none exists and
			// clears the null flag. A read alone therefore turns the error from null to present.
			get {
				if ( gxTv_SdtSpeechRecognitionResults_Error == null )
				{
					gxTv_SdtSpeechRecognitionResults_Error = new SdtSpeechRecognitionResults_error(context);
				}
				gxTv_SdtSpeechRecognitionResults_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtSpeechRecognitionResults_Error ;
			}
			set {
				gxTv_SdtSpeechRecognitionResults_Error_N = false;
				gxTv_SdtSpeechRecognitionResults_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtSpeechRecognitionResults_Error_SetNull()
		{
			gxTv_SdtSpeechRecognitionResults_Error_N = true;
			gxTv_SdtSpeechRecognitionResults_Error = null;
		}

		public bool gxTv_SdtSpeechRecognitionResults_Error_IsNull()
		{
			if (gxTv_SdtSpeechRecognitionResults_Error == null)
				return true;
			return false;
		}

		/// <summary>
		/// Defers to the error object's own ShouldSerializeSdtJson, so a present error is written
		/// only when that object agrees.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			if (gxTv_SdtSpeechRecognitionResults_Error == null)
				return false;
			return gxTv_SdtSpeechRecognitionResults_Error.ShouldSerializeSdtJson();
		}


		[SoapElement(ElementName="warnings" )]
		[XmlArray(ElementName="warnings"  )]
		[XmlArrayItem(ElementName="Item"  , IsNullable=false )]
		public GxSimpleCollection<String> gxTpr_Warnings_GxSimpleCollection
		{
			// XML-facing view of the warnings. Its getter neither clears the null flag nor marks
			// the member dirty, while the XmlIgnore'd gxTpr_Warnings below does both.
			get {
				if ( gxTv_SdtSpeechRecognitionResults_Warnings == null )
				{
					gxTv_SdtSpeechRecognitionResults_Warnings = new GxSimpleCollection<String>();
				}
				return gxTv_SdtSpeechRecognitionResults_Warnings ;
			}
			set {
				gxTv_SdtSpeechRecognitionResults_Warnings_N = false;
				gxTv_SdtSpeechRecognitionResults_Warnings = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<String> gxTpr_Warnings
		{
			get {
				if ( gxTv_SdtSpeechRecognitionResults_Warnings == null )
				{
					gxTv_SdtSpeechRecognitionResults_Warnings = new GxSimpleCollection<String>();
				}
				gxTv_SdtSpeechRecognitionResults_Warnings_N = false;
				SetDirty("Warnings");
				return gxTv_SdtSpeechRecognitionResults_Warnings ;
			}
			set {
				gxTv_SdtSpeechRecognitionResults_Warnings_N = false;
				gxTv_SdtSpeechRecognitionResults_Warnings = value;
				SetDirty("Warnings");
			}
		}

		public void gxTv_SdtSpeechRecognitionResults_Warnings_SetNull()
		{
			gxTv_SdtSpeechRecognitionResults_Warnings_N = true;
			gxTv_SdtSpeechRecognitionResults_Warnings = null;
		}

		public bool gxTv_SdtSpeechRecognitionResults_Warnings_IsNull()
		{
			if (gxTv_SdtSpeechRecognitionResults_Warnings == null)
				return true;
			return false;
		}

		/// <summary>
		/// Warnings go to JSON only when the list holds at least one string.
		/// </summary>
		public bool ShouldSerializegxTpr_Warnings_GxSimpleCollection_Json()
		{
			if (gxTv_SdtSpeechRecognitionResults_Warnings == null)
				return false;
			return gxTv_SdtSpeechRecognitionResults_Warnings.Count > 0;
		}


		/// <summary>
		/// Always true, so the object as a whole is written even when every member is null.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// The metadata lives in a static field, so setting it through one instance changes it for
		/// all instances.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		/// <summary>
		/// Marks the three reference members as explicitly null. result_index has no flag and stays
		/// at 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSpeechRecognitionResults_Results_N = true;
			gxTv_SdtSpeechRecognitionResults_Error_N = true;
			gxTv_SdtSpeechRecognitionResults_Warnings_N = true;
			return  ;
		}

		private static Hashtable mapper;

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		/// <summary>
		/// Each _N flag records an explicit null for the member declared right after it: true after
		/// initialize or SetNull, false after any setter.
		/// </summary>
		protected bool gxTv_SdtSpeechRecognitionResults_Results_N;
		protected GXBaseCollection<SdtSpeechRecognitionResults_resItem> gxTv_SdtSpeechRecognitionResults_Results=null ;
		protected decimal gxTv_SdtSpeechRecognitionResults_Result_index;
		protected bool gxTv_SdtSpeechRecognitionResults_Error_N;
		protected SdtSpeechRecognitionResults_error gxTv_SdtSpeechRecognitionResults_Error=null ;
		protected bool gxTv_SdtSpeechRecognitionResults_Warnings_N;
		protected GxSimpleCollection<string> gxTv_SdtSpeechRecognitionResults_Warnings=null ;

	}
}
