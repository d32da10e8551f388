/*
 * Declares part of a data store helper class that keeps its cursor definitions in a static array.
 */
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class jsonvehiclequoteww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Being static, this one array is shared by every instance of the helper.
		/// </summary>
		private static CursorDef[] def;
	}
}
