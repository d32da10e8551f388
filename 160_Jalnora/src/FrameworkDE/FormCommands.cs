/*
 * Declares the command id for selecting the parent component in the form designer, inside a custom
 * command group.
 */
using System.ComponentModel.Design;

namespace Jalnora.FrameworkDE
{
	public class FormCommands
	{
		private static System.Guid s_CustomCommands = new System.Guid("9B938795-CAAA-4450-89D2-E00F49B3E639");

		/// <summary>
		/// Command 1 of that group, bound to the Escape key by FormKeyHandler.
		/// </summary>
		public static readonly CommandID KeySelectParent = 
			new CommandID(s_CustomCommands, 0x0001);
	}
}
