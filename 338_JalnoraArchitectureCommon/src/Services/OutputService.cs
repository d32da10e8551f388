/*
 * Fans out output calls to listeners registered per output id, keeping a list of IOutputTarget for
 * each id in a concurrent dictionary and a separate list of IMultipleOutputTarget that only
 * receive output selection and unselection. Each keyed method fetches the id's list with GetOrAdd,
 * so an unknown id gains an empty list and the call reaches no one. The service is also an output
 * target itself: the overloads without an output id send to the "General" output. The
 * three-argument StartSection stores the section name per managed thread, and Trace, active only
 * with a debugger attached, prefixes messages with that name.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Linq;
using System.Collections.Concurrent;
using System.Threading;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// This fixed GUID is what Type.GUID reports for this class.
	/// </summary>
	[Guid("C4949621-4CA0-458F-9DBC-5C76A4D4CD58")]
	internal class OutputService : AbstractService, IOutputService2, IOutputService, IOutputTargetPlus, IOutputTarget
	{
		public const string DEFAULTLISTENER = "General";
		/// <summary>
		/// Shared instance; its listeners are separate from those of any instance made with the
		/// public constructor.
		/// </summary>
		internal static readonly OutputService Default = new OutputService();
		public static readonly string NewLine = Environment.NewLine;
		/// <summary>
		/// Only SelectOutput and UnselectOutput reach these; content calls go only to _listeners.
		/// </summary>
		private readonly List<IMultipleOutputTarget> _globalListeners;
		private readonly ConcurrentDictionary<string, List<IOutputTarget>> _listeners;
		/// <summary>
		/// Keyed by managed thread id and written by the three-argument StartSection. Entries are
		/// never removed, so later traces on that thread keep the last section name.
		/// </summary>
		private readonly ConcurrentDictionary<int, string> _sections;

		public OutputService()
		{
			_listeners = new ConcurrentDictionary<string, List<IOutputTarget>>();
			_sections = new ConcurrentDictionary<int, string>();
			_globalListeners = new List<IMultipleOutputTarget>();
		}

		#region IOutputService Members

		public void AddListener(string outputId, IOutputTarget target)
		{
			if(target == null)
				return;
			// A target already listed under this id is not added twice, but one target may be
			// listed under several ids.
			List<IOutputTarget> list = _listeners.GetOrAdd(outputId, o => new List<IOutputTarget>());
			if(!list.Contains(target))
				list.Add(target);
		}

		public void AddListener(IOutputTarget target)
		{
			AddListener(this.DefaultOutputId, target);
		}

		public void AddListener(IMultipleOutputTarget target)
		{
			if(target == null)
				return;
			if(!_globalListeners.Contains(target))
				_globalListeners.Add(target);
		}

		public void RemoveListener(IOutputTarget target)
		{
			if(target == null)
				return;
			// Removes the target from every output id's list; emptied lists stay in the
			// dictionary.
			foreach(var kvpair in _listeners)
			{
				kvpair.Value.Remove(target);
			}
		}

		public void RemoveListener(IMultipleOutputTarget target)
		{
			if(target == null)
				return;
			_globalListeners.Remove(target);
		}

		public void SelectOutput(string outputId)
		{
			if(string.IsNullOrEmpty(outputId))
				return;
			foreach(IMultipleOutputTarget target in _globalListeners)
			{
				target.SelectOutput(outputId);
			}
		}

		public void UnselectOutput(string outputId)
		{
			if(string.IsNullOrEmpty(outputId))
				return;
			foreach(IMultipleOutputTarget target in _globalListeners)
			{
				target.UnselectOutput(outputId);
			}
		}

		public string SelectedOutput
		{
			get
			{
				// Returns whichever key the dictionary enumerates first, or null when no id has
				// been used. The keyed methods add ids through GetOrAdd, so this can be an id with
				// no listeners.
				return _listeners.Keys.FirstOrDefault();
			}
		}

		public void StartSection(string outputId, string sectionId, string sectionName)
		{
			foreach (var target in _listeners.GetOrAdd(outputId, o => new List<IOutputTarget>()))
			{
				target.StartSection(sectionId, sectionName);
			}
			// Traced before the name is stored, so this start line carries the thread's previous
			// section as its prefix, if there was one.
			this.Trace(sectionName, TraceImportance.Medium);
			_sections.AddOrUpdate(Thread.CurrentThread.ManagedThreadId, sectionName, (i, o) => sectionName);
		}

		public void EndSection(string outputId, string sectionId, string sectionName, bool success)
		{
			foreach (var target in _listeners.GetOrAdd(outputId, o => new List<IOutputTarget>()))
			{
				target.EndSection(sectionId, sectionName, success);
			}
		}

		public void Add(string outputId, OutputError message)
		{
			List<IOutputTarget> targets = _listeners.GetOrAdd(outputId, o => new List<IOutputTarget>());
			foreach (var target in targets)
			{
				target.Add(message);
			}
		}

		public void AddText(string outputId, string value)
		{
			foreach (var target in _listeners.GetOrAdd(outputId, o => new List<IOutputTarget>()))
			{
				target.AddText(value);
			}
		}

		public void AddLine(string outputId, string value)
		{
			foreach (var target in _listeners.GetOrAdd(outputId, o => new List<IOutputTarget>()))
			{
				target.AddLine(value);
			}
		}

		public void AddWarningLine(string outputId, string value)
		{
			foreach (var target in _listeners.GetOrAdd(outputId, o => new List<IOutputTarget>()))
			{
				target.AddWarningLine(value);
			}
		}

		public void AddErrorLine(string outputId, string value)
		{
			foreach (var target in _listeners.GetOrAdd(outputId, o => new List<IOutputTarget>()))
			{
				target.AddErrorLine(value);
			}
		}

		public void Clear(string outputId)
		{
			foreach (var target in _listeners.GetOrAdd(outputId, o => new List<IOutputTarget>()))
			{
				target.Clear();
			}
		}

		public void Show(string outputId)
		{
			foreach (var target in _listeners.GetOrAdd(outputId, o => new List<IOutputTarget>()))
			{
				target.Show();
			}
		}
		
		#endregion
		#region IOutputTarget Members

		public string DefaultOutputId
		{
			get
			{
				return DEFAULTLISTENER;
			}
		}


		public void StartSection(string sectionName)
		{
			// Passes "General" as the section id, so the overload below only traces the name; no
			// target is told and no section is stored.
			this.StartSection(this.DefaultOutputId, sectionName);
		}

		public void StartSection(string sectionId, string sectionName)
		{
			// A section id equal to "General" is only traced; any other id starts that section on
			// the General output.
			if(sectionId == this.DefaultOutputId)
			{
				this.Trace(sectionName, TraceImportance.Medium);
			}
			else
				this.StartSection(this.DefaultOutputId, sectionId, sectionName);
		}

		public void StartSection(string sectionName, bool reuseSection)
		{
			// Both branches reach the two-string overload with "General" as the section id, so
			// either way the name is only traced.
			if(reuseSection)
				this.StartSection(this.DefaultOutputId, sectionName);
			else
				this.StartSection(sectionName);
		}

		public void StartSection(string sectionId, string sectionName, bool reuseSection)
		{
			// The branches differ only when sectionId is "General", which the false branch traces
			// instead of sending to targets.
			if (reuseSection)
				this.StartSection(this.DefaultOutputId, sectionId, sectionName);
			else
				this.StartSection(sectionId, sectionName);
		}

		public void EndSection(string sectionName, bool success)
		{
			// Resolves to the overload below with "General" as the section id, which returns at
			// once, so no target is notified.
			this.EndSection(this.DefaultOutputId, sectionName, success);
		}

		public void EndSection(string sectionId, string sectionName, bool success)
		{
			// Matches StartSection, which never sends a "General" section to targets.
			if (sectionId == this.DefaultOutputId)
				return;
			this.EndSection(this.DefaultOutputId, sectionId, sectionName, success);
		}

		public void Clear()
		{
			this.Clear(this.DefaultOutputId);
		}

		public void Add(OutputError message)
		{
			this.Add(this.DefaultOutputId, message);
		}

		public void AddText(string value)
		{
			this.AddText(this.DefaultOutputId, value);
		}

		public void AddLine(string value)
		{
			this.AddLine(this.DefaultOutputId, value);
		}

		public void AddWarningLine(string value)
		{
			this.AddWarningLine(this.DefaultOutputId, value);
		}

		public void AddErrorLine(string value)
		{
			this.AddErrorLine(this.DefaultOutputId, value);
		}

		public void AddAll(IOutputMessages output, bool textOnly)
		{
			foreach (var target in _listeners.GetOrAdd(this.DefaultOutputId, o => new List<IOutputTarget>()))
			{
				target.AddAll(output, textOnly);
			}
		}

		public void Show()
		{
			this.Show(this.DefaultOutputId);
		}

		private void OnTargetOutput(object sender, OutputTargetEventArgs e)
		{
			// Turns literal backslash-n sequences into real line breaks before writing to the
			// console.
			Console.Write(e.Message.Replace("\\n", Environment.NewLine));
		}

		public void AddErrorLine(Exception ex)
		{
			this.AddErrorLine(this.DefaultOutputId, ex);
		}

		public void AddErrorLine(string outputId, Exception ex)
		{
			AddExceptionData(outputId, ex, 0);
		}

		private void AddExceptionData(string outputId, Exception ex, int tabs)
		{
			// Each nesting level adds two tabs. Example: an exception with one inner exception
			// writes its message and stack trace unindented, then the inner exception's message
			// and stack trace prefixed by two tabs.
			String tabString = new string('\t', tabs);

			if (ex is AggregateException)
			{
				// The aggregate's own message is written without indentation, even when it is
				// nested.
				this.AddErrorLine(outputId, ex.Message);

				AggregateException aggEx = (AggregateException)ex;

				foreach (Exception exItem in aggEx.InnerExceptions)
				{
					AddExceptionData(outputId, exItem, tabs + 2);
				}
			}
			else if (ex is GxException)
			{
				// Writes the message only, with no stack trace and no inner exceptions.
				this.AddErrorLine(outputId, ex.Message);
			}
			else
			{
				this.AddErrorLine(outputId, tabString + ex.Message);
				this.AddLine(outputId, tabString + ex.StackTrace);

				if (ex.InnerException != null)
				{
					AddExceptionData(outputId, ex.InnerException, tabs + 2);
				}
			}
		}

		public void AddLine(string outputId, string sectionId, string value)
		{
			foreach (var target in _listeners.GetOrAdd(outputId, o => new List<IOutputTarget>()))
			{
				target.AddLine(sectionId, value);
			}
		}

		public void AddWarningLine(string outputId, string sectionId, string value)
		{
			// Rereads the list and its count on every pass, so a target appended during the loop
			// is also reached.
			for(int i = 0; i < _listeners.GetOrAdd(outputId, o => new List<IOutputTarget>()).Count; i++)
			{
				var target = _listeners.GetOrAdd(outputId, o => new List<IOutputTarget>())[i];
				target.AddWarningLine(sectionId, value);
			}
		}

		public void AddErrorLine(string outputId, string sectionId, string value)
		{
			foreach (var target in _listeners.GetOrAdd(outputId, o => new List<IOutputTarget>()))
			{
				target.AddErrorLine(sectionId, value);
			}
		}

		public void AddText(string outputId, string sectionId, string value)
		{
			foreach (var target in _listeners.GetOrAdd(outputId, o => new List<IOutputTarget>()))
			{
				target.AddText(sectionId, value);
			}
		}

		public void Add(string outputId, string sectionId, OutputError message)
		{
			foreach (var target in _listeners.GetOrAdd(outputId, o => new List<IOutputTarget>()))
			{
				target.Add(sectionId, message);
			}
		}

		#endregion

		public void Trace(string info, TraceImportance level)
		{
			if (Debugger.IsAttached) 
			{
				// Frame 1 is the method that called Trace. Its declaring type and name, for
				// example OutputService.StartSection, become the trace category.
				StackFrame frame = new StackFrame(1);
				System.Diagnostics.Trace.WriteLine(GetMessageTrace(info),
					frame.GetMethod().DeclaringType.ToString() + "." + frame.GetMethod().Name);
			}
		}

		private string GetMessageTrace(string info)
		{
			string section;
			// Example: section "Build" and info "Done" on the same thread give "Build: Done". When
			// no section is stored, the info is returned unchanged.
			if (_sections.TryGetValue(Thread.CurrentThread.ManagedThreadId, out section) && !string.IsNullOrEmpty(section))
				return string.Format(CultureInfo.InvariantCulture, "{0}: {1}", section, info);
			return info;
		}
	}
}
