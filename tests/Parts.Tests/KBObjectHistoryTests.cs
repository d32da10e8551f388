using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Udm.Framework;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// 338's KBObjectHistory: the object name recorded on an entry is what the history shows (quoted),
	/// and an entry built from another keeps its recorded name and date.
	/// </summary>
	public class KBObjectHistoryTests
	{
		[Fact]
		public void RecordedNameIsShownQuotedAndKeptByACopy()
		{
			DateTime changed = new DateTime(2020, 1, 2, 3, 4, 5);
			KBObjectHistory history = new KBObjectHistory(new EntityKey(new Guid("11111111-2222-3333-4444-555555555555"), 7), changed, 12, Mode.Update, "Customer", "ana");
			Assert.Equal("\"Customer\"", history.GetName());

			KBObjectHistory copy = new KBObjectHistory(history);
			Assert.Equal("Customer", copy.ObjectName);
			Assert.Equal(changed, copy.LastChange);
			Assert.Equal(12, copy.Version);
		}
	}
}
