/*
 * Names the add-in sources IDE and MKP, plus ALL, whose value has the bits of both set.
 */
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.AddInManager.Core.GUI;
using Jalnora.AddInManager.Core.GUI.Events;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Core.Model;
namespace Jalnora.AddInManager.Core.Controllers
{	
	#region Enums
	public enum AddinsSource
	{
		IDE = 1,
		MKP = 2,
		ALL = 268435455
	}
	#endregion
}
