/*
 * Caches shell icons by lowercase file extension and preloads them in the background for every
 * wiki file in a model. Start stops any earlier preload, waits for its worker, then queues
 * Extractor on a new thread pool. Extractor and callers of GetIcon share one concurrent
 * dictionary, so icons loaded in the background are found later without the slow native lookup.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Interop;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Elderen.Common.Wiki;
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;

namespace Jalnora.Elderen.UI.Common.Controls
{
	public class IconsCache
	{
		private ConcurrentDictionary<string, Icon> m_cache = new ConcurrentDictionary<string, Icon>();
		public static IconsCache Instance { get; } = new IconsCache();
		/// <summary>
		/// Held weakly so the cache does not keep the model alive; if the model has been collected,
		/// Extractor does nothing.
		/// </summary>
		private static WeakReference<KBModel> m_Model;
		private bool m_loaderRunning;
		private KBThreadPool m_worker;
		private static bool m_stopCmd = false; 
		public void Start(KBModel model)
		{
			if(m_loaderRunning)
			{
				m_stopCmd = true;
				m_worker.WaitForIdle();		// previous job is gracefully aborted
			}
			m_loaderRunning = true;
			m_stopCmd = false;
			m_Model = new WeakReference<KBModel>(model);
			WorkItemCallback todo = Extractor;
			m_worker = new KBThreadPool();
			m_worker.QueueWorkItem(todo, null);
			m_worker.Start();
		}
		/// <summary>
		/// Fast Icon resolution
		/// </summary>
		/// <param name="extension">.xml</param>
		public Icon GetIcon(string extension)
		{
			string ext = Path.GetExtension(extension).ToLower();
			// Under contention GetOrAdd may run GenerateIcon more than once for the same key, but
			// only one result is stored. A null from a failed lookup is stored too, so that
			// extension is not retried.
			Icon result = m_cache.GetOrAdd(ext, GenerateIcon);
			return result;
		}

		private Icon GenerateIcon(string ext)
		{
			// slow unmanaged code behind the scenes
			try
			{
				Icon ic = NativeMethods.GetIcon(ext, false);
				return ic;
			}
			catch(Exception e)
			{
				ExceptionManager.LogException(e);
				return null;
			}
		}



		private object Extractor(object dummy)
		{
			try
			{
				KBModel model;
				if (m_Model.TryGetTarget(out model))
				{
					foreach (WikiFileKBObject file in WikiFileKBObject.GetAll(model))
					{
						string source = file.BlobPart.GetPropertyValue<string>("FileName");
						if (source != null)
						{
							string ext = Path.GetExtension(source).ToLower();
							GetIcon(ext); // do the job of loading and extracting the icon
						}
						// Checked after each file, so a stop request from Start ends the loop at
						// the next file.
						if (m_stopCmd) break; // graceful exit.
					}
				}
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
			}
			m_loaderRunning = false;
			return true; // job finished
		}


	}
}
