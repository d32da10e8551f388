using System;
using System.Collections.Generic;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Shows the dialog that creates a KB.
	/// </summary>
	public interface ICreateKBDialogService
	{
		CreateKBData Do(CreateKBOptions options, List<string> actions);
		void AddNewKBProvider(INewKBProvider provider);
	}
}
