/*
 * Relays progress notifications to subscribers. Each public event keeps its handlers in a private
 * delegate field through explicit add and remove accessors. Each notify or increment method
 * invokes the matching delegate only when a handler is attached, so calls with no subscribers do
 * nothing. Stage, message, range and object notifications pass their arguments straight through,
 * while the two increment methods pass this listener as sender with EventArgs.Empty.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalnora.Architecture.Common.Services
{
	public class ProgressListener : IProgressListener
	{
		/// <summary>
		/// One delegate per event. Each is null until its first handler is added and becomes null
		/// again after the last one is removed.
		/// </summary>
		private MessageHandler _notifyStageHandler;
		private MessageHandler _notifyMessageHandler;
		private MessageExHandler _notifyMessageExHandler;
		private ProgressRangeHandler _progressRangeHandler;
		private EventHandler _incrementProgressHandler;
		private ProgressRangeHandler _fileProgressRangeHandler;
		private EventHandler _incrementFileHandler;
		private ObjectDataHandler _objectStartedHandler;

		public event MessageHandler NotifyStageHandler
		{
			add { _notifyStageHandler += value; }
			remove { _notifyStageHandler -= value; }
		}
		public event MessageHandler NotifyMessageHandler
		{
			add { _notifyMessageHandler += value; }
			remove { _notifyMessageHandler -= value; }
		}
		public event MessageExHandler NotifyMessageExHandler
		{
			add { _notifyMessageExHandler += value; }
			remove { _notifyMessageExHandler -= value; }
		}
		public event ProgressRangeHandler ProgressRangeHandler
		{
			add { _progressRangeHandler += value; }
			remove { _progressRangeHandler -= value; }
		}
		public event EventHandler IncrementProgressHandler
		{
			add { _incrementProgressHandler += value; }
			remove { _incrementProgressHandler -= value; }
		}
		public event ProgressRangeHandler FileProgressRangeHandler
		{
			add { _fileProgressRangeHandler += value; }
			remove { _fileProgressRangeHandler -= value; }
		}
		public event EventHandler IncrementProgressFileHandler
		{
			add { _incrementFileHandler += value; }
			remove { _incrementFileHandler -= value; }
		}

		public event ObjectDataHandler ObjectStartedHandler
		{
			add { _objectStartedHandler += value; }
			remove { _objectStartedHandler -= value; }
		}

		public void NotifyStage(string data)
		{
			if (_notifyStageHandler != null)
				_notifyStageHandler(data);
		}

 		public void NotifyMessage(string data)
 		{
			if (_notifyMessageHandler != null)
				_notifyMessageHandler(data);
 		}

		public void NotifyMessageEx(int code, string data)
		{
			if (_notifyMessageExHandler != null)
				_notifyMessageExHandler(code, data);
		}

		/// <summary>
		/// The range is passed on unchanged; nothing here checks it.
		/// </summary>
		public void ProgressRange(int range)
		{
			if (_progressRangeHandler != null)
				_progressRangeHandler(range);
		}

		/// <summary>
		/// Overall progress and per-file progress use separate pairs: ProgressRange with
		/// IncrementProgress, and SetFileProgressRange with IncrementProgressFile.
		/// </summary>
		public void IncrementProgress()
		{
			if (_incrementProgressHandler != null)
				_incrementProgressHandler(this, EventArgs.Empty);
		}

		public void SetFileProgressRange(int range)
		{
			if (_fileProgressRangeHandler != null)
				_fileProgressRangeHandler(range);
		}

		public void IncrementProgressFile()
		{
			if (_incrementFileHandler != null)
				_incrementFileHandler(this, EventArgs.Empty);
		}

		public void OnObjectStarted(string name, string type, string desc)
		{
			// Subscribers receive type first, then name, then desc, which differs from the
			// parameter order.
			if(_objectStartedHandler != null)
				_objectStartedHandler(type, name, desc);
		}
	}
}
