/*
 * Keeps an in-memory registry of workflow platform descriptors read from platform.xml files in the
 * subfolders of the platforms path, and picks the one that best fits a KB model. A
 * FileSystemWatcher marks the registry invalid when a platform.xml changes or is deleted.
 * CheckRegistry reloads the list lazily on the next public call, and all reads and writes of the
 * list happen under a lock on it. Selection prefers the full match with most matching properties,
 * falls back to the best partial match, then requires the runtime version to equal the current
 * major.minor.build. If that fails, depending on the KB's upgrade preference, it may fetch and
 * unzip a platform package and search again by recursion.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using Jalnora.Architecture.Common.Services;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Entities;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Aldanix.Common.Events;

namespace Jalnora.Aldanix.BL.Services
{
	[Guid("C69CBC07-8AF2-4a67-9D28-A855FFB6E990")]
	public class AldanixPlatformsService : AbstractService, IAldanixPlatformsService, IDisposable
	{
		private bool m_Disposed = false;
		private readonly FileSystemWatcher m_Watcher;
		private readonly List<PlatformDescriptor> m_SupportedPlatforms = new List<PlatformDescriptor>();
		/// <summary>
		/// Set from the watcher's event thread and read by CheckRegistry on the caller's thread.
		/// </summary>
		private bool m_RegistryInvalid = false;

		public AldanixPlatformsService()
		{
			LoadPlatformDescriptors();
			// When the platforms folder is missing, no watcher is created and m_Watcher stays
			// null, which Dispose allows for.
			if (Directory.Exists(AldanixInfoHelper.PlatformsPath))
			{
				m_Watcher = new FileSystemWatcher(AldanixInfoHelper.PlatformsPath);
				// Only Deleted and Changed are subscribed, and subdirectories are included, so
				// editing or deleting any platform folder's descriptor flags the registry.
				m_Watcher.Filter = "platform.xml";
				m_Watcher.Deleted += new FileSystemEventHandler(m_Watcher_Changed);
				m_Watcher.Changed += new FileSystemEventHandler(m_Watcher_Changed);
				m_Watcher.IncludeSubdirectories = true;
				m_Watcher.EnableRaisingEvents = true;
			}
		}

		#region IAldanixPlatformsService Members
		public IEnumerable<PlatformDescriptor> SupportedPlatformsDescriptors
		{
			get
			{
				CheckRegistry();
				List<PlatformDescriptor> platforms;
				lock (m_SupportedPlatforms)
				{
					// A copy taken under the lock lets callers enumerate while a reload clears and
					// refills the list.
					platforms = new List<PlatformDescriptor>(m_SupportedPlatforms);
				}
				return platforms;
			}
		}

		public PlatformDescriptor GetCompatiblePlatformDescriptor(KBModel model)
		{
			CheckRegistry();
			PlatformDescriptor best;
			lock (m_SupportedPlatforms)
			{
				if (model == null)
				{
					throw new ArgumentNullException("model");
				}

				best = null;
				PlatformDescriptor bestNoMatch = null;
				// These defaults are placeholders: the null checks on best and bestNoMatch make
				// the first candidate of each kind win whatever its value.
				PlatformCompatibility bestCompatibility = new PlatformCompatibility();
				PlatformCompatibility bestNoMatchCompatibility = new PlatformCompatibility(); 

				List<PlatformDescriptor>.Enumerator enumerator = m_SupportedPlatforms.GetEnumerator();
				GxGenerator generator = KBModelHelper.GetWorkflowEnvironment(model);
				if (generator != null)
				{
					while (enumerator.MoveNext())
					{
						PlatformCompatibility current = enumerator.Current.GetCompatibilityType(generator);
						if (current.Type == CompatibilityType.Full)
						{
							// Strict less-than keeps the earlier descriptor on ties. Example: full
							// matches with 2, 3 and 3 matching properties select the second.
							if (best == null || bestCompatibility.MatchingProperties < current.MatchingProperties)
							{
								best = enumerator.Current;
								bestCompatibility = current;
							}
						}
						else if (current.Type == CompatibilityType.Partial)
						{
							if (bestNoMatch == null || bestNoMatchCompatibility.MatchingProperties < current.MatchingProperties)
							{
								bestNoMatch = enumerator.Current;
								bestNoMatchCompatibility = current;
							}
						}
					}
					// A partial match is adopted only when its runtime version equals the current
					// one; it never replaces a full match.
					if (best == null && bestNoMatch != null && CompareEnvironmentVersion(bestNoMatch))
					{
						best = bestNoMatch;
					}

					// Rejects a version mismatch or a missing platform, unless the workflow data
					// store is External; in that case best is returned as is, even when null.
					if (!CompareEnvironmentVersion(best) && KBModelHelper.GetWorkflowDataStoreType(model) != DbmsType.External)
					{
						if (best != null)
						{
							CommonServices.Output.AddWarningLine(Messages.FormatWorkflowPlatformIncompatible(best.RuntimeVersion, AldanixInfoHelper.CurrentVersion));
						}

						// Cleared before any fetch, so GetCompatiblePlatformFromAmazon receives
						// null and no existing platform directory is renamed. Under a preference
						// other than Automatic or Prompt, this null is returned.
						best = null;
						if (AldanixInfo.GetInstance(model.GetDesignModel()).UpdateAldanixPlatform == Jalnora.Aldanix.Common.Properties.AldanixInfo.UpgradePlatformPreference_Enum.Automatic)
						{
							if (!PlatformsHelper.IsPlatformSupported(model) || !GetCompatiblePlatformFromAmazon(model, best))
							{
								return best;
							}

							// After a successful fetch the method calls itself to rescan while
							// still holding the lock, which C# monitors allow on the same thread.
							// The rescan reloads the list only if the watcher has flagged it.
							return GetCompatiblePlatformDescriptor(model);
						}
						else if (AldanixInfo.GetInstance(model.GetDesignModel()).UpdateAldanixPlatform == Jalnora.Aldanix.Common.Properties.AldanixInfo.UpgradePlatformPreference_Enum.Prompt)
						{
							AldanixAskUpdatePlatform localEvent = new AldanixAskUpdatePlatform();
							AldanixEventPublisher.Instance.OnBeforeUpdateWorkflowPlatform(localEvent);
							// Goes on when the event subscriber answered Yes or left the answer
							// Unknown; any other answer returns null.
							if ((localEvent.Confirm != AldanixAskUpdatePlatform.ConfirmationState.Yes && localEvent.Confirm != AldanixAskUpdatePlatform.ConfirmationState.Unknown) ||
								!PlatformsHelper.IsPlatformSupported(model) || !GetCompatiblePlatformFromAmazon(model, best))
							{
								return best;
							}

							return GetCompatiblePlatformDescriptor(model);
						}
					}
				}
				else if (PlatformsHelper.IsPlatformSupported(model) && GetCompatiblePlatformFromAmazon(model))
				{
					// Reached when the model has no workflow environment: a package is fetched if
					// the platform is supported and the search restarts. Otherwise the warning
					// below is written and null is returned.
					return GetCompatiblePlatformDescriptor(model);
				}
				else
				{
					CommonServices.Output.AddWarningLine(Messages.PlatformNotSupported);

					best = null;
				}
			}
			return best;
		}
		#endregion
		private bool CompareEnvironmentVersion(PlatformDescriptor candidate)
		{
			if (candidate == null)
				return false;
			int localMajor, localMinor, localBuild, localRevision;
			AldanixInfoHelper.GetVersionParts(AldanixInfoHelper.CurrentVersion, out localMajor, out localMinor, out localBuild, out localRevision);
			Version ver = new Version(candidate.RuntimeVersion);
			return ver == new Version(string.Format("{0}.{1}.{2}", localMajor, localMinor, localBuild));
		}

		/// <summary>
		/// When AmazonHelper.PackageAction succeeds for the bucket path, the package file in the
		/// platforms path is unzipped into a folder named after it without extension, then deleted.
		/// A given currentEnv first has its directory renamed by appending a space and its runtime
		/// version, for example "Plat" becoming "Plat 1.2.3". The output section is ended with the
		/// success flag.
		/// </summary>
		private bool GetCompatiblePlatformFromAmazon(KBModel model, PlatformDescriptor currentEnv = null)
		{
			bool packaged = false;
			CommonServices.Output.StartSection(Messages.GetWorkflowPlatform);

			string awsPlatformPath = AmazonHelper.GetPlatformBucketFile(model);
			if (AmazonHelper.PackageAction(awsPlatformPath))
			{
				packaged = true;
				if (null != currentEnv)
				{
					Directory.Move(currentEnv.PlatformDirectory, currentEnv.PlatformDirectory + " " + currentEnv.RuntimeVersion);
				}
				string zipName = Path.Combine(AldanixInfoHelper.PlatformsPath, Path.GetFileNameWithoutExtension(awsPlatformPath));
				string fileName = Path.Combine(AldanixInfoHelper.PlatformsPath, Path.GetFileName(awsPlatformPath));
				if (!Directory.Exists(zipName))
					Directory.CreateDirectory(zipName);
				Zipper.ExtractZip(fileName, zipName);
				File.Delete(fileName);
			}

			CommonServices.Output.EndSection(Messages.GetWorkflowPlatform, packaged);

			return packaged;
		}
		
		private void CheckRegistry()
		{
			// The reload runs on the calling thread, so file events only flip a flag.
			if (m_RegistryInvalid)
				LoadPlatformDescriptors();
		}
		private void LoadPlatformDescriptors()
		{
			try
			{
				lock (m_SupportedPlatforms)
				{
					// The list is cleared first. If an exception escapes, it is logged below, the
					// list may be empty or partial, and m_RegistryInvalid keeps its previous
					// value.
					m_SupportedPlatforms.Clear();
					if (Directory.Exists(AldanixInfoHelper.PlatformsPath))
					{
						DirectoryInfo info = new DirectoryInfo(AldanixInfoHelper.PlatformsPath);
						foreach (DirectoryInfo child in info.GetDirectories())
						{
							string pdPath = Path.Combine(child.FullName, "platform.xml");
							if (File.Exists(pdPath))
							{
								try
								{
									// A descriptor that fails to deserialize is skipped without
									// logging and its folder is left out of the registry.
									PlatformDescriptor descriptor = PlatformDescriptor.DeserializeFromXml(pdPath);
									m_SupportedPlatforms.Add(descriptor);
								}
								catch { /* ignore platform descriptors that don't load properly*/}
							}
						}
					}
					m_RegistryInvalid = false;
				}
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
			}
		}
		void m_Watcher_Changed(object sender, FileSystemEventArgs e)
		{
			m_RegistryInvalid = true;
		}
		#region IDisposable Members

		public void Dispose()
		{
			// Only the first call disposes the watcher; later calls do nothing.
			if (!m_Disposed)
			{
				if (m_Watcher != null)
				{
					m_Watcher.Dispose();
				}
				GC.SuppressFinalize(this);
				m_Disposed = true;
			}
		}

		#endregion
	}
}
