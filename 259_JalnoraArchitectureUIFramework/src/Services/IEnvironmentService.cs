using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// The main environment: its window, its document views and the thread that runs its UI.
	/// </summary>
	public interface IEnvironmentService
	{
		DialogResult ShowModalDialog(Form dialog);
		IWin32Window MainWindow { get; }
		IDocumentView ActiveView { get; }
		IGxDocument ActiveDocument { get; }
		IEnumerable<IDocumentView> DocumentViews { get; }
		event EventHandler<DocumentEventArgs> ActiveDocumentChanged;
		void EnableQueryState();
		void DisableQueryState();
		Guid StartFeedbackDialog(string text);
		Guid StartFeedbackDialog(string text, bool showDetails);
		Guid StartFeedbackDialog(string text, int totalSteps);
		Guid StartFeedbackDialog(string text, int totalSteps, bool showDetails);
		bool StepFeedbackDialog(Guid key);
		bool EndFeedbackDialog(Guid key);
		bool InvokeRequired { get; }
		IAsyncResult BeginInvoke(Delegate method, params object[] args);
		void BeginInvoke(Action action);
		void BeginInvoke<T>(Action<T> action, T arg);
		void BeginInvoke<T1, T2>(Action<T1, T2> action, T1 arg1, T2 arg2);
		void BeginInvoke<T1, T2, T3>(Action<T1, T2, T3> action, T1 arg1, T2 arg2, T3 arg3);
		object Invoke(Delegate method, params object[] args);
		void Invoke(Action action);
		T Invoke<T>(Func<T> func);
	}
}
