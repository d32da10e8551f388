using System;

namespace Jalnora.Elderen.Common
{
	/// <summary>
	/// Attribute that can be used by external integrations to mark specific actions added to toolbar or context menu that should not trigger .ONCLICK_ACTION_NOINI or .ONCLICK_ACTION_NOINI_NEW
	/// Avoids generation of KBMODEL.ini 
	/// </summary>
	public class IgnoreModelIniGenerationAttribute : Attribute
	{
	}
}
