/*
 * Holds a response record of a 16-bit status code and four text fields (message, activity id,
 * error, token), and moves it between .NET objects, XML/SOAP elements and JSON properties. Each
 * property reads or writes a protected backing field, and each setter reports the changed property
 * name through SetDirty. ToJSON writes the same five values under the camel-case names that the
 * XML attributes use.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zcommon.http
{
	[XmlRoot(ElementName = "TokenBranelor")]
	[XmlType(TypeName = "TokenBranelor", Namespace = "DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTokenBranelor : GxUserType
	{
		/// <summary>
		/// Constructor used by serializers: it sets the four strings to empty so that none starts
		/// as null. It leaves the status code at 0 and attaches no context.
		/// </summary>
		public SdtTokenBranelor( )
		{
			/* Constructor for serialization */
			gxTv_SdtTokenBranelor_Message = "";

			gxTv_SdtTokenBranelor_Activityid = "";

			gxTv_SdtTokenBranelor_Error = "";

			gxTv_SdtTokenBranelor_Token = "";

		}

		/// <summary>
		/// Runtime constructor: it keeps the given context and then gets the same empty-string
		/// defaults from initialize.
		/// </summary>
		public SdtTokenBranelor(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static Hashtable mapper;
		/// <summary>
		/// The map is created on the first call, and nothing in this class adds entries to it, so
		/// every lookup returns null.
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
			// The JSON keys match the XML element names below, so both formats label each value
			// the same way.
			AddObjectProperty("statusCode", gxTpr_Statuscode, false);

			AddObjectProperty("message", gxTpr_Message, false);

			AddObjectProperty("activityId", gxTpr_Activityid, false);

			AddObjectProperty("error", gxTpr_Error, false);

			AddObjectProperty("token", gxTpr_Token, false);
		}

		[XmlElement(ElementName="statusCode")]
		[SoapElement(ElementName="statusCode")]
		public short gxTpr_Statuscode
		{
			get { 
				return gxTv_SdtTokenBranelor_Statuscode; 
			}
			set { 
				gxTv_SdtTokenBranelor_Statuscode = value;
				SetDirty("Statuscode");
			}
		}

		[XmlElement(ElementName="message")]
		[SoapElement(ElementName="message")]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtTokenBranelor_Message; 
			}
			set { 
				gxTv_SdtTokenBranelor_Message = value;
				SetDirty("Message");
			}
		}

		[XmlElement(ElementName="activityId")]
		[SoapElement(ElementName="activityId")]
		public string gxTpr_Activityid
		{
			get { 
				return gxTv_SdtTokenBranelor_Activityid; 
			}
			set { 
				gxTv_SdtTokenBranelor_Activityid = value;
				SetDirty("Activityid");
			}
		}

		[XmlElement(ElementName="error")]
		[SoapElement(ElementName="error")]
		public string gxTpr_Error
		{
			get { 
				return gxTv_SdtTokenBranelor_Error; 
			}
			set { 
				gxTv_SdtTokenBranelor_Error = value;
				SetDirty("Error");
			}
		}

		[XmlElement(ElementName="token")]
		[SoapElement(ElementName="token")]
		public string gxTpr_Token
		{
			get { 
				return gxTv_SdtTokenBranelor_Token; 
			}
			set { 
				gxTv_SdtTokenBranelor_Token = value;
				SetDirty("Token");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Initialization

		public void initialize( )
		{
			gxTv_SdtTokenBranelor_Message = "";
			gxTv_SdtTokenBranelor_Activityid = "";
			gxTv_SdtTokenBranelor_Error = "";
			gxTv_SdtTokenBranelor_Token = "";
			return  ;
		}

		#endregion

		#region Declaration

		/// <summary>
		/// A short holds only -32768 to 32767. initialize does not touch this field, so it stays 0
		/// until it is assigned.
		/// </summary>
		protected short gxTv_SdtTokenBranelor_Statuscode;
		protected string gxTv_SdtTokenBranelor_Message;
		protected string gxTv_SdtTokenBranelor_Activityid;
		protected string gxTv_SdtTokenBranelor_Error;
		protected string gxTv_SdtTokenBranelor_Token;
		#endregion

		#region GxStateInfo
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Metadata is stored in a static field, shared by every SdtTokenBranelor instance.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}
		#endregion

	}
}
