/*
 * Part of the User data type, which is serialized as the XML element User in the jalnora.security
 * namespace; this part adds a parameterless JSON conversion that hands off to the overload taking
 * a flag.
 */
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http.Client;
using System.Runtime;
using Jalnora.Security.API.Informix.Files;
using Jalnora.Security.API.Informix.Domain;
using Jalnora.Security.API.Informix;
using Jalnora.Security.Base.SDT;
using Jalnora.Security.Base.Interfaces;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Jalnora.Security.API.Informix
{
	[XmlRoot(ElementName="User")]
	[XmlType(TypeName="User", Namespace="jalnora.security")]
	[Serializable]
	[XmlInclude( typeof(SdtUser_Attribute ))]
	[XmlSerializerFormat( )]
	public partial class SdtUser : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Overrides the base class's parameterless conversion; the whole result comes from the
		/// ToJSON(bool) overload, always called with true.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return ;
		}
	}
}
