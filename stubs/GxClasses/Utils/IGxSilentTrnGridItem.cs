// Stand-in for GeneXus.Utils.IGxSilentTrnGridItem of GxClasses.dll, the runtime library of the
// generated programs: a line of a business component's level, with its mode ("INS", "UPD",
// "DLT") and whether it was changed.
namespace GeneXus.Utils
{
	public interface IGxSilentTrnGridItem
	{
		string gxTpr_Mode { get; set; }
		short gxTpr_Modified { get; set; }
	}
}
