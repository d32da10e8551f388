/*
 * Carries the code and message of the error nested in SdtUnpublishedIteration, which creates it
 * lazily with its own context. Both constructors empty the two strings, and ToJSON always writes
 * both. So an error object that exists but was never filled still produces "code" and "message"
 * with empty text. Its REST wrapper forwards both members to the wrapped instance, and it is what
 * SdtUnpublishedIteration's wrapper returns for its "error" member.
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
	[XmlRoot(ElementName = "UnpublishedIteration.error")]
	[XmlType(TypeName = "UnpublishedIteration.error", Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtUnpublishedIteration_error : GxUserType
	{
		/// <summary>
		/// This serialization constructor sets both strings to empty text but leaves context unset.
		/// </summary>
		public SdtUnpublishedIteration_error( )
		{
			/* Constructor for serialization */
			gxTv_SdtUnpublishedIteration_error_Code = "";

			gxTv_SdtUnpublishedIteration_error_Message = "";

		}

		/// <summary>
		/// This is the constructor SdtUnpublishedIteration's lazy getter calls, passing along its
		/// own context.
		/// </summary>
		public SdtUnpublishedIteration_error(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The static table is shared by all instances and gets no entries, so JsonMap returns null
		/// for any name.
		/// </summary>
		static Hashtable mapper;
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
		/// includeState is ignored, and both members are always added, code before message.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);
			AddObjectProperty("message", gxTpr_Message, false);
		}


		#region Properties

		[SoapElement(ElementName = "code")]
		[XmlElement(ElementName = "code")]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtUnpublishedIteration_error_Code; 
			}
			set { 
				gxTv_SdtUnpublishedIteration_error_Code = value;
				SetDirty("Code");
			}
		}

		[XmlElement(ElementName = "message")]
		[SoapElement(ElementName = "message")]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtUnpublishedIteration_error_Message; 
			}
			set { 
				gxTv_SdtUnpublishedIteration_error_Message = value;
				SetDirty("Message");
			}
		}
		#endregion

		/// <summary>
		/// This always returns true, which makes the parent's ShouldSerializegxTpr_Error_Json
		/// depend only on whether this object exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;;
		}

		#region Initialization

		public void initialize()
		{
			gxTv_SdtUnpublishedIteration_error_Code = "";
			gxTv_SdtUnpublishedIteration_error_Message = "";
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

		protected string gxTv_SdtUnpublishedIteration_error_Code;



		/// <summary>
		/// This field is static, so type info set on one instance applies to all instances of this
		/// class.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;



		protected string gxTv_SdtUnpublishedIteration_error_Message;




		#endregion
	}
	#region Rest interface

	[DataContract(Name = @"UnpublishedIteration.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtUnpublishedIteration_error_RESTInterface : GxGenericCollectionItem<SdtUnpublishedIteration_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUnpublishedIteration_error_RESTInterface() : base()
		{	
		}

		public SdtUnpublishedIteration_error_RESTInterface(SdtUnpublishedIteration_error psdt) : base(psdt)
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

		public SdtUnpublishedIteration_error sdt
		{
			get { 
				return (SdtUnpublishedIteration_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// This creates an empty instance before deserialization if none is set, so the code and
		/// message setters do not run against a missing target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUnpublishedIteration_error() ;
			}
		}
	}
	#endregion
}
