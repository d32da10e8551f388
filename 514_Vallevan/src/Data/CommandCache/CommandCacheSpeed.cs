/*
 * Caches IDbCommand objects per managed thread, keyed by statement text, so a thread that repeats
 * a statement reuses the same command object. Each thread id maps to a CmdCache that pairs the
 * command dictionary with an LRUSet of the same keys in last-used order. On a miss, GetCommand
 * first asks the LRU set to shrink, disposing evicted commands, then builds a new command through
 * the ICommandProvider. Only the outer thread map is locked; each inner dictionary is reached
 * through its own thread's id. Dispose trims every thread's set to zero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using Jalnora.Common.Collections;

namespace Vallevan.Data.CommandCache
{
	/// <summary>
	/// A CommandCache is an object with a Hashtable of commands and an LRUSet with the commands ordered from them by last used
	/// </summary>
	public class CommandCacheSpeed : ICommandCache
	{
		readonly ICommandProvider m_CommandProvider;
		/// <summary>
		/// Keyed by Thread.ManagedThreadId; the shown code never removes an entry, and Dispose only
		/// empties each one.
		/// </summary>
		readonly Dictionary<int, CmdCache> m_Commands;
		const int CACHE_SIZE = 100;

		private struct CmdCache
		{
			public Dictionary<string, IDbCommand> Commands;
			public LRUSet<string> LRU;
		}

		public CommandCacheSpeed(ICommandProvider commandProvider)
		{
			m_CommandProvider = commandProvider;
            m_Commands = new Dictionary<int, CmdCache>();
		}

		public void Dispose()
		{
		    lock (m_Commands)
		    {
		        foreach (var command in m_Commands.Values)
		        {
		            ShrinkTo(command.Commands, command.LRU, 0);
		        }
		    }
		}

        private static void ShrinkTo(IDictionary<string, IDbCommand> commands, LRUSet<string> lru, int newSize)
        {
            // The eviction action disposes the command, detaches it from its connection and
            // removes it from the dictionary, so the dictionary keys stay in step with the LRU
            // keys.
            lru.ShrinkTo(newSize,
                cmdTxt => false, //Check unused Commands
                cmdTxt => //Action
                {
                    var cmd = commands[cmdTxt];
                    cmd.Dispose();
                    cmd.Connection = null;
                    commands.Remove(cmdTxt);
                });
        }

	    private CmdCache GetCommands( bool initializeIfNeeded )
		{
			CmdCache result;
			lock (m_Commands)
			{
                // When the thread has no entry and initializeIfNeeded is false, result stays the
                // default struct with null Commands and LRU.
                if (!m_Commands.TryGetValue(Thread.CurrentThread.ManagedThreadId, out result) && initializeIfNeeded)
                {
                    result = new CmdCache { Commands = new Dictionary<string, IDbCommand>(), LRU = new LRUSet<string>() };
                    m_Commands.Add(Thread.CurrentThread.ManagedThreadId, result);
				}
			}
			return result;
		}

        public IDbCommand GetCommand(string command, IDbConnection connection)
		{
			CmdCache temp = GetCommands(true);
			IDbCommand iDbCommand;
			var commands = temp.Commands;
			if (!commands.TryGetValue(command, out iDbCommand))
			{
                // Shrinking to CACHE_SIZE - 1, which is 99, before the add below leaves room for
                // the new entry within the limit of 100.
                ShrinkTo(commands, temp.LRU, CACHE_SIZE - 1);
                iDbCommand = m_CommandProvider.GetCommand(command, connection);
				// A new command starts with no transaction; ReadWriteCommand assigns the current
				// one before it executes.
				iDbCommand.Transaction = null;
				commands.Add(command, iDbCommand);
			}
			else
			{
				// The cached command may last have run on another connection, so it is rebound to
				// the connection of this call.
				iDbCommand.Connection = connection;
			}
			// Runs on hits and misses alike, so the text becomes the most recently used key either
			// way.
			temp.LRU.Add(command);
			return iDbCommand;
		}
	}
}
