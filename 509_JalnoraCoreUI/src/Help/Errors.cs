using System.Collections.Generic;
using Jalnora.Core.UI.Controls;

namespace Jalnora.Core.UI.Help
{
	/// <summary>
	/// The errors and warnings that the error list shows.
	/// </summary>
	public class Errors : List<ErrorListItem>
	{
	}
}
