using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	/// <summary>
	/// The permission asked about in an external authorization request (SdtGAMExternalAuthorization_v10InSDT.Permission):
	/// its name, the one member its callers read; read and written as XML and JSON by the base record's property walk.
	/// </summary>
	[XmlRoot(ElementName="GAMExternalAuthorization_v10InSDT.Permission")]
	[XmlType(TypeName="GAMExternalAuthorization_v10InSDT.Permission", Namespace="jalnora.security")]
	[Serializable]
	public class SdtGAMExternalAuthorization_v10InSDT_Permission : GxUserType
	{
		public SdtGAMExternalAuthorization_v10InSDT_Permission( )
		{
			gxTpr_Name = "";
		}

		public SdtGAMExternalAuthorization_v10InSDT_Permission( IGxContext context )
		{
			this.context = context;
			gxTpr_Name = "";
		}

		[XmlElement(ElementName="Name")]
		public string gxTpr_Name { get; set; }
	}
}
