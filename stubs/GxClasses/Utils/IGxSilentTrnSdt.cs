// Stand-in for GeneXus.Utils.IGxSilentTrnSdt of GxClasses.dll, the runtime library of the generated
// programs: marks the record of a business component (433's SdtTWFProcessDefinitions names it
// beside GxSilentTrnSdt); no caller reaches a record through it.
namespace GeneXus.Utils
{
	public interface IGxSilentTrnSdt
	{
	}
}
