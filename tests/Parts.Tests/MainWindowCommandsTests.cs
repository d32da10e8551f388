using Elderen.Win.UserInterface;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Framework.Commands;
using Xunit;

namespace Parts.Tests
{
	// The IDE's main window (651 MainWindow) runs its own commands through its command delegator:
	// Exec and QueryState are what the command manager calls on it as a command target.
	public class MainWindowCommandsTests
	{
		[Fact]
		public void TabbedDocumentsCommandTogglesTheTabbedMdiManager()
		{
			using (MainWindow window = new MainWindow())
			{
				CommandStatus status = new CommandStatus(CommandState.Disabled);
				Assert.True(window.QueryState(CommandKeys.Core.TabbedDocuments, CommandData.Empty, ref status));
				Assert.True(status.Checked);

				Assert.True(window.Exec(CommandKeys.Core.TabbedDocuments, CommandData.Empty));

				status = new CommandStatus(CommandState.Disabled);
				window.QueryState(CommandKeys.Core.TabbedDocuments, CommandData.Empty, ref status);
				Assert.False(status.Checked);
			}
		}

		[Fact]
		public void WindowCommandsWithNothingOpenAreDisabledOrLeftToTheNextTarget()
		{
			using (MainWindow window = new MainWindow())
			{
				// Close all but this: answered, and disabled while no document is open.
				CommandStatus status = new CommandStatus(CommandState.Enabled);
				Assert.True(window.QueryState(CommandKeys.Core.WindowCloseAllButThis, CommandData.Empty, ref status));
				Assert.NotEqual(CommandState.Enabled, status.State & CommandState.Enabled);

				// Delete with no object: not answered here, and not run.
				status = new CommandStatus(CommandState.Disabled);
				Assert.False(window.QueryState(CommandKeys.Core.Delete, CommandData.Empty, ref status));
				Assert.False(window.Exec(CommandKeys.Core.Delete, CommandData.Empty));
			}
		}
	}
}
