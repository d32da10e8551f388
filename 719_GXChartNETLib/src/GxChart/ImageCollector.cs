/*
 * Deletes a file about six seconds after it is registered, using a new thread per file, and tracks
 * those threads in a static table keyed by file name until each deletion ends.
 */
using System;
using System.Collections;
using System.Threading;
using GXChartNETLib;
using System.IO;
namespace GxChart
{
	public class ImageCollector
	{
			private static ThreadStart ts = new ThreadStart(DelayedDelete);

			private static Hashtable m_threads = new Hashtable();
			private static String tmpFileName = "";
			
			public static void  AddToGC(String fileName)
			{
				Thread t = new Thread(ts);
				// The new thread reads the file name from this shared static field when it starts
				// running.
				tmpFileName = fileName;
				t.Start();
				// Hashtable.Add throws ArgumentException if the same file name is registered while
				// its thread is still in the table.
				m_threads.Add( fileName, t);
			}
			
			private static void  DelayedDelete()
			{
				String localFileName = tmpFileName;
				try
				{
					System.Threading.Thread.Sleep(6000);
					// Any failure to delete, such as a missing or locked file, is swallowed, and
					// the entry is still removed.
					System.IO.File.Delete (localFileName);
				}
				catch (System.Exception)
				{
					// ignore
				}
				m_threads.Remove(localFileName);
			}
	}
}
