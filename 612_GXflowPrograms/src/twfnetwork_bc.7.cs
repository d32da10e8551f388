/*
 * Gives the silent-transaction interface direct read and write access to the handler's own context
 * field through an explicit implementation.
 */
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Http;
namespace GXflow.Programs {
	public partial class twfnetwork_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		GeneXus.Application.IGxContext IGxSilentTrn.context
		{
			get
			{
				return context;
			}
			set
			{
				context = value;
			}
		}
	}
}
