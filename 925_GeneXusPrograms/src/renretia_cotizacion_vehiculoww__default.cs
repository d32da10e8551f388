/*
 * Data store helper holding a static cursor definition array shared by every instance.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
		public partial class renretia_cotizacion_vehiculoww__default : DataStoreHelperBase, IDataStoreHelper
		{
			private static CursorDef[] def;
		}
}
