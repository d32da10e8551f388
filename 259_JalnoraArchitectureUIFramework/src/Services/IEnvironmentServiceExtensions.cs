using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Extensions for simplify environment service use.
	/// </summary>
    public static class IEnvironmentServiceExtensions
    {
		/// <summary>
		/// Invoke an action in the UI thread if required to simplify cross thread code.
		/// </summary>
		/// <param name="envService">The environment service.</param>
		/// <param name="action">The action to run.</param>
		public static void InvokeIfRequired(this IEnvironmentService envService, Action action)
        {
            // Runs the action synchronously in both branches, so the caller always waits for it to
            // finish.
            if (envService.InvokeRequired)
                envService.Invoke(action);
            else
                action();
        }

		/// <summary>
		/// Invoke a function in the UI thread if required to simplify calls from background threads.
		/// </summary>
		/// <typeparam name="T">Retrurn type of func</typeparam>
		/// <param name="envService">The environment service.</param>
		/// <param name="func">The thread safe function</param>
		/// <returns>The action result to use in background threads.</returns>
		public static T InvokeIfRequired<T>(this IEnvironmentService envService, Func<T> func)
        {
            // The result comes back to the calling thread either way.
            if (envService.InvokeRequired)
                return envService.Invoke<T>(func);

            return func();
        }

		/// <summary>
		/// Invoke an action in the UI thread if required to simplify cross thread code.
		/// </summary>
		/// <param name="envService">The environment service.</param>
		/// <param name="action">The action to run.</param>
		public static void BeginInvokeIfRequired(this IEnvironmentService envService, Action action)
        {
            // Off the UI thread the action is only queued and this returns at once; on the UI
            // thread it runs inline before returning, so callers cannot count on it running later.
            if (envService.InvokeRequired)
                envService.BeginInvoke(action);
            else
                action();
        }
    }
}
