// Stand-in for GeneXus.Reorg.GXReorganization of GxClasses.dll, the runtime library of the
// generated programs: the base of a generated reorganization (its "reorg" class, whose blocks make
// or change the tables, and the "reorganization" program that runs it), with the reorganization's
// log of messages (issue 14: the access manager's reorganization).
using System;
using System.Collections;
using System.Collections.Generic;
using GeneXus.Application;

namespace GeneXus.Reorg
{
	public class GXReorganization
	{
		protected internal IGxContext context;
		protected bool IsMain;
		protected short ErrCode;

		private static readonly ArrayList reorgLog = new ArrayList();
		private readonly Dictionary<int, string> blockMessages = new Dictionary<int, string>();

		/// <summary>A reorganization made registers itself as the one whose blocks ReorgExecute runs.</summary>
		public GXReorganization()
		{
			ReorgExecute.Reorganization = this;
		}

		/// <summary>The messages of the reorganization so far, in their order.</summary>
		public static ArrayList ReorgLog
		{
			get { return reorgLog; }
		}

		/// <summary>Adds the message to the log and writes it to the console.</summary>
		public static void AddMsg(string message)
		{
			AddMsg(message, null);
		}

		/// <summary>Adds the message to the log and writes it to the console (the second value, a
		/// block's data, is not written).</summary>
		public static void AddMsg(string message, object data)
		{
			lock (reorgLog)
				reorgLog.Add(message);
			Console.WriteLine(message);
		}

		/// <summary>The reorganization ended well.</summary>
		public static void NotifyEnd()
		{
			AddMsg("Reorganization completed");
		}

		/// <summary>The reorganization ended with an error (its message is added after).</summary>
		public static void NotifyError()
		{
			AddMsg("Reorganization error");
		}

		/// <summary>Whether the error is (or wraps) a BadImageFormatException: a library of the
		/// wrong platform, which the program passes on.</summary>
		public static bool IsBadImageFormatException(Exception e)
		{
			for (Exception inner = e; inner != null; inner = inner.InnerException)
			{
				if (inner is BadImageFormatException)
					return true;
			}
			return false;
		}

		/// <summary>The message shown when the block of that number runs.</summary>
		protected void SetMsg(int block, string message)
		{
			blockMessages[block] = message;
		}

		internal string BlockMessage(int block)
		{
			string message;
			return blockMessages.TryGetValue(block, out message) ? message : null;
		}

		/// <summary>Whether the checks before the reorganization (tables that must not exist yet)
		/// run: they always do here.</summary>
		protected bool MustRunCheck()
		{
			return true;
		}

		/// <summary>A check failed: the reorganization does not run, and the message says why.</summary>
		protected void SetCheckError(string message)
		{
			ErrCode = 1;
			AddMsg(message);
		}

		/// <summary>Whether the run resumes one that stopped: never here (no option asks it; issue 19: the workflow's reorganization).</summary>
		protected bool IsResumeMode()
		{
			return false;
		}

		/// <summary>The number of records a table holds before the reorganization, added to the log.</summary>
		protected void PrintRecordCount(string table, int count)
		{
			AddMsg(table + " " + count.ToString(System.Globalization.CultureInfo.InvariantCulture));
		}

		/// <summary>Who reads the reorganization's messages as it runs (a window, a web page): none here.</summary>
		public static IReorgReader _ReorgReader;

		/// <summary>Whether the run only counts the tables' records: never here (no option asks it).</summary>
		protected bool PrintOnlyRecordCount()
		{
			return false;
		}

		public virtual void initialize()
		{
		}

		public virtual void cleanup()
		{
		}

		/// <summary>Runs the reorganization from its form (the program's own override runs it).</summary>
		public virtual void ExecForm()
		{
		}
	}

	/// <summary>What reads the reorganization's messages as it runs.</summary>
	public interface IReorgReader
	{
		void NotifyMessage(string message, object data);
	}

	/// <summary>
	/// The blocks of the current reorganization: each a method of it, run by name in the order of
	/// their numbers when SubmitAll is called, each committed when done; the first that fails stops the run.
	/// </summary>
	public static class ReorgExecute
	{
		private static readonly SortedDictionary<int, KeyValuePair<string, object[]>> blocks = new SortedDictionary<int, KeyValuePair<string, object[]>>();

		internal static GXReorganization Reorganization { get; set; }

		private static readonly List<KeyValuePair<string, string>> precedences = new List<KeyValuePair<string, string>>();

		public static void RegisterBlockForSubmit(int block, string methodName, object[] args)
		{
			blocks[block] = new KeyValuePair<string, object[]>(methodName, args);
		}

		public static void RegisterBlockForSubmit(int block, string methodName)
		{
			RegisterBlockForSubmit(block, methodName, new object[0]);
		}

		/// <summary>The block runs only after the block it names as its predecessor has run.</summary>
		public static void RegisterPrecedence(string methodName, string predecessor)
		{
			precedences.Add(new KeyValuePair<string, string>(methodName, predecessor));
		}

		/// <summary>The blocks in the order of their numbers, each moved after the predecessors registered for it.</summary>
		private static List<KeyValuePair<int, KeyValuePair<string, object[]>>> Ordered()
		{
			var ordered = new List<KeyValuePair<int, KeyValuePair<string, object[]>>>();
			var pending = new List<KeyValuePair<int, KeyValuePair<string, object[]>>>(blocks);
			while (pending.Count > 0)
			{
				int next = pending.FindIndex(b => !precedences.Exists(p => p.Key == b.Value.Key && pending.Exists(o => o.Value.Key == p.Value)));
				if (next < 0)
					next = 0;
				ordered.Add(pending[next]);
				pending.RemoveAt(next);
			}
			return ordered;
		}

		/// <summary>The blocks run one after another (they always do here).</summary>
		public static void SetOnlyOneThread()
		{
		}

		public static void SubmitAll()
		{
			GXReorganization reorganization = Reorganization;
			try
			{
				foreach (KeyValuePair<int, KeyValuePair<string, object[]>> block in Ordered())
				{
					string message = reorganization.BlockMessage(block.Key);
					System.Reflection.MethodInfo method = reorganization.GetType().GetMethod(block.Value.Key, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
					if (method == null)
						throw new MissingMethodException(reorganization.GetType().FullName, block.Value.Key);
					try
					{
						method.Invoke(reorganization, block.Value.Value);
					}
					catch (System.Reflection.TargetInvocationException e)
					{
						throw e.InnerException;
					}
					// A block done is kept: its statements (in the transaction a check's read opened) are committed.
					reorganization.context?.CommitDataStores(block.Value.Key);
					if (message != null)
						GXReorganization.AddMsg(message, block.Key);
				}
			}
			finally
			{
				blocks.Clear();
				precedences.Clear();
			}
		}
	}
}
