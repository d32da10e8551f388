/*
 * Waits for a signal from another process and then runs the build step that process describes.
 * Execute blocks on an existing named mutex and reads BuildParameters from an existing
 * shared-memory segment. GetTask maps those parameters to a specify, database or navigation task,
 * which runs under this task's build engine. Any failure leaves the result false, and the
 * knowledge base is closed afterward in every case.
 */
using System;
using System.Threading;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Build;
using Jalnora.Common.IPC;

using Microsoft.Build.Framework;

namespace Elderen.MsBuild.Tasks
{
	public class BuildWait : Jalnora.MsBuild.Common.JalnoraTask
	{
		private string m_MutexName = null;
		private string m_SegmentName = null;

		public string MutexName
		{
			get { return this.m_MutexName; }
			set { this.m_MutexName = value; }
		}

		public string SegmentName
		{
			get { return this.m_SegmentName; }
			set { this.m_SegmentName = value; }
		}

		public override bool Execute()
		{
			// Both names are required; without them no waiting or knowledge-base work happens.
			if (string.IsNullOrEmpty(MutexName) || string.IsNullOrEmpty(SegmentName))
				return false;

			bool result = false;

			try
			{
				Jalnora.Elderen.Common.Services.CalroRaServices.Specifier.Initialize(KB);

				using (Mutex m = Mutex.OpenExisting(MutexName))
				{
					// Acquiring and at once releasing makes the mutex a gate that opens only after
					// its owner releases it. If no mutex has that name, OpenExisting throws and
					// the result stays false.
					m.WaitOne();
					m.ReleaseMutex();
				}

				Jalnora.MsBuild.Common.JalnoraTask task = null;
				using (ISegment segment = IPCService.SegmentFactory.CreateSegment(SegmentName, SharedMemoryCreationFlag.OpenExisting, 0))
				{
					task = GetTask((BuildParameters)segment.GetData());
				}

				if (task != null)
				{
					// The inner task is built here rather than by MSBuild, so it gets this task's
					// engine for logging.
					task.BuildEngine = this.BuildEngine;
					result = task.Execute();
				}

			}
			catch (Exception e)
			{
				AbandonedMutexException ame = e as AbandonedMutexException;
			}

			try
			{
				// Close KB
				new CloseKnowledgeBase().Execute();
			}
			catch
			{
			}

			return result;
		}

		/// <summary>
		/// Check, GenerationAndCompile, GenerationAndCompileAll and any other unlisted value yield
		/// null, which Execute reports as false. Each named entry is cast to its property's type,
		/// so an entry of the wrong type throws, and Execute catches that.
		/// </summary>
		private static Jalnora.MsBuild.Common.JalnoraTask GetTask(BuildParameters buildParams)
		{
			switch (buildParams.Option)
			{
				case BuildOption.Check:
					{
						return null;
					}

				case BuildOption.SpecifyNavigation:
					{
						return new NavigationOnly
						{
							Model = buildParams.Model,
							Options = (int)buildParams.Get("Options"),
							ModelInfo = (int)buildParams.Get("ModelInfoId"),
							ObjectNames = (string)buildParams.Get("ObjectNames")
						};
					}

				case BuildOption.SpecifyAll:
					{
						return new SpecifyAllOnly
						{
							Model = buildParams.Model,
							Options = (int)buildParams.Get("Options")
						};
					}

				case BuildOption.SpecifyOne:
					{
						return new SpecifyOneOnly
						{
							Model = buildParams.Model,
							Options = (int)buildParams.Get("Options"),
							ObjectNames = (string)buildParams.Get("ObjectNames")
						};
					}

				case BuildOption.CreateDatabase:
					{
						return new CreateDatabaseOnly
						{
							Model = buildParams.Model,
							FromModel = (int)buildParams.Get("FromModelId")
						};
					}

				case BuildOption.ImpactDatabase:
					{
						return new ImpactDatabaseOnly
						{
							Model = buildParams.Model,
							FromModel = (int)buildParams.Get("FromModelId"),
							Force = (bool)buildParams.Get("Force")
						};
					}

				case BuildOption.GenerationAndCompile:
				case BuildOption.GenerationAndCompileAll:
					break;
			}

			return null;
		}
	}
}
