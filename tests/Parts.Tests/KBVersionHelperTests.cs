using System;
using Jalnora.Architecture.Common.Helpers;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// KBVersionHelper (338): a version is only created in a knowledge base; the precondition
	/// stops the call before anything is asked of one.
	/// </summary>
	public class KBVersionHelperTests
	{
		[Fact]
		public void CreatingAVersionWithNoKnowledgeBaseFailsOnItsPrecondition()
		{
			InvalidOperationException error = Assert.Throws<InvalidOperationException>(
				() => KBVersionHelper.CreateVersionWithEmptyModel("Sales", "a version", null, null));
			Assert.Equal("Knowledge base not set properly.", error.Message);
		}
	}
}
