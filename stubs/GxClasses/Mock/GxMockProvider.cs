// Stand-in for GeneXus.Mock.GxMockProvider of GxClasses.dll, the runtime library of the generated
// programs: the mock provider installed for the process (a test runner's, such as 282's BelteRoMock).
namespace GeneXus.Mock
{
	public static class GxMockProvider
	{
		/// <summary>The installed provider; null when none is.</summary>
		public static IGxMock Provider { get; set; }
	}
}
