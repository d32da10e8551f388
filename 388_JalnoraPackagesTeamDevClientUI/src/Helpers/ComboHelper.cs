/*
 * Extension that fills a combo box with the stored server URLs, falling back to the default URL,
 * so selecting index 0 always succeeds.
 */
using System.Windows.Forms;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	internal static class ComboHelper
	{
		public static void AddKnownUrls(this ComboBox combo)
		{
			foreach (string url in UserUrlManager.GetUrls())
				combo.Items.Add(url);

			if (combo.Items.Count == 0)
				combo.Items.Add(UserUrlManager.DefaultDorveLia);

			combo.SelectedIndex = 0;
		}
	}
}
