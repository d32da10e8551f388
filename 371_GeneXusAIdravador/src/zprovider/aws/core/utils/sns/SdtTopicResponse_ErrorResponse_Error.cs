/*
 * Holds the Type, Code and Message strings of one error for XML, SOAP and JSON serialization. Each
 * property setter stores its value and records the member as changed through SetDirty. ToJSON
 * writes the three values in a fixed order. Both constructors leave all three strings empty rather
 * than null.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using Jayrock.Json;
using System.Xml;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils.sns
{
	[XmlRoot(ElementName="TopicResponse.ErrorResponse.Error")]
	[XmlType(TypeName="TopicResponse.ErrorResponse.Error" , Namespace="DravaDor" )]
   [Serializable]
	[XmlSerializerFormat]
	public class SdtTopicResponse_ErrorResponse_Error : GxUserType
	{
		/// <summary>
		/// Used by serializers. It has no context, so it sets the fields directly instead of
		/// calling initialize.
		/// </summary>
		public SdtTopicResponse_ErrorResponse_Error( )
		{
			/* Constructor for serialization */
			gxTv_SdtTopicResponse_ErrorResponse_Error_Type = "";

			gxTv_SdtTopicResponse_ErrorResponse_Error_Code = "";

			gxTv_SdtTopicResponse_ErrorResponse_Error_Message = "";

		}

		/// <summary>
		/// Stores the context before calling initialize, so the object is bound to it. The fields
		/// end up empty, just as in the parameterless constructor.
		/// </summary>
		public SdtTopicResponse_ErrorResponse_Error(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and created on the first JsonMap call. No entries are added
		/// here, so every lookup returns null.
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
		/// Writes Type, Code and Message whatever includeState is; the flag does not change the
		/// output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Type", gxTpr_Type, false);


			AddObjectProperty("Code", gxTpr_Code, false);


			AddObjectProperty("Message", gxTpr_Message, false);
			return;
		}
		#endregion

		#region Properties

		[  SoapElement( ElementName = "Type" )]
		[XmlElement( ElementName = "Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtTopicResponse_ErrorResponse_Error_Type; 
			}
			set {
				gxTv_SdtTopicResponse_ErrorResponse_Error_Type = value;
				// SetDirty records this member as changed under its own name; the Code and Message
				// setters do the same with theirs.
				SetDirty("Type");
			}
		}

		[  SoapElement( ElementName = "Code" )]
		[XmlElement( ElementName = "Code"   )]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtTopicResponse_ErrorResponse_Error_Code; 
			}
			set {
				gxTv_SdtTopicResponse_ErrorResponse_Error_Code = value;
				SetDirty("Code");
			}
		}

		[  SoapElement( ElementName = "Message" )]
		[XmlElement( ElementName = "Message"   )]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtTopicResponse_ErrorResponse_Error_Message; 
			}
			set {
				gxTv_SdtTopicResponse_ErrorResponse_Error_Message = value;
				SetDirty("Message");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		#endregion

		#region Initialization

		/// <summary>
		/// Backed by a static field, so a value set here is shared by every instance of this type.
		/// </summary>
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {  _typeProps=value; }
		}

		public void initialize( )
		{
			gxTv_SdtTopicResponse_ErrorResponse_Error_Type = "";
			gxTv_SdtTopicResponse_ErrorResponse_Error_Code = "";
			gxTv_SdtTopicResponse_ErrorResponse_Error_Message = "";
			return  ;
		}


		#endregion

		#region Declaration

		protected string gxTv_SdtTopicResponse_ErrorResponse_Error_Type;
		protected string gxTv_SdtTopicResponse_ErrorResponse_Error_Code;
		protected string gxTv_SdtTopicResponse_ErrorResponse_Error_Message;
		 [XmlIgnore] [SoapIgnore] private static GXTypeInfo _typeProps;

		#endregion

	}
}
