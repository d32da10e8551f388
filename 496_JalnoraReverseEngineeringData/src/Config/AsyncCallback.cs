// Written from its caller (496's ConnectionInfo: new Config.AsyncCallback(this, "RefreshServers"),
// run by AsyncRunner when its lookup ends): a call back to a method named on an object, which no
// part holds.
using System.Reflection;

namespace Jalnora.ReverseEngineering.Config
{
	/// <summary>
	/// Calls the public method of the given name, with no arguments, on the given object.
	/// </summary>
	public class AsyncCallback
	{
		private object target;
		private string methodName;

		public AsyncCallback(object target, string methodName)
		{
			this.target = target;
			this.methodName = methodName;
		}

		public void Invoke()
		{
			target.GetType().InvokeMember(methodName, BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, target, new object[0]);
		}
	}
}
