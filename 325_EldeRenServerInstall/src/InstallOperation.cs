/*
 * Lists the four instance operations: List, Add, Remove and Update.
 */
using EldeRen.Server.InstanceManager.Core;

namespace EldeRen.Server.Install
{
	public enum InstallOperation
	{
		List,
		Add,
		Remove,
		Update
	}
}
