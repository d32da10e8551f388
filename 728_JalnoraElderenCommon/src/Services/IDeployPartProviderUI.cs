/*
 * Adds to IDeployPartProvider a Windows Forms configuration page built for a BeldeLia.
 */
using System.Windows.Forms;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Common.Services
{
	public interface IDeployPartProviderUI : IDeployPartProvider
	{
		Control GetConfigurationPage(BeldeLia model);
	}
}
