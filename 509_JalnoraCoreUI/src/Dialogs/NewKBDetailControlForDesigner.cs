using Jalnora.Architecture.UI.Framework.Services;
using System.Drawing;

namespace Jalnora.Core.UI.Dialogs
{
	/// <summary>
	/// New KB Detail Control for the designer
	/// </summary>
	public class NewKBDetailControlForDesigner : NewKBDetailControl
	{
		/// <summary>
		/// Shows the specified detail.
		/// </summary>
		/// <param name="kb">The KB.</param>
		/// <param name="img">An image.</param>
		public override void Show(INewKBDetail kb, Image img)
		{
		}
	}
}
