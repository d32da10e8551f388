/*
 * Holds a name and value string pair and serializes it to XML, SOAP and JSON. Both properties
 * record a change through SetDirty when set, and ToJSON writes them under the lowercase keys name
 * and value. The context constructor stores the context and resets both fields through initialize,
 * while the parameterless constructor used by serializers sets them to empty strings without
 * storing a context.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Security;
using System.Web.Services.Protocols;
namespace Jalnora.NormeTra
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="gxuiState")]
	[XmlType(TypeName="gxuiState" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	public class SdtgxuiState : GxUserType
	{
		public SdtgxuiState( )
		{
			/* Constructor for serialization */
			gxTv_SdtgxuiState_Name = "";

			gxTv_SdtgxuiState_Value = "";

		}

		public SdtgxuiState(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Nothing is ever added to mapper, so this returns null for every key; the table is only
		/// created on the first call.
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
		/// includeState is not used, so both properties are always written, even when they are
		/// empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("name", gxTpr_Name, false);


			AddObjectProperty("value", gxTpr_Value, false);
		}
		#endregion

		[SoapElement(ElementName="name")]
		[XmlElement(ElementName="name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtgxuiState_Name; 
			}
			set {
				gxTv_SdtgxuiState_Name = value;
				SetDirty("Name");
			}
		}




		[SoapElement(ElementName="value")]
		[XmlElement(ElementName="value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtgxuiState_Value; 
			}
			set {
				gxTv_SdtgxuiState_Value = value;
				SetDirty("Value");
			}
		}




		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Initialization

		public void initialize()
		{
			gxTv_SdtgxuiState_Name = "";
			gxTv_SdtgxuiState_Value = "";
			return  ;
		}
		#endregion

		#region Declaration

		protected string gxTv_SdtgxuiState_Name ;
		protected string gxTv_SdtgxuiState_Value ;
		#endregion
	}
}
