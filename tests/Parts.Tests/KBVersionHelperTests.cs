using Jalnora.Architecture.Common.Helpers;
using Xunit;

namespace Parts.Tests
{
	public class KBVersionHelperTests
	{
		// The model-operation permissions are decided by a subsystem that is not in the tree, so
		// setting a version active (the call KnowledgeBaseManager makes when it sets the current
		// KB) is refused before anything else runs, naming the operation.
		[Fact]
		public void SetAsActiveIsRefusedNamingTheOperation()
		{
			var error = Assert.Throws<KBModelOperationException>(() => KBVersionHelper.SetAsActive(null));
			Assert.Equal(KBModelOperations.SetAsActive, error.Operation);
			Assert.Contains("SetAsActive", error.Message);
		}
	}
}
