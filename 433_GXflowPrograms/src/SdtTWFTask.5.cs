/*
 * Overrides the parameterless ToJSON of this partial class so that it only forwards to the
 * overload taking a boolean, passing true, and all serialization work happens in that overload.
 */
using System;
using System.Xml;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using System.Web;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.ServiceModel;
namespace GXflow.Programs

{
	public partial class SdtTWFTask : GeneXus.Utils.GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		public override void ToJSON()
		{
			// The flag is fixed at true, so callers of the parameterless form always get that
			// setting.
			ToJSON( true);
			return;
		}
	}
}
