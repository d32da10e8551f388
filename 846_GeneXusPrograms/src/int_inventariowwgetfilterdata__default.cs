/*
 * Declares part of a data-store helper class that derives from DataStoreHelperBase and implements
 * IDataStoreHelper; its only member here is a static array of ADO cursor definitions.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.Utils;
using System.Xml.Serialization;  
using System.Web.Services.Protocols;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Security;

namespace GeneXus.Programs
{
	public partial class int_inventariowwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one array, which stays null until something assigns it.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;

	}
}
