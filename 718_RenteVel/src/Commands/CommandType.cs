/*
 * Lists the kinds of command the program can be asked to run.
 */
namespace RenteVel.Commands
{
	public enum CommandType
	{
		Unknown,
		External,
		OpenKB
	}
}
