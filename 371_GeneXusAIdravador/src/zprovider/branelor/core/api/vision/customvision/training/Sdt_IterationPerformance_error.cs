/*
 * Holds an error's code and message as two strings and exposes them in three forms: XML/SOAP
 * elements through the attributes, GeneXus JSON through ToJSON, and a DataContract wrapper for
 * REST. Either constructor sets both strings to empty text, so a fresh instance serializes "code"
 * and "message" as empty values rather than null. The REST class keeps no fields of its own. Each
 * of its properties reads and writes the wrapped instance, which it creates on demand when
 * deserialization starts.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Xml;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[XmlRoot(ElementName = "IterationPerformance.error")]
	[XmlType(TypeName = "IterationPerformance.error", Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtIterationPerformance_error : GxUserType
	{
		/// <summary>
		/// Serializers use this constructor. It empties both strings but leaves context unset,
		/// unlike the constructor below.
		/// </summary>
		public SdtIterationPerformance_error( )
		{
			/* Constructor for serialization */
			gxTv_SdtIterationPerformance_error_Code = "";

			gxTv_SdtIterationPerformance_error_Message = "";

		}

		/// <summary>
		/// Keeps the supplied context, then runs initialize, which empties both strings again.
		/// </summary>
		public SdtIterationPerformance_error(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The table is static, so all instances share it, and nothing in this class adds entries
		/// to it.
		/// </summary>
		static Hashtable mapper;
		/// <summary>
		/// The table is created on the first call. Because it stays empty, the Hashtable indexer
		/// returns null for any key, so this method returns null for every name.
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
		}

		/// <summary>
		/// includeState is never read. Both properties are always added, code first and then
		/// message.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);
			AddObjectProperty("message", gxTpr_Message, false);
		}


		#region Properties

		[XmlElement(ElementName = "code")]
		[SoapElement(ElementName = "code")]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtIterationPerformance_error_Code; 
			}
			set { 
				gxTv_SdtIterationPerformance_error_Code = value;
				SetDirty("Code");
			}
		}

		[XmlElement(ElementName = "message")]
		[SoapElement(ElementName = "message")]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtIterationPerformance_error_Message; 
			}
			set { 
				gxTv_SdtIterationPerformance_error_Message = value;
				SetDirty("Message");
			}
		}
		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;;
		}

		#region Initialization

		public void initialize()
		{
			gxTv_SdtIterationPerformance_error_Code = "";
			gxTv_SdtIterationPerformance_error_Message = "";
			return  ;
		}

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

		#region Declaration

		protected string gxTv_SdtIterationPerformance_error_Code;



		/// <summary>
		/// This field is static, so a value set through TypeInfo on any instance is seen by every
		/// instance of the class.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;



		protected string gxTv_SdtIterationPerformance_error_Message;




		#endregion
	}
	#region Rest interface

	/// <summary>
	/// The "default" JSON style here matches the other error wrapper; the per-tag wrapper uses
	/// "wrapped" instead.
	/// </summary>
	[DataContract(Name = @"IterationPerformance.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtIterationPerformance_error_RESTInterface : GxGenericCollectionItem<SdtIterationPerformance_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtIterationPerformance_error_RESTInterface() : base()
		{	
		}

		public SdtIterationPerformance_error_RESTInterface(SdtIterationPerformance_error psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name = "code", Order = 0)]

		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;

			}
			set { 
				sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name = "message", Order = 1)]

		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;

			}
			set { 
				sdt.gxTpr_Message = value;
			}
		}

		#endregion

		public SdtIterationPerformance_error sdt
		{
			get { 
				return (SdtIterationPerformance_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// This runs before member values are read in. If no instance is wrapped yet, it creates
		/// one so the property setters above have something to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtIterationPerformance_error() ;
			}
		}
	}
	#endregion
}
