/*
 * Write-only progress sink taking a current count and a total.
 */
namespace Jalnora.Debugx.Common.Performance
{
	public interface IProgressListener
	{
		int Current { set; }

		int Total { set; }
	}
}
