using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	/// <summary>
	/// The environment of an application-create request (SdtApplicationCreateSDT.Environment): the
	/// members its callers read and set, named as the IDE's request gives them (GUID, Name,
	/// PackageName, URL); read and written as XML and JSON by the base record's property walk.
	/// </summary>
	[XmlRoot(ElementName="ApplicationCreateSDT.Environment")]
	[XmlType(TypeName="ApplicationCreateSDT.Environment", Namespace="jalnora.security")]
	[Serializable]
	public class SdtApplicationCreateSDT_Environment : GxUserType
	{
		public SdtApplicationCreateSDT_Environment( )
		{
			initialize();
		}

		public SdtApplicationCreateSDT_Environment( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		[XmlElement(ElementName="GUID", Namespace="jalnora.security")]
		public string gxTpr_Guid { get; set; }

		[XmlElement(ElementName="Name", Namespace="jalnora.security")]
		public string gxTpr_Name { get; set; }

		[XmlElement(ElementName="PackageName", Namespace="jalnora.security")]
		public string gxTpr_Packagename { get; set; }

		[XmlElement(ElementName="URL", Namespace="jalnora.security")]
		public string gxTpr_Url { get; set; }

		public void initialize( )
		{
			gxTpr_Guid = "";
			gxTpr_Name = "";
			gxTpr_Packagename = "";
			gxTpr_Url = "";
		}
	}
}
