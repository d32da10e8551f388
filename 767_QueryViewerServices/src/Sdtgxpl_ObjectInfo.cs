/*
 * Holds six text attributes that describe a query-viewer object and writes them to JSON and XML.
 * Each setter records its member through SetDirty. initialize gives every field an empty string,
 * so a new instance holds no null text. The type info lives in one static field shared by all
 * instances.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	[XmlRoot(ElementName="gxpl_ObjectInfo")]
	[XmlType(TypeName="gxpl_ObjectInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_ObjectInfo : GxUserType
	{
		public Sdtgxpl_ObjectInfo()
		{
			/* Constructor **/
			initialize();
		}

		public Sdtgxpl_ObjectInfo(IGxContext context)
		{
			// The context is assigned before initialize runs, so both constructors end in the same
			// empty-string state.
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The map is created lazily and nothing here adds entries, so every lookup returns null,
		/// because a Hashtable yields null for a missing key.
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

		public override void ToJSON(bool includeState)
		{
			// Property names are written in this fixed order, and the third argument is false for
			// all six.
			AddObjectProperty("Name", gxTpr_Name, false);
			AddObjectProperty("Type", gxTpr_Type, false);
			AddObjectProperty("OutputType", gxTpr_Outputtype, false);
			AddObjectProperty("ChartType", gxTpr_Charttype, false);
			AddObjectProperty("IntegratedSecurityLevel", gxTpr_Integratedsecuritylevel, false);
			AddObjectProperty("PermissionPrefix", gxTpr_Permissionprefix, false);
		}

		#endregion

		#region Properties

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name" )]
		public string gxTpr_Name
		{
			get {
				return gxTv_Sdtgxpl_ObjectInfo_Name ;
			}

			set {
				gxTv_Sdtgxpl_ObjectInfo_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="Type" )]
		[XmlElement(ElementName="Type" )]
		public string gxTpr_Type
		{
			get {
				return gxTv_Sdtgxpl_ObjectInfo_Type ;
			}

			set {
				gxTv_Sdtgxpl_ObjectInfo_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName="OutputType" )]
		[XmlElement(ElementName="OutputType" )]
		public string gxTpr_Outputtype
		{
			get {
				return gxTv_Sdtgxpl_ObjectInfo_Outputtype ;
			}

			set {
				gxTv_Sdtgxpl_ObjectInfo_Outputtype = value;
				// The dirty marker is spelled "Outputtype" while the JSON and XML name is
				// "OutputType", so code that checks dirty state must use the SetDirty spelling.
				// The other multi-word members follow the same pattern.
				SetDirty("Outputtype");
			}
		}

		[SoapElement(ElementName="ChartType" )]
		[XmlElement(ElementName="ChartType" )]
		public string gxTpr_Charttype
		{
			get {
				return gxTv_Sdtgxpl_ObjectInfo_Charttype ;
			}

			set {
				gxTv_Sdtgxpl_ObjectInfo_Charttype = value;
				SetDirty("Charttype");
			}
		}

		[SoapElement(ElementName="IntegratedSecurityLevel" )]
		[XmlElement(ElementName="IntegratedSecurityLevel" )]
		public string gxTpr_Integratedsecuritylevel
		{
			get {
				return gxTv_Sdtgxpl_ObjectInfo_Integratedsecuritylevel ;
			}

			set {
				gxTv_Sdtgxpl_ObjectInfo_Integratedsecuritylevel = value;
				SetDirty("Integratedsecuritylevel");
			}
		}

		[SoapElement(ElementName="PermissionPrefix" )]
		[XmlElement(ElementName="PermissionPrefix" )]
		public string gxTpr_Permissionprefix
		{
			get {
				return gxTv_Sdtgxpl_ObjectInfo_Permissionprefix ;
			}

			set {
				gxTv_Sdtgxpl_ObjectInfo_Permissionprefix = value;
				SetDirty("Permissionprefix");
			}
		}

		#endregion

		#region Initialization

		public override bool ShouldSerializeSdtJson()
		{
			// Always true, so an instance is serialized even when all its fields are empty.
			return true;
		}

		public void initialize()
		{
			gxTv_Sdtgxpl_ObjectInfo_Name = "";
			gxTv_Sdtgxpl_ObjectInfo_Type = "";
			gxTv_Sdtgxpl_ObjectInfo_Outputtype = "";
			gxTv_Sdtgxpl_ObjectInfo_Charttype = "";
			gxTv_Sdtgxpl_ObjectInfo_Integratedsecuritylevel = "";
			gxTv_Sdtgxpl_ObjectInfo_Permissionprefix = "";
			return  ;
		}



		#endregion

		#region Declaration

		protected string gxTv_Sdtgxpl_ObjectInfo_Name;
		protected string gxTv_Sdtgxpl_ObjectInfo_Type;
		protected string gxTv_Sdtgxpl_ObjectInfo_Outputtype;
		protected string gxTv_Sdtgxpl_ObjectInfo_Charttype;
		protected string gxTv_Sdtgxpl_ObjectInfo_Integratedsecuritylevel;
		protected string gxTv_Sdtgxpl_ObjectInfo_Permissionprefix;

		#endregion

		/// <summary>
		/// Reads and writes the static _typeProps, so a value set through any instance is seen by
		/// every instance.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}

			set {
				_typeProps = value ;
			}
		}
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		private static GXTypeInfo _typeProps ;
	}
}
