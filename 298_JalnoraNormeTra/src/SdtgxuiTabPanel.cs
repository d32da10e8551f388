/*
 * Describes one tab panel with five text fields and a selected flag, serializable to XML and SOAP
 * in the gxui namespace and to JSON. Every property setter stores the value and calls SetDirty
 * with the property's own spelling, for example "Pgmname" rather than the element name PgmName.
 * ToJSON emits all six properties with the mixed-case keys Id, Name, PgmName, InternalName, WCName
 * and Selected, matching the XML element names. Construction with a context calls initialize to
 * blank the strings; the parameterless constructor blanks them without setting a context.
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
	[XmlRoot(ElementName="gxuiTabPanel" )]
	[XmlType(TypeName="gxuiTabPanel" , Namespace="gxui" )]
	[Serializable]
	public class SdtgxuiTabPanel : GxUserType
	{
		/// <summary>
		/// Used by serializers; Selected is left at its default of false.
		/// </summary>
		public SdtgxuiTabPanel( )
		{
			/* Constructor for serialization */
			gxTv_SdtgxuiTabPanel_Id = "";

			gxTv_SdtgxuiTabPanel_Name = "";

			gxTv_SdtgxuiTabPanel_Pgmname = "";

			gxTv_SdtgxuiTabPanel_Internalname = "";

			gxTv_SdtgxuiTabPanel_Wcname = "";

		}

		public SdtgxuiTabPanel(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// mapper stays empty, so every lookup returns null.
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
		/// includeState is ignored, so the output is the same whichever overload is called.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTpr_Id, false);


			AddObjectProperty("Name", gxTpr_Name, false);


			AddObjectProperty("PgmName", gxTpr_Pgmname, false);


			AddObjectProperty("InternalName", gxTpr_Internalname, false);


			AddObjectProperty("WCName", gxTpr_Wcname, false);


			AddObjectProperty("Selected", gxTpr_Selected, false);
		}
		#endregion

		[SoapElement(ElementName="Id")]
		[XmlElement(ElementName="Id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtgxuiTabPanel_Id; 
			}
			set {
				gxTv_SdtgxuiTabPanel_Id = value;
				SetDirty("Id");
			}
		}




		[SoapElement(ElementName="Name")]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtgxuiTabPanel_Name; 
			}
			set {
				gxTv_SdtgxuiTabPanel_Name = value;
				SetDirty("Name");
			}
		}




		[SoapElement(ElementName="PgmName" )]
		[XmlElement(ElementName="PgmName"   )]
		public string gxTpr_Pgmname
		{
			get {
				return gxTv_SdtgxuiTabPanel_Pgmname; 
			}
			set {
				gxTv_SdtgxuiTabPanel_Pgmname = value;
				SetDirty("Pgmname");
			}
		}




		[SoapElement(ElementName="InternalName" )]
		[XmlElement(ElementName="InternalName"   )]
		public string gxTpr_Internalname
		{
			get {
				return gxTv_SdtgxuiTabPanel_Internalname; 
			}
			set {
				gxTv_SdtgxuiTabPanel_Internalname = value;
				SetDirty("Internalname");
			}
		}




		[SoapElement(ElementName="WCName")]
		[XmlElement(ElementName="WCName")]
		public string gxTpr_Wcname
		{
			get {
				return gxTv_SdtgxuiTabPanel_Wcname; 
			}
			set {
				gxTv_SdtgxuiTabPanel_Wcname = value;
				SetDirty("Wcname");
			}
		}




		/// <summary>
		/// A bool has no empty-string reset, so neither constructor nor initialize touches it and
		/// it starts as false.
		/// </summary>
		[SoapElement(ElementName="Selected")]
		[XmlElement(ElementName="Selected")]
		public bool gxTpr_Selected
		{
			get {
				return gxTv_SdtgxuiTabPanel_Selected; 
			}
			set {
				gxTv_SdtgxuiTabPanel_Selected = value;
				SetDirty("Selected");
			}
		}




		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Initialization

		/// <summary>
		/// Resets the five strings to empty but leaves Selected as it is, so calling this on a used
		/// object does not clear the selection.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtgxuiTabPanel_Id = "";
			gxTv_SdtgxuiTabPanel_Name = "";
			gxTv_SdtgxuiTabPanel_Pgmname = "";
			gxTv_SdtgxuiTabPanel_Internalname = "";
			gxTv_SdtgxuiTabPanel_Wcname = "";
			return  ;
		}
		#endregion

		#region Declaration

		protected string gxTv_SdtgxuiTabPanel_Id ;
		protected string gxTv_SdtgxuiTabPanel_Name ;
		protected string gxTv_SdtgxuiTabPanel_Pgmname ;
		protected string gxTv_SdtgxuiTabPanel_Internalname ;
		protected string gxTv_SdtgxuiTabPanel_Wcname ;
		protected bool gxTv_SdtgxuiTabPanel_Selected ;
		#endregion
	}
}
