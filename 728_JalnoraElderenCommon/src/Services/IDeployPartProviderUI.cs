using Jalnora.Elderen.Common.Objects.Deploy;
using Jalnora.Architecture.UI.Framework.Services.GxSelectObjectDialog;
using System.Windows.Forms;
using Jalnora.Elderen.Common;
using Jalnora.UI.UIMaster;

namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// A deploy part provider that also supplies a Windows Forms page for configuring its part.
	/// </summary>
	public interface IDeployPartProviderUI : IDeployPartProvider
	{
		/// <summary>
		/// The returned control is built for the given model.
		/// </summary>
		Control GetConfigurationPage(BeldeLia model);
	}
}
