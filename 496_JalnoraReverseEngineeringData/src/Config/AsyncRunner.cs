// Written from its caller (496's ConnectionInfo: new AsyncRunner(locator, "GetServers") and
// new AsyncRunner(locator, "GetDatabases", new object[0], callback), then Run()): runs a lookup off
// the caller's thread, which no part holds. The callback runs when the method returns.
using System;
using System.Reflection;
using System.Threading;
using Jalnora.ReverseEngineering.Config.Logger;

namespace Jalnora.ReverseEngineering.Config
{
	/// <summary>
	/// Runs the named method of an object on a pool thread, then the callback, if any.
	/// </summary>
	public class AsyncRunner
	{
		private object target;
		private string methodName;
		private object[] args;
		private AsyncCallback callback;

		public AsyncRunner(object target, string methodName) : this(target, methodName, new object[0], null)
		{
		}

		public AsyncRunner(object target, string methodName, object[] args, AsyncCallback callback)
		{
			this.target = target;
			this.methodName = methodName;
			this.args = args;
			this.callback = callback;
		}

		public void Run()
		{
			ThreadPool.QueueUserWorkItem(delegate(object state)
			{
				try
				{
					target.GetType().InvokeMember(methodName, BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, target, args);
					if (callback != null)
						callback.Invoke();
				}
				catch (Exception e)
				{
					Log.Error("Error running " + methodName, e);
				}
			});
		}
	}
}
