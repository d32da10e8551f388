/*
 * An IOutput whose FoundIssue and FixedIssue do nothing, so a check given this instance reports
 * its findings nowhere.
 */
namespace Jalnora.Architecture.Common.Helpers.Check
{
	internal class DummyOutput : IOutput
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FoundIssue() { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FixedIssue() { }
    }
}
