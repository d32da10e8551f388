/*
 * Declares part of a data store helper class that derives from DataStoreHelperBase and implements
 * IDataStoreHelper.
 */
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public partial class renretia_ordenes_reparacionww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so one cursor definition array serves every instance of the helper.
		/// </summary>
		private static CursorDef[] def;
	}
}
