/*
 * Gives the SdtTWFProcess partial class a three-argument XML write that hands off to a wider
 * overload with a fixed final flag.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GXflow.Programs;
using Newtonsoft.Json;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime;
using System.Security;
using System.Security.Principal;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.ServiceModel;
namespace GXflow.Programs
{
   public partial class SdtTWFProcess : GeneXus.Utils.GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
        /// <summary>
        /// Overrides the base class XML writer, so callers that pass only the writer, element name
        /// and namespace reach this version.
        /// </summary>
        public override void writexml(GXXMLWriter oWriter,  string sName ,  string sNameSpace )
        {
            // Forwards to the four-argument overload, always passing true as the last argument, so
            // both forms write through one path.
            writexml(oWriter, sName, sNameSpace, true);
        }
   }
}
