/*
 * Finds named CSS base libraries in three caches, searched in priority order. The first is the
 * design model's wiki files whose names end in "_gxlibrary". The second is a CSSLibraries folder
 * under the knowledge base location. The third is a CSSLibraries folder under the startup path.
 * Each cache loads lazily under its own lock, and a name found in an earlier cache hides the same
 * name in later ones. Saving or importing a matching wiki file clears the design-model cache, so
 * the next lookup reloads it.
 */
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Jalnora.Packages.CalroRa.Services
{
	public class BaseLibraryManagerService : AbstractService, IBaseLibraryManagerService
	{
		public override Guid Id => CalroRaServicesGuid.SBaseLibraryManagerService;

		/// <summary>
		/// Only a save of a wiki file with the library suffix clears the cache. Other saves leave
		/// it untouched.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		private void OnAfterSaveKBObject(object sender, KBObjectEventArgs args)
		{
			if (VersionBaseLibrariesCache.IsGxLibrary(args.Key.Type, args.KBObject.Name))
			{
				LoadModelLibraries(args.Model);
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterImport")]
		private void OnAfterImport(object sender, KMImportEventArgs args)
		{
			if (args.Import.Items.Any(item => VersionBaseLibrariesCache.IsGxLibrary(item.Type, item.ObjectName)))
			{
				LoadModelLibraries(args.Model);
			}
		}

		/// <summary>
		/// Reloads every cache in the priority chain, whether or not it was already initialized.
		/// </summary>
		public void LoadLibraries(KBModel model)
		{
			foreach (BaseLibrariesCache cache in GetBaseLibrariesPriority(model))
			{
				lock (cache)
				{
					cache.Load();
				}
			}
		}

		/// <summary>
		/// Only empties the design model's cache and marks it uninitialized. The actual reload
		/// happens on the next GetBaseLibraries or GetBaseLibrary call.
		/// </summary>
		public static void LoadModelLibraries(KBModel model)
		{
			BaseLibrariesCache baseLibrary = GetVersionLibraries(model);
			lock (baseLibrary)
			{
				baseLibrary.Clear();
			}
		}

		/// <summary>
		/// Each subfolder of CSSLibraries becomes one library named after that folder.
		/// </summary>
		private class PathBaseLibrariesCache : BaseLibrariesCache
		{
			private readonly string m_Path;

			public PathBaseLibrariesCache(string path)
			{
				m_Path = path;
			}

			public override void Load()
			{
				Clear();

				string cssPath = Path.Combine(m_Path, "CSSLibraries");
				if (Directory.Exists(cssPath))
				{
					foreach (string libraryPath in Directory.GetDirectories(cssPath))
					{
						BaseLibrary library = new BaseLibrary();
						library.Name = Path.GetFileName(libraryPath);
						this.Add(library);
						// Setting Files after Add still takes effect, because the dictionary holds
						// a reference to the same object.
						library.Files = GetFiles(libraryPath, library.Name);
					}
				}

				Initialized = true;
			}

			/// <summary>
			/// Plain files become "library/file" with forward slashes. The lines of any
			/// ".references" file are appended unchanged after all plain files. For example, folder
			/// Foo holding a.css and x.references yields "Foo/a.css" followed by the lines of
			/// x.references.
			/// </summary>
			private static List<string> GetFiles(string pathToStyle, string baseStyle)
			{
				if (!Directory.Exists(pathToStyle))
					return new List<string>();
				List<string> filesPaths = new List<string>();
				List<string> refsPaths = new List<string>();
				foreach (string path in Directory.GetFiles(pathToStyle))
				{
					if (path.EndsWith(".references"))
						refsPaths.AddRange(File.ReadAllLines(path));
					else
						filesPaths.Add(Path.Combine(baseStyle, Path.GetFileName(path)).Replace("\\", "/"));
				}
				filesPaths.AddRange(refsPaths);
				return filesPaths;
			}
		}

		/// <summary>
		/// Builds libraries from the design model's wiki files, reading each one's blob as a zip
		/// archive.
		/// </summary>
		private class VersionBaseLibrariesCache : BaseLibrariesCache
		{
			private readonly KBModel m_Design;

			private const string GX_LIBRARY_SUFFIX = "_gxlibrary";

			public VersionBaseLibrariesCache(KBModel design)
			{
				m_Design = design;
			}

			private static List<string> GetFiles(Jalnora.Common.BinaryStream data)
			{
				List<string> filesPaths = new List<string>();
				using (Stream stream = data.GetStream())
				{
					filesPaths = Zipper.GetFiles(stream).Keys.ToList();
				}
				// If the archive has a ".references" entry, the entry list is discarded. The
				// non-blank lines of the first such entry become the file list instead.
				string referencesPath = filesPaths.FirstOrDefault(i => i.EndsWith(".references"));
				if (referencesPath != null)
				{
					filesPaths.Clear();
					// The blob stream is opened a second time because the first stream was
					// disposed after the entries were listed.
					using (Stream dataStream = data.GetStream())
					using (Stream refStream = Zipper.ExtractFileToStream(dataStream, referencesPath))
					using (StreamReader reader = new StreamReader(refStream))
					{
						while (true)
						{
							string refPath = reader.ReadLine();
							if (refPath == null)
							{
								break;
							}
							if (!string.IsNullOrWhiteSpace(refPath))
							{
								filesPaths.Add(refPath);
							}
						}
					}
				}
				return filesPaths;
			}

			public static bool IsGxLibrary(Guid type, string name)
			{
				// The suffix match is exact: the name must end with "_gxlibrary".
				return type == ObjClass.WikiFileKBObject && name.EndsWith(BaseLibraryManagerService.VersionBaseLibrariesCache.GX_LIBRARY_SUFFIX);
			}

			public override void Load()
			{
				Clear();

				foreach (WikiFileKBObject wiki in WikiFileKBObject.GetAll(m_Design))
				{
					if (IsGxLibrary(ObjClass.WikiFileKBObject, wiki.Name))
					{
						try
						{
							BaseLibrary library = new BaseLibrary();
							// The suffix is stripped, so "Base_gxlibrary" becomes the library
							// named "Base".
							library.Name = wiki.Name.Remove(wiki.Name.Length - GX_LIBRARY_SUFFIX.Length);
							library.Object = wiki;
                            foreach (var path in GetFiles(wiki.BlobPart.Data))
							{
								// Relative paths are prefixed with the library name. Paths
								// starting with "http" in any letter case are kept as they are.
								if (!path.StartsWith("http", StringComparison.OrdinalIgnoreCase))
									library.Files.Add(library.Name + "/" + path);
								else
									library.Files.Add(path);
							}
							this.Add(library);
						}
						catch (Exception e)
						{
							// A wiki file that fails to parse is skipped with a warning. The
							// remaining files still load, and the cache is still marked
							// initialized.
							CommonServices.Output.AddWarningLine(Messages.FormatBaseCSSLibraryInvalidFormat(wiki.Name));
							Common.Exceptions.ExceptionManager.LogException(e);
						}
					}
				}

				Initialized = true;
			}
		}

		/// <summary>
		/// Keys ignore case, so "Base" and "base" are the same library.
		/// </summary>
		private abstract class BaseLibrariesCache : Dictionary<string, BaseLibrary>
		{
			public static StringComparer KeyComparer => StringComparer.OrdinalIgnoreCase;

			public bool Initialized { get; set; }

			public BaseLibrariesCache() : base(KeyComparer) { }

			/// <summary>
			/// This hides Dictionary.Clear and also resets Initialized, which makes the next lookup
			/// call Load again.
			/// </summary>
			public void Clear()
			{
				Initialized = false;
				base.Clear();
			}

			protected void Add(BaseLibrary baseLib)
			{
				// The indexer is used, so a library with an existing name replaces the earlier
				// entry instead of throwing.
				base[baseLib.Name] = baseLib;
			}

			public abstract void Load();
		}

		/// <summary>
		/// This single static instance is shared by every model and knowledge base.
		/// </summary>
		private static readonly BaseLibrariesCache s_InstallationBaseLibraries =
			new PathBaseLibrariesCache(PathHelper.StartupPath);

		/// <summary>
		/// The order here sets precedence: design model first, then knowledge base, then
		/// installation.
		/// </summary>
		private static IEnumerable<BaseLibrariesCache> GetBaseLibrariesPriority(KBModel model)
		{
			yield return GetVersionLibraries(model);
			yield return GetKnowledgeBaseLibraries(model.KB);
			yield return GetInstallationLibraries();
		}

		private static BaseLibrariesCache GetInstallationLibraries()
		{
			return s_InstallationBaseLibraries;
		}

		private static BaseLibrariesCache GetKnowledgeBaseLibraries(KnowledgeBase kb)
		{
			return GetBaseLibrariesCache(kb.Properties, kb, _kb => new PathBaseLibrariesCache(_kb.Location));
		}

		private static BaseLibrariesCache GetVersionLibraries(KBModel model)
		{
			// The cache is keyed on the design model, so models that share a design model share
			// one cache.
			KBModel design = model.GetDesignModel();
			return GetBaseLibrariesCache(design, design, _design => new VersionBaseLibrariesCache(_design));
		}

		/// <summary>
		/// Under a lock on the scope, the cache is fetched from the scope's "BASE_LIBRARIES_CACHE"
		/// property. If it is not there, one is created with the factory and stored, so each scope
		/// gets at most one cache.
		/// </summary>
		private static BaseLibrariesCache GetBaseLibrariesCache<TContext>(Common.Properties.PropertiesObject scope, TContext ctx, Func<TContext, BaseLibrariesCache> factory)
		{
			lock (scope)
			{
				BaseLibrariesCache cache = scope.GetPropertyValue<BaseLibrariesCache>("BASE_LIBRARIES_CACHE");
				if (cache == null)
				{
					cache = factory(ctx);
					scope.SilentSetPropertyValue("BASE_LIBRARIES_CACHE", cache);
				}
				return cache;
			}
		}

		/// <summary>
		/// Names are de-duplicated without regard to case across caches, so only the
		/// highest-priority library for each name is returned.
		/// </summary>
		public IEnumerable<BaseLibrary> GetBaseLibraries(KBModel model)
		{
			HashSet<string> found = new HashSet<string>(BaseLibrariesCache.KeyComparer);
			foreach (BaseLibrariesCache cache in GetBaseLibrariesPriority(model))
			{
				// This is an iterator, so each cache's lock stays held while the caller processes
				// the libraries yielded from that cache.
				lock (cache)
				{
					if (!cache.Initialized)
					{
						cache.Load();
					}
					foreach (KeyValuePair<string, BaseLibrary> elem in cache)
					{
						if (found.Add(elem.Key))
						{
							yield return elem.Value;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the first match in priority order, loading each uninitialized cache along the
		/// way. If no cache has the name, it returns null.
		/// </summary>
		public BaseLibrary GetBaseLibrary(KBModel model, string name)
		{
			foreach (BaseLibrariesCache cache in GetBaseLibrariesPriority(model))
			{
				lock (cache)
				{
					if (!cache.Initialized)
					{
						cache.Load();
					}
					if (cache.TryGetValue(name, out BaseLibrary library))
					{
						return library;
					}
				}
			}
			return null;
		}
	}
}
