/*
 * Lists the three possible outcomes of an action, each a distinct power of two.
 */
using System.Runtime.Serialization.Formatters.Binary;

using Jalnora.AddInManager.Core.GUI;
using Jalnora.AddInManager.Core.GUI.Events;

namespace Jalnora.AddInManager.Core.Controllers
{
	public enum ActionsResults
	{
		Successfully = 1, 
		NotSuccessfully = 2,
		NotExecuted = 4
	}
}
