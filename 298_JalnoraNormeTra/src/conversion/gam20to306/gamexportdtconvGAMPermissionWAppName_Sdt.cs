using GeneXus.Procedure;
using GeneXus.Service;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using System.Xml.Serialization;
using System.Net.Security;
using System.Web.Services.Protocols;
using System.Web.Services;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace Jalnora.NormeTra.conversion.gam20to306
{
} // end of namespace
