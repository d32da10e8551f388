/*
 * Drives code generation for a model and post-processes its web output. Generate and EvaluateQuery
 * resolve the generator id and hand the work to the build daemon client, which calls back into
 * StartDaemon. StartDaemon stores segment, restart and callback data in DaemonBase, then builds a
 * generator from a type named in the configuration file and runs it; BeforeGenerateWork and
 * AfterGenerateWork raise the published events around each generation. BeforeBuild deletes stale
 * standard files on a full rebuild and sets m_Rebuild, which GenerateResources later uses as the
 * initial force flag when it writes theme and design-system styles, images in folders keyed by
 * GetDirectoryKey, image location lists and translated messages. CompressStaticFiles minifies
 * changed JavaScript and CSS with NUglify in batches.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Managers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Assemblies;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Build;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.ConfigGx;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Specifier.Helper;
using Jalnora.Specifier.Helper.Requests;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using NUglify;
using NUglify.Css;
using NUglify.JavaScript;
using ThemeTypes = Jalnora.Elderen.Common.Properties.Theme.Type_Enum;

namespace Jalnora.Packages.Generators.Services
{
	/// <summary>
	/// Implements both generator service interfaces. Per-instance state: the generator that is
	/// currently running (read by Cancel under m_Lock), a cache of generator types keyed by
	/// configuration key, the appSettings section loaded on first use, and the rebuild flag that
	/// BeforeBuild sets and GenerateResources reads.
	/// </summary>
	[Guid("72F6F89F-7250-435d-BC52-D50B1DA28A33")]
	public class GeneratorsService : AbstractServiceWithProgress, IGeneratorsService, IGeneratorsService2
	{
		/// <summary>
		/// Thrown by LoadGenerator when the configuration has no entry for the requested generator
		/// key. StartDaemon catches it separately from other exceptions, so it prints the
		/// unsupported-generator message and logs the exception instead of passing it to the
		/// general exception handler.
		/// </summary>
		private class UnsupportedGeneratorException : GxException
		{
			public UnsupportedGeneratorException(string errorMessage, string dataInfo)
				: base(errorMessage, dataInfo)
			{
			}
		}
		/// <summary>
		/// CreateReportIniTemplate writes these lines in order into a file with this name in the
		/// web path, and only when no such file exists yet.
		/// </summary>
		private const string REPORT_INI_TEMPLATE = "PDFReport.template";
		private static readonly string[] REPORT_INI_TEMPLATE_CONTENT = new string[] { "Embeed Fonts=true", "EmbeedNotSpecifiedFonts=true" };

		/// <summary>
		/// Set by BeforeBuild from the CompileAll build option and passed by GenerateResources as
		/// the starting "forced" value of CreateImages, so a full rebuild regenerates every style
		/// and image. It keeps the value from the most recent BeforeBuild call.
		/// </summary>
		bool m_Rebuild;

		/// <summary>
		/// Non-null only while StartDaemon is running a generator. StartDaemon clears it in its
		/// finally block under m_Lock, so Cancel forwards a cancel request only to a generator that
		/// is still active.
		/// </summary>
		private IGenerator m_CurrentGenerator = null;
		/// <summary>
		/// Filled only by RegisterGenerator and exposed through the Generators property; entries
		/// are appended without duplicate checks.
		/// </summary>
		private readonly List<IExternalGenerator> m_ExternalGenerators = new List<IExternalGenerator>();
		/// <summary>
		/// Used by Cancel and by the clearing step in StartDaemon, so the current generator cannot
		/// be set to null between Cancel's null check and its Cancel call.
		/// </summary>
		private readonly object m_Lock = new object();
		/// <summary>
		/// Marker file in the web target directory. Its last write time records the last
		/// compression run that was not aborted, and later runs only compress files written after
		/// it.
		/// </summary>
		private const string COMPRESS_FILE_INFO = "gxCompressInfo.data";

		/// <summary>
		/// Calendar scripts are added to the compression list by name, outside the
		/// modification-time filter, but only when the file exists and was last written before the
		/// generator version file (GetGenVerTimeStamp).
		/// </summary>
		private readonly IEnumerable<string> m_CalendarJsFiles = new string[]
		{
			"calendar.js",
			"calendar-setup.js",
			"calendar-en.js",
			"calendar-es.js",
			"calendar-pt.js",
			"calendar-de.js",
			"calendar-it.js",
			"calendar-zh.js",
			"calendar-ct.js",
			"calendar-jp.js"
		};

		/// <summary>
		/// The only CSS files CompressStaticFiles minifies, under the same existence and
		/// version-timestamp rule as the calendar scripts.
		/// </summary>
		private readonly IEnumerable<string> m_CalendarCssFiles = new string[]
		{
			"calendar-system.css"
		};

		/// <summary>
		/// Raised by DoBeforeGenerate before each generation. A subscriber can set Cancel on the
		/// arguments to stop that generation and can add a warning text through CancelMessage.
		/// </summary>
		[EventPublication("event://Genexus/BeforeGenerate")]
		public event EventHandler<KBModelCancelEventArgs> BeforeGenerate;

		/// <summary>
		/// Raised by DoAfterGenerate once a generation ends. Exceptions thrown by subscribers are
		/// logged there and not passed on.
		/// </summary>
		[EventPublication("event://Genexus/AfterGenerate")]
		public event EventHandler<KBModelEventArgs> AfterGenerate;

		/// <summary>
		/// Replacement text for matches of the metadata pattern: each match becomes just the
		/// comment opener, which drops the banner text the pattern matched.
		/// </summary>
		private const string commentStart = "/*";
		private const string metadataCommentsPattern = @"\/\*\*?[@presvGgnXxuU0-9._\n\s]+\s";
		private const string metadataComment = "/* GeneXus {0}*/";
		/// <summary>
		/// Format strings filled by PlatformData.GetFileName. Formatting the default one with an
		/// empty string gives "Images_DEFAULT.json", which is the name the general image writer is
		/// told to reference.
		/// </summary>
		private const string IMAGES_DEFAULT_FILE_NAME = "Images_DEFAULT{0}.json";
		private const string GENERAL_IMAGES_FILE_NAME = "GXImages{0}.json";

		/// <summary>
		/// The two script files CheckupDescriptiveMetadata inspects for the metadata banner.
		/// CompressStaticFiles also excludes files whose names start with these prefixes, so the
		/// banner is never minified away.
		/// </summary>
		private readonly string[] STANDARD_JS = new string[]
		{
			"gxcore.js",
			"gxgral.js"
		};

		/// <summary>
		/// Loaded from the product configuration file the first time LoadGenerator runs and reused
		/// afterwards.
		/// </summary>
		private AppSettingsSection m_ConfigAppSettingsSection;

		/// <summary>
		/// Generator keys are this prefix plus the numeric id. For example, id 15 gives
		/// "Generator:15". The key is used both as the appSettings key and as the key of
		/// m_Generators, and OnBeforeCloseKB parses the id back out of it.
		/// </summary>
		private const string GENERATOR_KEY_PREFIX = "Generator:";
		private readonly Dictionary<string, Type> m_Generators = new Dictionary<string, Type>();

		public GeneratorsService()
		{
		}

		/// <summary>
		/// GetGenId first turns -1 and 0 into real generator ids. The in-process daemon gets
		/// StartDaemon as its start callback. The two results are combined with the
		/// non-short-circuit "&amp;", so GenerateExtraGens runs even when GenerateAll returned
		/// false.
		/// </summary>
		public bool Generate(KBModel model, int genId, bool isBuildWithTheseOnly)
		{
			genId = GetGenId(genId, model);
			BuildDaemonClient.GenDaemonClient.InitializeInProcessDaemon(model, new BuildDaemonInProcess.StartDaemonDelegate(StartDaemon), genId);
			return
				BuildDaemonClient.GenDaemonClient.GenerateAll(model, genId, DoBeforeGenerate, DoAfterGenerate,
					isBuildWithTheseOnly)
				& BuildDaemonClient.GenDaemonClient.GenerateExtraGens(model, isBuildWithTheseOnly);
		}

		/// <summary>
		/// Unlike Generate, this uses query.GenId as given, without the -1 and 0 resolution done by
		/// GetGenId.
		/// </summary>
		public EvaluationResultGen EvaluateQuery(KBModel model, EvaluationQueryGen query)
		{
			BuildDaemonClient.GenDaemonClient.InitializeInProcessDaemon(model, new BuildDaemonInProcess.StartDaemonDelegate(StartDaemon), query.GenId);
			return BuildDaemonClient.GenDaemonClient.EvaluateQuery(model, query);
		}

		/// <summary>
		/// Callback run by the in-process daemon. It publishes everything the daemon needs through
		/// the static DaemonBase data store, then creates, initializes and runs the generator for
		/// genId. It returns false after reporting any failure, and it always finalizes a generator
		/// that was created.
		/// </summary>
		public bool StartDaemon(KnowledgeBase kb, int genId, string segmentName, string mutexBaseName, int  gxProcessId)
		{
			Interop.KB = kb;
			Trace.WriteLine(string.Format("GeneratorDaemon.StartDaemon: {0} - Gen: {1}", segmentName, genId));

			// Clears the data of any earlier daemon run first, so keys added below never mix with
			// values left over from a previous segment.
			Jalnora.Specifier.Helper.DaemonBase.ClearData();

			// A restart request has the form "__RESTART_[info#]segment". The 10-character prefix
			// is removed. If a '#' is present, the text before it becomes RestartInfo. For
			// example, "__RESTART_abc#seg1" gives RestartInfo "abc" and segment "seg1"; without a
			// '#', the whole remainder is the segment name.
			if (segmentName.StartsWith("__RESTART_"))
			{
				segmentName = segmentName.Substring(10);

				var separator = segmentName.IndexOf('#');

				if (separator >= 0)
				{
					Jalnora.Specifier.Helper.DaemonBase.AddData("RestartInfo", segmentName.Substring(0, separator));
					segmentName = segmentName.Substring(separator + 1);
				}

				Jalnora.Specifier.Helper.DaemonBase.AddData("Restart", true);
			}

			Jalnora.Specifier.Helper.DaemonBase.AddData("SegmentName", segmentName);
			Jalnora.Specifier.Helper.DaemonBase.AddData("MutexBaseName", mutexBaseName);
			Jalnora.Specifier.Helper.DaemonBase.AddData("GXProcessId", gxProcessId);
			Jalnora.Specifier.Helper.DaemonBase.AddData("KnowledgeBase", kb);
			// The service registers itself as the progress listener, and the two delegates let the
			// daemon call back into BeforeGenerateWork and AfterGenerateWork around each
			// generation.
			Jalnora.Specifier.Helper.DaemonBase.AddData("IProgressListener", this);

			Jalnora.Specifier.Helper.DaemonBase.AddData("BeforeGenerateDelegate",
				new Jalnora.Specifier.Helper.GenBaseDaemon.BeforeGenerateDelegate(BeforeGenerateWork));
			Jalnora.Specifier.Helper.DaemonBase.AddData("AfterGenerateDelegate",
				new Jalnora.Specifier.Helper.GenBaseDaemon.AfterGenerateDelegate(AfterGenerateWork));
			Jalnora.Specifier.Helper.DaemonBase.AddData("GeneratorId", genId);
			try
			{
				// GetGenerator throws GxException for a deprecated generator definition, which
				// goes to the general handler below, and UnsupportedGeneratorException when the
				// configuration has no entry for the key.
				m_CurrentGenerator = GetGenerator(genId);
				m_CurrentGenerator.InitializeGenerator(kb, Environment.UserName);

				return m_CurrentGenerator.StartDaemon();
			}
			catch (UnsupportedGeneratorException x)
			{
				CommonServices.Output.AddErrorLine(Messages.UnsupportedGenerator);
				ExceptionManager.LogException(x);
				return false;
			}
			catch (Exception e)
			{
				ExceptionManager.HandleException(e);
				return false;
			}
			finally 
			{
				// If GetGenerator threw, the field is still null from the previous run's cleanup
				// and nothing is finalized. Otherwise FinalizeGenerator runs on success and on
				// failure alike, and the field is cleared under the lock that Cancel uses.
				if (m_CurrentGenerator != null)
				{
					m_CurrentGenerator.FinalizeGenerator();

					lock (m_Lock)
					{
						m_CurrentGenerator = null;
					}
				}
			}
		}

		/// <summary>
		/// Has nothing to wait for: StartDaemon already finalizes its generator before it returns.
		/// </summary>
		public void WaitFinalize()
		{
		}

		/// <summary>
		/// -1 selects the model's reorganization generator and 0 selects its main generator; any
		/// other id is returned unchanged. For example, 0 gives the id from Generator.Generator,
		/// and 12 stays 12.
		/// </summary>
		private static int GetGenId(int genId, KBModel model)
		{
			if (genId == -1)
			{
				return model.GetAs<BeldeLia>().ReorgGenerator.Generator;
			}
			else
				if (genId == 0)
				{
					return model.GetAs<BeldeLia>().Generator.Generator;
				}
			return genId;
		}

		/// <summary>
		/// Reports false without doing any work; group generation is not handled by this service.
		/// </summary>
		public bool GenerateGroup(KBModel model, int objClass, int objId, string objects, bool isBuildWithTheseOnly)
		{
			return false;
		}

		public bool NotifyNGen(KBModel model, int genId)
		{
			return false;
		}

		/// <summary>
		/// Copies the event delegate into a local before the null check, so a subscriber that
		/// detaches in between cannot cause a null call. With no subscribers it returns true. All
		/// subscribers share one argument object, so the Cancel value seen here is whatever the
		/// last handler left.
		/// </summary>
		private bool DoBeforeGenerate(KBModel model)
		{
			EventHandler<KBModelCancelEventArgs> handler = BeforeGenerate;
			if (handler != null)
			{
				KBModelCancelEventArgs e = new KBModelCancelEventArgs(model);
				handler(this, e);
				// A cancel stops this generation even when no message was given; the warning is
				// printed only when the message is non-empty.
				if (e.Cancel)
				{
					if (!string.IsNullOrEmpty(e.CancelMessage))
					{
						CommonServices.Output.AddWarningLine(e.CancelMessage);
					}
					return false;
				}
			}
			return true;
		}

		[EventSubscription("event://Genexus/BeforeBuild")]
		public void OnBeforeBuild(object sender, BuildEventArgs args)
		{
			BeforeBuild(args);
		}

		/// <summary>
		/// Cleans generated leftovers before a full rebuild of the whole model. It stores the
		/// CompileAll flag in m_Rebuild first, so the flag is recorded even for partial builds that
		/// return early. Any exception is logged and not rethrown, so cleanup problems never stop
		/// the build.
		/// </summary>
		public void BeforeBuild(BuildEventArgs args)
		{
			try
			{
				// Cleanup runs only when the build has no main object and CompileAll is set; every
				// other build returns right after recording the flag.
				m_Rebuild = args.BuildArgs.HasOption(BuildOptions.CompileAll);
				if (args.MainObject != null || !m_Rebuild)
				{
					return;
				}
				KBModel targetModel = args.TargetModel;

				BeldeLia beldeLia = targetModel.GetAs<BeldeLia>();

				// Base names of standard generated files. Each is deleted from the target
				// directory with the current generator's source extension; for a C# web generator,
				// for example, "GxWebStd" becomes "GxWebStd.cs".
				string[] webFilesToDelete = { "GxWebStd", 
											  "GxObjectCollection", 
											  "GxSilentTrnGridCollection", 
											  "SoapParm",
											  "BeldeLiaInfoProvider",
											  "GxFullTextSearchReindexer",
											  "GXApplication"
											};
				// Stays empty except for Azure Functions, which sets "GxDeps". Those names are
				// deleted from the bin folder with binExtension, which gives bin\GxDeps.dll.
				string[] extraWebFilesToDelete = { };

				string resourcesDirName = ConfigGx.GetValue(args.TargetModel.KB, "ImagesPrefix") + "Resources";

				string resourcesDirPath = Path.Combine(beldeLia.WebTargetFullPath, resourcesDirName);

				// Declared outside the loop, so values set for one generator remain for later ones
				// in the list; once webTarget is true, it stays true.
				string targetPath = string.Empty;
				string extensionnoPoint = string.Empty;
				string binExtension = string.Empty;
				bool webTarget = false;
				foreach (GxGenerator subGen in beldeLia.Generators)
				{
					GeneratorType type = subGen.GeneratorType;
					bool supportedGenerator = false;

					// Generators other than Java, JavaWeb, C#, Native and Azure Functions leave
					// supportedGenerator false and are skipped entirely.
					switch (type)
					{
						case GeneratorType.Java:
						case GeneratorType.JavaWeb:
							supportedGenerator = true;
							if (type == GeneratorType.JavaWeb)
							{
								webTarget = true;
								targetPath = beldeLia.WebTargetFullPath;
							}
							else
							{
								targetPath = beldeLia.TargetFullPath;
							}
							extensionnoPoint = "java";

							// The package is read from the model's main generator rather than from
							// the sub-generator being processed. Dots become directory separators,
							// so "a.b.c" gives target\src\main\java\a\b\c on Windows.
							string packageFromGeneratorProperty = beldeLia.Generator.Properties.GetPropertyValue<string>("PACKAGE");
							if (!string.IsNullOrEmpty(packageFromGeneratorProperty))
							{
								packageFromGeneratorProperty = packageFromGeneratorProperty.Replace('.', Path.DirectorySeparatorChar);
								// targetPath = path + java + main + [package]
								targetPath = Path.Combine(targetPath, "src", "main", "java", packageFromGeneratorProperty);
							}
							break;
						case GeneratorType.CSharp:
						case GeneratorType.Native:
						case GeneratorType.AzureFunctions:
							supportedGenerator = true;
							if (type == GeneratorType.CSharp || type == GeneratorType.AzureFunctions)
							{
								webTarget = true;
								targetPath = beldeLia.WebTargetFullPath;
							}
							else
							{
								targetPath = beldeLia.TargetFullPath;
							}

							if (type == GeneratorType.AzureFunctions)
							{
								extraWebFilesToDelete = new[] { "GxDeps" };
							}
							extensionnoPoint = "cs";
							binExtension = "dll";
							break;
					}

					if (supportedGenerator)
					{
						if (!string.IsNullOrEmpty(extensionnoPoint) && Directory.Exists(targetPath))
						{
							// Java web cleanup runs the clean task through CallGradle. When
							// TOMCAT_PATH is set, the webapp name comes from
							// GeneratorHelper.WebAppName and the webapps folder under that path is
							// used; otherwise the web target directory and the name "webapp" are
							// used.
							if (type == GeneratorType.JavaWeb)
							{
								//Clean WAR
								string tomcatDir = beldeLia.Generator.Properties.GetPropertyValue<global::Jalnora.Elderen.Common.CustomTypes.DirectoryType>("TOMCAT_PATH")?.Location;
								string pathWebApps;
								string warName;
								if (!string.IsNullOrEmpty(tomcatDir))
								{
									warName = GeneratorHelper.WebAppName(targetModel, beldeLia);
									pathWebApps = tomcatDir;
								}
								else
								{
									pathWebApps = beldeLia.WebTargetFullPath;
									warName = "webapp";
								}

								// For frameworks other than the Spring Boot setting, the webapp
								// path is passed as a quoted TOMCAT_WEBAPP_PATH property, so clean
								// also reaches the deployed copy.
								string cmdclean = "clean";

								if (beldeLia.Generator.Properties.GetPropertyValue<string>("JAVA_FRAMEWORK") != "JAVA_FRAMEWORK_SPRINGBOOT")
								{
									cmdclean += $" -PTOMCAT_WEBAPP_PATH=\"{Path.Combine(pathWebApps, "webapps", warName)}\"";
								}

								// The process working directory is switched to the web target for
								// the clean call and switched back right after it, because other
								// code in this service also depends on the current directory.
								string currentDir=Directory.GetCurrentDirectory();
								Directory.SetCurrentDirectory(beldeLia.WebTargetFullPath);
								GeneratorHelper.CallGradle(beldeLia, beldeLia.WebTargetFullPath, cmdclean, true);
								Directory.SetCurrentDirectory(currentDir);
							}
							// Only files that exist are deleted, so a missing standard file is not
							// an error.
							foreach (string webFile in webFilesToDelete)
							{
								string fileName = Path.Combine(targetPath, webFile + "." + extensionnoPoint);
								if (File.Exists(fileName))
								{
									File.Delete(fileName);
								}
							}

							// For every generator except Azure Functions this list is empty, so
							// the loop does nothing.
							foreach (string webFile in extraWebFilesToDelete)
							{
								string fileName = Path.Combine(targetPath, "bin", webFile + "." + binExtension);
								if (File.Exists(fileName))
								{
									File.Delete(fileName);
								}
							}
						}

						// For web targets, every theme's generated file is deleted from each
						// language folder under the resources directory, and the cloud transfer
						// record is removed, so the next resource generation rewrites and
						// re-uploads them.
						if (webTarget)
						{
							//Clean transfered images in resources folder
							IEnumerable<Theme> themesNoPart = Theme.GetAll(targetModel).ToList();

							foreach (Language language in Language.GetAll(targetModel.GetDesignModel()).ToList())
							{
								string sigLanguage = Entity.GetSignificantName(language);

								string resourcesLangDir = Path.Combine(resourcesDirPath, sigLanguage);

								foreach (Theme theme in themesNoPart)
								{
									string themeFileName = theme.GetGeneratedFileName(resourcesLangDir);

									if (File.Exists(themeFileName))
									{
										File.Delete(themeFileName);
									}
								}
							}

							CloudHelper.DeleteLastTransferFile(beldeLia);
						}
					}
				}

			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
			}
		}

		/// <summary>
		/// An existing template file is never overwritten, so changes made to it by hand survive
		/// regeneration.
		/// </summary>
		private void CreateReportIniTemplate(string modelPath)
		{
			string fileName = Path.Combine(modelPath, REPORT_INI_TEMPLATE);

			if (!File.Exists(fileName))
			{
				using (StreamWriter sw = File.CreateText(fileName))
				{
					foreach (string str in REPORT_INI_TEMPLATE_CONTENT)
					{
						sw.WriteLine(str);
					}
				}
			}
		}

		/// <summary>
		/// Exceptions from AfterGenerate subscribers are logged and turned into false.
		/// AfterGenerateWork ignores this result.
		/// </summary>
		private bool DoAfterGenerate(KBModel model)
		{
			try
			{
				AfterGenerate?.Invoke(this, new KBModelEventArgs(model));

				return true;
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				return false;
			}
		}

		/// <summary>
		/// Interop.KB is set only when no subscriber canceled, so a canceled generation leaves the
		/// interop knowledge base untouched.
		/// </summary>
		private bool BeforeGenerateWork(KBModel model)
		{
			if (!DoBeforeGenerate(model))
			{
				return false;
			}

			Interop.KB = model.KB;

			return true;
		}

		private void AfterGenerateWork(KBModel model)
		{
			DoAfterGenerate(model);
		}


		/// <summary>
		/// Holding the lock keeps StartDaemon's cleanup from clearing the generator between the
		/// null check and the call. With no active generator, this does nothing.
		/// </summary>
		public void Cancel()
		{

			lock (m_Lock)
			{
				if (m_CurrentGenerator == null) return;

				m_CurrentGenerator.Cancel();
			}
		}


		/// <summary>
		/// Compression is on only when the property equals exactly "No". Any other value, including
		/// a missing one, turns it off.
		/// </summary>
		private static bool UseFilesCompression(BeldeLia beldeLia)
		{
			return beldeLia.Generator.Properties.GetPropertyValue<string>("JAVASCRIPT_DEBUG_MODE") == "No";
		}

		/// <summary>
		/// Returns the marker file's UTC write time, or genTimeStamp when the marker is missing or
		/// cannot be read. Read errors are logged.
		/// </summary>
		private DateTime GetLastCompressStaticFilesTimeStamp(string modelDir, DateTime genTimeStamp)
		{
			DateTime result = genTimeStamp;

			string filePath = Path.Combine(modelDir, COMPRESS_FILE_INFO);
			try
			{
				if (File.Exists(filePath))
				{
					result = File.GetLastWriteTimeUtc(filePath);
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}

			return result;
		}

		/// <summary>
		/// Creates or truncates the empty marker so that its write time becomes now. A failure is
		/// only logged, so the next run compares against the older timestamp and compresses the
		/// same files again.
		/// </summary>
		private void SetLastCompressStaticFilesTimeStamp(string modelDir)
		{
			string filePath = Path.Combine(modelDir, COMPRESS_FILE_INFO);
			try
			{
				File.Create(filePath).Dispose();
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}

		/// <summary>
		/// Returns true right away when the model has no web generator. The metadata banner is
		/// checked before the compression setting, so it is maintained even when minification is
		/// off. The return value is false only when compression was aborted; warnings still count
		/// as success.
		/// </summary>
		public bool CompressStaticFiles(KBModel model)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();

			if (!GeneratorHelper.HasWebGenerator(model))
			{
				return true;
			}

			CheckupDescriptiveMetadata(beldeLia);

			if (!UseFilesCompression(beldeLia))
			{
				return true;
			};
			CommonServices.Output.AddText(Messages.CompressingStaticFiles);
			Directory.SetCurrentDirectory(model.KB.Location);

			var modelDirPath = model.GetAs<BeldeLia>().WebTargetFullPath;
			var verTimeStamp = GetGenVerTimeStamp(modelDirPath);

			var modelDirInfo = new DirectoryInfo(modelDirPath);
			var jsDirInfo = new DirectoryInfo(Path.Combine(modelDirPath, "js"));
			var userControlsDirInfo = new DirectoryInfo(Path.Combine(modelDirPath, "UserControls"));

			// Each module's qualified name becomes a relative folder, for example "A.B" gives A\B.
			// The top-level .js files of each existing folder are collected. The query is lazy and
			// runs when the Union below enumerates it.
			IEnumerable<FileInfo> userFilesInfo = Module.GetAll(model).Select(module => module.QualifiedNameString.Replace('.', Path.DirectorySeparatorChar))
				.Where(modulePath => Directory.Exists(Path.Combine(modelDirPath, modulePath)))
				.Select(modulePath => $"{modulePath}{Path.DirectorySeparatorChar}*.js")
				.Select(modelDirInfo.GetFiles)
				.SelectMany<FileInfo[], FileInfo>(fileInfo => fileInfo);

			// Collects top-level scripts, everything under js recursively, module scripts and
			// UserControls scripts. It drops the core, gxi and jquery files, keeps only files
			// written after the last compression (or after the version file when there is no
			// marker yet), converts them to relative paths, and finally adds qualifying calendar
			// scripts by name.
			var javascriptFiles = modelDirInfo.GetFiles("*.js", SearchOption.TopDirectoryOnly)
				.Union(jsDirInfo.Exists ? jsDirInfo.GetFiles("*.js", SearchOption.AllDirectories) : Array.Empty<FileInfo>())
				.Union(userFilesInfo)
				.Union(userControlsDirInfo.Exists ? userControlsDirInfo.GetFiles("*.js") : Array.Empty<FileInfo>())
				.Where(file => !string.IsNullOrEmpty(file.Name))
				.Where(file => !file.Name.StartsWith("gxgral.", StringComparison.CurrentCultureIgnoreCase))
				.Where(file => !file.Name.StartsWith("gxcore.", StringComparison.CurrentCultureIgnoreCase))
				.Where(file => !file.Name.StartsWith("gxi.", StringComparison.CurrentCultureIgnoreCase))
				.Where(file => !file.Name.StartsWith("jquery", StringComparison.CurrentCultureIgnoreCase))
				.Where(file => file.LastWriteTimeUtc > GetLastCompressStaticFilesTimeStamp(modelDirPath, verTimeStamp))
				.Select(file => Jalnora.Common.Helpers.IO.FileHelper.GetRelativePath(file.FullName, modelDirPath))
				.Union(m_CalendarJsFiles.Where(file => File.Exists(Path.Combine(modelDirPath, file)) &&
														File.GetLastWriteTimeUtc(Path.Combine(modelDirPath, file)) < verTimeStamp));

			var cssFiles = m_CalendarCssFiles.Where(file => File.Exists(Path.Combine(modelDirPath, file)) &&
													File.GetLastWriteTimeUtc(Path.Combine(modelDirPath, file)) < verTimeStamp);


			// The flag results are combined with "|", so both groups always run. For example, a JS
			// WARNING (1) combined with a CSS OK (0) gives WARNING, and any ABORTED part makes the
			// total contain ABORTED.
			CompressionResult totalresult = CompressFilesInGroups(javascriptFiles, modelDirPath, CompressionType.JS) |
			                                CompressFilesInGroups(cssFiles, modelDirPath, CompressionType.CSS);

			// After an abort the marker is not touched, so the same files are picked up again on
			// the next run. Runs that only had warnings still move the marker forward.
			if (totalresult.HasFlag(CompressionResult.ABORTED))
			{
				CommonServices.Output.AddLine(Jalnora.Elderen.Common.Resources.Messages.Failed);
			}
			else
			{
				SetLastCompressStaticFilesTimeStamp(modelDirPath);
				if (totalresult.HasFlag(CompressionResult.WARNING))
					CommonServices.Output.AddLine("Success with warnings");
				else CommonServices.Output.AddLine(Jalnora.Elderen.Common.Resources.Messages.Success);
			}

			return !totalresult.HasFlag(CompressionResult.ABORTED);
		}

		/// <summary>
		/// Adds or removes the metadata banner at the top of each standard script in the
		/// generator's js folder, based on EXPOSE_DESCRIPTIVE_METADATA. Missing files are skipped,
		/// and errors are logged per file so the other file is still handled.
		/// </summary>
		private void CheckupDescriptiveMetadata(BeldeLia beldeLia)
		{
			string workDir = Configuration.GetJsPath(beldeLia.WebTargetFullPath, beldeLia.Generator.GeneratorType);

			foreach (var standardJs in STANDARD_JS)
			{
				string effectiveFilename = Path.Combine(workDir, standardJs);
				bool needMetadata = ExposeDescriptiveMetadata(beldeLia);
				try
				{
					if (File.Exists(effectiveFilename))
					{
						string content = File.ReadAllText(effectiveFilename);
						// A file is rewritten only when its current state differs from the
						// setting, so repeated runs leave files that already match unchanged.
						bool hasComments = Regex.IsMatch(content, metadataCommentsPattern);
						if (!hasComments)
						{
							if (needMetadata)
							{
								// The banner is prepended with the product version filled in, so
								// the pattern above finds it on later runs.
								content = string.Format(metadataComment, ProductVersionHelper.Info.Version) + content;
								File.WriteAllText(effectiveFilename, content);
							}
						}
						else
						{
							if (!needMetadata)
							{
								// Every match in the file is replaced, not only the first.
								content = Regex.Replace(content, metadataCommentsPattern, commentStart);
								File.WriteAllText(effectiveFilename, content);
							}
						}
					}
				}
				catch (Exception x)
				{
					ExceptionManager.LogException(x);
				}
			}
		}

		private bool ExposeDescriptiveMetadata(BeldeLia beldeLia)
		{
			return beldeLia.Generator.Properties.GetPropertyValue<string>("EXPOSE_DESCRIPTIVE_METADATA") == "Yes";
		}

		
		/// <summary>
		/// Declared as flags so group results can be combined with "|". WARNING comes from a group
		/// whose files had errors; ABORTED comes only from an exception while grouping or
		/// enumerating files.
		/// </summary>
		[Flags]
		private enum CompressionResult
		{
			OK = 0,
			WARNING = 1,
			ABORTED = 2
		}

		private enum CompressionType
		{
			CSS = 0,
			JS = 1
		}

		/// <summary>
		/// An empty input produces no groups and returns OK. Because CompressFileGroup catches its
		/// own exceptions, ABORTED here comes from failures while enumerating the lazy input
		/// sequence, such as file-system errors in CompressStaticFiles' queries.
		/// </summary>
		private static CompressionResult CompressFilesInGroups(IEnumerable<string> toCompress, string workingDir, CompressionType compressionType)
		{
			try
			{
				var maxFileCount = 256; // When there are too many files, the UI.JS.Uglify step throws exception.

				// Files are numbered in order and split by index divided by 256. For example, 600
				// files give groups 0, 1 and 2 with 256, 256 and 88 files, and the group results
				// are ORed together starting from OK.
				var globalResult = toCompress
								.Select((file, i) => new {File = file, Group = i / maxFileCount})
								.GroupBy(item => item.Group, item => item.File)
								.Aggregate(CompressionResult.OK,
									(s, group) => s | CompressFileGroup(group.ToArray(), workingDir, compressionType));
				return globalResult;
			}
			catch
			{
				return CompressionResult.ABORTED;
			}
		}

		/// <summary>
		/// Files that do not exist, or whose extension is not .css or .js, are skipped quietly. The
		/// minifier is chosen by compressionType, not by extension. Files with minifier errors are
		/// left untouched while the rest are overwritten. If any file failed, a single exception
		/// listing them is thrown and caught below, which turns the group result into WARNING.
		/// </summary>
		private static CompressionResult CompressFileGroup(string[] files, string workingDir, CompressionType compressionType)
		{
			List<string> filesWithErrors = new List<string>();

			try
			{
				foreach (string genFile in files)
				{
					var filePath = Path.Combine(workingDir, genFile);
					var fileInfo = new FileInfo(filePath);

					if (fileInfo.Exists && !string.IsNullOrEmpty(fileInfo.Extension))
					{
						if (fileInfo.Extension.Equals(".css", StringComparison.InvariantCultureIgnoreCase) ||
							fileInfo.Extension.Equals(".js", StringComparison.InvariantCultureIgnoreCase))
						{
							string filecontents;
							using (StreamReader streamReader = new StreamReader(filePath))
							{
								filecontents = streamReader.ReadToEnd();
							}

							string resultData;
							UglifyResult uglifyResult;

							if (compressionType == CompressionType.CSS)
							{
								// NoSwap keeps color values in the form they were written instead
								// of letting the minifier swap them with named or shorter forms.
								var cssSettings = new CssSettings
								{
									ColorNames = CssColor.NoSwap
								};

								// NUglify spaces between matched square brackets in jquery html and body selectors
								filecontents = Regex.Replace(filecontents, @"\s(\[.*?\])",
									match =>
									{
										var m = match.ToString();
										return "-GXSPACE-" + m.Trim();
									});
								// Together with the previous replacement, this sticks the
								// "-GXSPACE-" marker to the whitespace before a bracket group and
								// to the whitespace after one that is followed by something other
								// than "{" or whitespace. For example, "html [dir] body" becomes
								// "html-GXSPACE-[dir]-GXSPACE-body", so the minifier cannot remove
								// that whitespace; the markers are turned back into spaces after
								// minification.
								filecontents = Regex.Replace(filecontents, @"(\[.*?\])\s+(?=[^{\s])",
									match => match.ToString().Trim() + "-GXSPACE-");

								uglifyResult = NUglify.Uglify.Css(filecontents, cssSettings);
								resultData = uglifyResult.Code;

								// Within each "@media" prelude that contains " and", a space is
								// inserted after every " and". For example, "screen
								// and(max-width:600px)" becomes "screen and (max-width:600px)".
								foreach (Match match in Regex.Matches(resultData, "@media([^{]*? and[^{]*?){"))
								{
									var value = match.Value.Replace(" and", " and ");
									resultData = resultData.Replace(match.Value, value);
								}
								// Restores the spaces protected before minification.
								resultData = Regex.Replace(resultData, "-GXSPACE-", " ");
							}
							else // CompressionType.JS
							{
								// A NullReferenceException from the minifier is converted into a
								// result with one error, so the file is reported and counted like
								// any other failed file instead of failing the whole group.
								try
								{
									uglifyResult = NUglify.Uglify.Js(filecontents);
									resultData = uglifyResult.Code;
								}
								catch (NullReferenceException e)
								{
									string errMsg = "Compression failed due to unknown error";
									ExceptionManager.LogException($"Uglify.Js {errMsg} for file '{filePath}'", e);
									resultData = null;
									var errorList = new List<UglifyError>
									{
										new UglifyError
											{ Severity = 0, File = filePath, Message = errMsg, IsError = true }
									};
									uglifyResult = new UglifyResult(String.Empty, errorList);
								}
							}

							// Each error is printed as "file(line): message". A newline is printed
							// only before the first failing file of the group, which separates the
							// list from the preceding progress text.
							if (uglifyResult.HasErrors)
							{
								foreach (var uglifyError in uglifyResult.Errors)
								{
									if (filesWithErrors.Count == 0)
									{
										CommonServices.Output.AddText(Environment.NewLine);
									}
									CommonServices.Output.AddLine(String.Format("{0}({1}): {2}", genFile, uglifyError.StartLine, uglifyError.Message));
								}
								filesWithErrors.Add(genFile);
							}
							else
							{
								File.WriteAllText(filePath, resultData);
							}
						}
					}
				}

				// The exception exists only to go through the shared logging and warning path in
				// the catch block below.
				if (filesWithErrors.Count > 0)
				{
					throw new Exception(String.Format("Error compressing file(s): Files: \"{0}\" File Count:{1}", String.Join("\" \"", filesWithErrors), filesWithErrors.Count));
				}
				// No exception, so OK.
				return CompressionResult.OK;
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);

				CommonServices.Output.AddWarningLine("Some files could not be compressed.");
				return CompressionResult.WARNING;
			}
		}

		/// <summary>
		/// Returns the UTC write time of the first *.VER file whose lowercased full path contains
		/// one of the key names, in the order Directory.GetFiles returns them. It returns
		/// DateTime.MinValue when none match. In that case no calendar file can be older, and
		/// without a compression marker every script counts as changed.
		/// </summary>
		private static DateTime GetGenVerTimeStamp(string modelDir)
		{
			var verFilesInDir = Directory.GetFiles(modelDir, "*.VER");
			string[] keyFiles = { "gnetweb", "gjs", "gjv", "gruby" };

			foreach (var verFile in verFilesInDir)
			{
				var verFileLower = verFile.ToLower();
				if (keyFiles.Any(verFileLower.Contains))
				{
					return File.GetLastWriteTimeUtc(verFile);
				}
			}

			return DateTime.MinValue;
		}


		public bool GenerateResources(KBModel model)
		{
			return GenerateResources(model, model);
		}

		/// <summary>
		/// fromModel supplies the configuration and the interop knowledge base; workingModel
		/// supplies the KB location and the target paths. The method returns false when image
		/// creation, style compression or message creation reports a failure, or when an exception
		/// occurs. The interop knowledge base is reset to null when it ends.
		/// </summary>
		public bool GenerateResources(KBModel fromModel, KBModel workingModel)
		{
			using (new ScopedModelObjectCache())
			{
				bool ok = true;

				Interop.KB = fromModel.KB;

				MsgComposition msgwriters = new MsgComposition();
				CommonServices.Output.AddText(Messages.GeneratingResources);

				try
				{
					string gxPath = workingModel.KB.Location;
					// The working directory is set to the KB location because relative paths used
					// later are resolved against it.
					Directory.SetCurrentDirectory(gxPath);

					BeldeLia beldelia = workingModel.GetAs<BeldeLia>();
					Configuration c = new Configuration(fromModel, beldelia);

					if (c.CssStyles || c.AnyImages || c.AnyMessages)
					{
						SpecificationListHelper specHelper;
						// A spec helper already stored in the scoped cache for this model is
						// reused; otherwise a new one is built for this call.
						if (!ScopedValuesCache.TryGetValue(c.Model, "SpecHelper", out specHelper))
						{
							specHelper = new SpecificationListHelper(c.Model);
						}

						List<Language> languages = Language.GetAll(c.Model).ToList();
						// m_Rebuild from the last BeforeBuild makes a full rebuild force every
						// style and image to be regenerated.
						ok &= CreateImages(c, languages, specHelper, m_Rebuild);

						// When a messagesbak.flag file exists in the KB location, message files
						// are not regenerated.
						if (!File.Exists(Path.Combine(gxPath, "messagesbak.flag")))
						{
							ok &= CreateMessages(c, msgwriters, languages, specHelper);
						}
					}

					if (c.PDFReportTemplate)
					{
						CreateReportIniTemplate(c.WebPath);
					}
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
					CommonServices.Output.AddErrorLine(ex.ToString());
					ok = false;
				}
				finally
				{
					msgwriters.Close();
					CommonServices.Output.AddLine(ok ? Jalnora.Elderen.Common.Resources.Messages.Success : Jalnora.Elderen.Common.Resources.Messages.Failed);
					Interop.KB = null;
				}

				return ok;
			}
		}

		/// <summary>
		/// Builds a map from directory keys (see GetDirectoryKey) to folders. It then writes style
		/// files for each theme and design system in each language, compresses them when enabled,
		/// saves the images into the mapped folders, and writes the image location lists. It
		/// returns false when design-system generation or style compression fails.
		/// </summary>
		private static bool CreateImages(Configuration c, List<Language> languages, SpecificationListHelper specHelper, bool forced)
		{
			bool ok = true;

			Dictionary<string, string> folders = new Dictionary<string, string>();
			List<Theme> themes = Theme.GetAll(c.Model).ToList();
			#region DS

			List<DesignSystem> designSystems = DesignSystem.GetAll(c.Model).ToList();

			#endregion
			List<Image> images = Image.GetAll(c.Model).ToList();
			// When no image depends on language, style output can be copied from the first
			// language's folder instead of being generated again.
			bool languageSpecificImages = images.Any(img => img.LanguageDependant);

			// Maps a style object's Guid to whether its styles needed generation. NeedGenerate
			// fills it, and it later decides which themes and design systems get their entity date
			// saved.
			var styleGenerationNeeded = new Dictionary<Guid, bool>();
			if (c.Web)
			{
				// Creating any missing directory turns forced on. Because every later call ORs the
				// result back in, forced stays true for all styles and images handled after that
				// point.
				forced |= AddResourceDirectory(c.WebResPath, folders, GetDirectoryKey(), forced);

				bool useFilesCompression = UseFilesCompression(c.BeldeLia);

				// Null when compression is off; it is used only inside useFilesCompression checks.
				var toCompress = useFilesCompression ? new List<string>() : null;


				foreach (Theme theme in themes)
				{
					forced |= AddResourceDirectory(Path.Combine(c.WebResPath, theme.Name), folders, GetDirectoryKey(theme), forced);

					// Old-type themes also get their theme data file written before any
					// per-language output.
					if (theme.Type == ThemeTypes.Old)
					{
						theme.WriteThemeFile(theme.GetThemeFileName(c.WebThemeDataPath));
					}

					// Set only once, to the first language, so later languages always copy from or
					// compare against the first language's folder.
					string prevLanguage = null;

					foreach (Language language in languages)
					{
						string sigLanguage = Entity.GetSignificantName(language);

						#region Themes

						forced |= AddResourceDirectory(c.WebThemePath(sigLanguage, theme.Name), folders, GetDirectoryKey(language, theme), forced);

						if (c.Web)
						{
							string fileName = theme.GetGeneratedFileName(c.WebLangPath(sigLanguage));

							if (c.CssStyles)
							{
								// NeedGenerate stores its answer per theme Guid, so the first
								// language's answer is reused for every other language of the same
								// theme.
								if (forced || NeedGenerate(theme, fileName, styleGenerationNeeded, specHelper))
								{
									// Copies the whole first-language folder when images are not
									// language-dependent and that folder already holds the theme
									// file. Otherwise the theme writes its own source (only for
									// the old type), with LanguageFor set to this language and
									// reset in finally even if writing fails.
									if (!languageSpecificImages && (prevLanguage != null) &&
													File.Exists(theme.GetGeneratedFileName(c.WebLangPath(prevLanguage))))
									{
										string src = c.WebLangPath(prevLanguage);
										string dst = c.WebLangPath(sigLanguage);

										try
										{
											Trace.WriteLine("Copying " + src + " to " + dst);
											Directories.CopyFiles(new DirectoryInfo(src), new DirectoryInfo(dst));
										}
										catch (Exception e)
										{
											ExceptionManager.LogException(e);
										}
									}
									else
									{
										theme.SilentSetPropertyValue("LanguageFor", language);
										try
										{
											if (theme.Type == ThemeTypes.Old)
											{
												theme.WriteSourceToFile(fileName, theme.Name);
											}
										}
										finally
										{
											theme.SilentResetProperty("LanguageFor");
										}
									}

									// Paths are stored relative to the web resources folder, which
									// is the working directory passed to the compressor.
									if (useFilesCompression)
									{
										toCompress.Add(PathHelper.RelativePathTo(c.WebResPath, fileName));
									}
								}
							}
						}

						if (prevLanguage == null)
						{
							prevLanguage = sigLanguage;
						}

						#endregion
					}

					theme.UnloadParts();
				}

				#region DS

				foreach (DesignSystem designSystem in designSystems)
				{
					forced |= AddResourceDirectory(Path.Combine(c.WebResPath, $"{(designSystem.QualifiedName).ToString()}"), folders, GetDirectoryKey(designSystem), forced);
					
					List<string> options = new List<string>();

					// Builds every combination of design-token option values, with option names
					// taken in key order. For example, A:[x,y] and B:[z] give A_x, A_y, then B_z,
					// A_x_B_z and A_y_B_z; each value is appended alone and after every
					// combination built so far.
					foreach (KeyValuePair<string, List<string>> optionDescriptor in designSystem.DesignTokens.GetOptions().OrderBy(p => p.Key))
					{
						List<string> newOptions = new List<string>(options);
						string currentOptionName = optionDescriptor.Key;
						foreach (var optionValue in optionDescriptor.Value)
						{
							string newOptionName = currentOptionName + '_' + optionValue;
							newOptions.Add(newOptionName);
							foreach (var previousOption in options)
							{
								newOptions.Add(previousOption + '_' + newOptionName);
							}
						}
						options = newOptions;
					}
					// Option folders are only registered here, not created. GenerateImage creates
					// any missing folder when an image is written into it.
					foreach (var option in options)
					{
						folders[GetDirectoryKey(designSystem, option)] =
							Path.Combine(c.WebResPath, $"{(designSystem.QualifiedName)}", option);
					}
					
					string prevLanguage = null;

					foreach (Language language in languages)
					{
						string sigLanguage = Entity.GetSignificantName(language);
						string fileName = designSystem.GetGeneratedFileLocation(c.WebLangPath(sigLanguage));

						forced |= AddResourceDirectory(c.WebThemePath(sigLanguage, ($"{(designSystem.QualifiedName)}")), folders, GetDirectoryKey(language, null, designSystem), forced);
						
						foreach (var option in options)
						{
							folders[GetDirectoryKey(language, null, designSystem, option)] =
								Path.Combine(c.WebThemePath(sigLanguage, ($"{(designSystem.QualifiedName)}")), option);
						}

						if (c.CssStyles)
						{
							if (forced || NeedGenerate(designSystem, fileName, styleGenerationNeeded, specHelper))
							{
								// Checks whether the first language's generated design-system file
								// exists; prevLanguage is null only for the first language.
								bool prevLanguageDirExists = prevLanguage != null &&
								                             File.Exists(designSystem.GetGeneratedFileLocation(c.WebLangPath(prevLanguage)));
								string currentLanguageDir = c.WebLangPath(sigLanguage);
								// Copy is chosen only when images are not language-dependent and
								// the first language's output exists. The branch below therefore
								// sees existing first-language output only when images are
								// language-dependent.
								if (!languageSpecificImages && prevLanguageDirExists)
								{
									// Copying from the previous language to the current
									string src = c.WebLangPath(prevLanguage);

									try
									{
										Trace.WriteLine("Copying " + src + " to " + currentLanguageDir);
										Directories.CopyFiles(new DirectoryInfo(src), new DirectoryInfo(currentLanguageDir));
									}
									catch (Exception e)
									{
										ExceptionManager.LogException(e);
									}
								}
								else
								{
									designSystem.SilentSetPropertyValue("LanguageFor", language);
									try
									{
										// Without first-language output, the full design-system
										// generation runs. Otherwise the generated info file is
										// copied from the first language, and tokens and image
										// files are regenerated for this language.
										if (!prevLanguageDirExists)
										{
											// This is the first language (and the only, if languages are imported images)
											ok &= Jalnora.Elderen.Common.Commands.DesignSystems.GenerateDesignSystemCommand.Generate(designSystem, forced, false, "", true);
										}
										else
										{
											// Copying the generated info file from the previous language
											var giFileName = designSystem.GetGeneratedFileName();
											var src = Path.Combine(c.WebLangPath(prevLanguage), giFileName);
											var dst = Path.Combine(currentLanguageDir, giFileName);
											Trace.WriteLine("Copying " + src + " to " + dst);
											File.Copy(src, dst, true);

											designSystem.GenerateTokens(forced, "", true);
											
											// Generating images and JSONs with locations
											designSystem.GenerateFiles(""); 
										}
									}
									finally
									{
										designSystem.SilentResetProperty("LanguageFor");
									}
								}

								if (useFilesCompression)
								{
									toCompress.Add(PathHelper.RelativePathTo(c.WebResPath, fileName));
								}
							}
						}

						if (prevLanguage == null)
						{
							prevLanguage = sigLanguage;
						}
					}
				}
				#endregion
				
				// Only styles that NeedGenerate evaluated as true get a new entity date. When
				// forced is already true, NeedGenerate is short-circuited and nothing is recorded
				// for that style.
				foreach (var t in themes.Where(thm => styleGenerationNeeded.TryGetValueOrDefault(thm.Guid)))
				{
					t.SaveModelEntityDate(1000, 0, DateTime.UtcNow);
				}
				
				#region DS

				foreach (var d in designSystems.Where(ds => styleGenerationNeeded.TryGetValueOrDefault(ds.Guid)))
				{
					d.SaveModelEntityDate(1000, 0, DateTime.UtcNow);
				}
				
				#endregion

				// Only ABORTED turns ok false; warnings from style compression still count as
				// success.
				if (useFilesCompression)
				{
					if (toCompress.Any())
					{
						ok &= !CompressFilesInGroups(toCompress, c.WebResPath, CompressionType.CSS).HasFlag(CompressionResult.ABORTED);
					}
				}

				// Registers each plain language folder under a key with no style and no option,
				// which is where language-dependent images without a theme are placed.
				foreach (Language language in languages)
				{
					string sigLanguage = Entity.GetSignificantName(language);

					forced |= AddResourceDirectory(c.WebLangPath(sigLanguage), folders,
						GetDirectoryKey(language), forced);
				}
			}

			// SaveImages returns true when at least one image was selected for generation.
			// Writers, headers and location lists are rebuilt only in that case.
			if (SaveImages(c, folders, themes, designSystems, languages, images, forced, specHelper))
			{
				SWComposition writers = new SWComposition();
				try
				{
					// Themes come before design systems because they are concatenated in that
					// order.
					ok &= AddResourceDirectorySpecific(c, writers, themes.Concat<KBObject>(designSystems), languages);

					if (c.ImagesYamel)
					{
						SWComposition.CreateGeneralYamlImage(writers, c.WebPath, c.ImagePrefix);
					}
					if (c.ImagesTxt)
					{
						if (c.Web)
						{
							SWComposition.CreateTextImage(writers, c.WebMsgLangPath, c.ImagePrefix);

							// Generating GXImagesOffLine.txt for Front-End Generators (that must be Offline).
							if (GeneratorHelper.HasEnabledFrontendGenerator(c.Model) && GeneratorHelper.HasOfflineFrontendObjects(c.Model))
							{
								foreach (GxGenerator gxGenerator in c.BeldeLia.Generators)
								{
									if (GeneratorHelper.IsFrontendGenerator(gxGenerator.GeneratorType) && GeneratorHelper.IsFrontendGeneratorEnabled(gxGenerator))
									{
										SWComposition.CreateTextImage(writers, c.GetFrontendGeneratorPath(gxGenerator), c.ImagePrefix);
									}
								}
							}
						}
					}

					// Writers that support headers get one header per image before any location is
					// written.
					foreach (ImageStreamWriter header in writers.GetHeaderSupport())
					{
						foreach (Image img in images)
						{
							header.WriteHeader(img);
						}
					}

					// Writers are closed in finally, so files that were opened are released even
					// when writing the lists throws.
					WriteLists(images, writers, themes, designSystems, languages);
				}
				finally
				{
					writers.Close();
				}
			}

			return ok;
		} // method CreateImages

	/// <summary>
	/// Sets up the JSON image writers for each platform and adds YAML or JSON image writers for
	/// each theme or design system and each language. The general JSON writers are closed before it
	/// returns. The result is always true.
	/// </summary>
	private static bool AddResourceDirectorySpecific(Configuration c, SWComposition writers,
		IEnumerable<KBObject> themeDSs, IList<Language> languages)
	{
		bool ok = true;

		IList<PlatformData> platformDatas = null;

		if (c.ImagesJson)
		{
			// The filter limits the JSON default images to images reachable from SD objects and
			// from these themes and design systems.
			var filter = GetImagesFilter(c.Model, themeDSs);

			platformDatas = PlatformData.GetList(c.Model, filter);
			foreach (PlatformData platformData in platformDatas)
			{
				string streamPath = Path.Combine(c.SDPath, platformData.GetFileName(IMAGES_DEFAULT_FILE_NAME));

				// Platforms that need default images get a writer for them; the others get an
				// empty file at the same path, so the file always exists.
				if (platformData.NeedImagesDefault)
				{
					JsonDefaultImageStreamWriter def =
						new JsonDefaultImageStreamWriter(streamPath, c.BaseUrlRelativeResourceDir, filter, platformData.Use9Patch,
							platformData.UseRenderingMode);
					writers.Add(def);
				}
				else
				{
					ImageStreamWriter.WriteEmpty(streamPath);
				}

				// When defaults are needed, the general file is given the default file name
				// formatted with an empty suffix, "Images_DEFAULT.json", to reference.
				platformData.ImagesWriter = new GeneralJsonImageStreamWriter(Path.Combine(c.SDPath, platformData.GetFileName(GENERAL_IMAGES_FILE_NAME)),
					platformData.NeedImagesDefault ? string.Format(IMAGES_DEFAULT_FILE_NAME, "") : null);
			}
		}

		foreach (KBObject themeDS in themeDSs)
		{
			Theme theme = themeDS as Theme;

			#region Themes

			foreach (Language language in languages)
			{
				string sigLanguage = Entity.GetSignificantName(language);

				// YAML is written for design systems and web themes. "continue" then skips the
				// JSON step for that language, so an object gets YAML or JSON, never both.
				if (c.ImagesYamel)
				{
					if (theme == null /*ThemeForWeb*/ || theme.GetPropertyValue<string>("ThemeType") == "idWeb")
					{
						SWComposition.CreateYamlImage(writers, c.WebPath, sigLanguage, themeDS.Name);
						continue;
					}
				}
				// JSON is written for design systems and SD themes; it uses the platform data list
				// created above.
				if (c.ImagesJson)
				{
					if (theme == null /*DesignSystem*/ ||
										theme.GetPropertyValue<string>("ThemeType") == "idSD")
					{
						SWComposition.CreateJsonImage(writers, platformDatas, c.WebPath, c.BaseUrlRelativeResourceDir, sigLanguage, themeDS);
					}
				}
			}

			if (theme != null) theme.UnloadParts();

			#endregion
		}

		// platformDatas was created only when ImagesJson is set, so closing it is done under the
		// same check.
		if (c.ImagesJson)
		{
			foreach (PlatformData platformData in platformDatas)
			{
				platformData.ImagesWriter.Close();
			}
		}

		return ok;
	}

	// Gets the filter with the images needed for a given set of partial designSystems and themes.
		private static ImageFilter GetImagesFilter(KBModel model, IEnumerable<KBObject> themeDSs)
		{
			// Collects the images reachable from SD objects through a worklist. Callable objects
			// found along the way are appended to pendingCallableObjectKeys while the for loop
			// below walks it by index, so newly added entries are visited too. The Contains checks
			// keep each key in the list only once, which ends the walk on cyclic references.
			var pendingCallableObjectKeys = new List<EntityKey>();

			var imageFilter = new ImageFilter();

			// Adding SDT, Attributes and Variables references.
			var sdTypes = PackageManager.Manager.GetKBObjectDescriptors().Select(desc => desc.Id).Where(KBObjectHelper.IsSDObject);
			// First pass: every object of every SD type in the model adds its directly referenced
			// images and queues the callable objects it references.
			foreach (var sdType in sdTypes)
			{
				foreach (var sd in model.Objects.GetAll(sdType))
				{
					foreach (EntityReference entityRef in model.GetReferencesFrom(sd))
					{
						if (entityRef.To.Type == ObjClass.Image)
						{
							if (!imageFilter.Contains(entityRef.To))
							{
								imageFilter.Add(entityRef.To);
							}
						}
						else if (KBObjectHelper.IsCallable(entityRef.To.Type) && !pendingCallableObjectKeys.Contains(entityRef.To))
						{
							pendingCallableObjectKeys.Add(entityRef.To);
						}
					}
				}
			}

			// Adding functions and non-SDT procedures.
			for (int i = 0; i < pendingCallableObjectKeys.Count; i++)
			{
				// SDT entries in the worklist follow further callable references only when their
				// connectivity support is "idInherit"; their own image references were already
				// collected by the first pass over all SD-type objects.
				var isSdt = KBObjectHelper.IsSDObject(pendingCallableObjectKeys[i].Type);
				var sdtSupportsConnectivity = false;
				if (isSdt)
				{
					var sd = model.Objects.Get(pendingCallableObjectKeys[i]);
					if (sd != null)
						sdtSupportsConnectivity = sd.GetPropertyValue<string>("idConnectivitySupport") ==
										"idInherit";
				}

				// References are read by key, so objects are not loaded for each entry.
				foreach (var entityRef in model.GetReferencesFrom(pendingCallableObjectKeys[i]))
				{
					if (isSdt)
					{
						if (sdtSupportsConnectivity && KBObjectHelper.IsCallable(entityRef.To.Type) && !pendingCallableObjectKeys.Contains(entityRef.To))
						{
							// SDTs inheriting Connectivity support are callable and need to be managed.
							pendingCallableObjectKeys.Add(entityRef.To);
						}
						// SDTs that don't inherit Connectivity support aren't callable and need no further checks.
					}
					else
					{
						// Not an SD, it is a callable call and must be checked further for other references.
						if (entityRef.To.Type == ObjClass.Image)
						{
							if (!imageFilter.Contains(entityRef.To))
							{
								imageFilter.Add(entityRef.To);
							}
						}
						else if (KBObjectHelper.IsCallable(entityRef.To.Type) && !pendingCallableObjectKeys.Contains(entityRef.To))
						{
							pendingCallableObjectKeys.Add(entityRef.To);
						}
					}
				}
			}

			// Adding references of the SD/Themes themselves.
			foreach (var themeDs in themeDSs)
			{
				// Only design systems (null cast) and new-type themes add their direct image
				// references.
				Theme theme = themeDs as Theme;
				if ((theme == null || (theme.Type == ThemeTypes.New))) // Skip OLD style themes, those don't reference any image, otherwise (null (ThemeForWeb) or New)
				{
					foreach (EntityReference entityRef in themeDs.GetReferences())
					{
						if (entityRef.To.Type == ObjClass.Image)
						{
							if (!imageFilter.Contains(entityRef.To))
							{
								imageFilter.Add(entityRef.To);
							}
						}
					}
				}
			}

			return imageFilter;
		} // method GetImagesFilter

		/// <summary>
		/// Generates each image when forced or when the spec helper says it needs specification.
		/// The return value tells CreateImages whether any image was generated, even when
		/// GenerateImage returned early because the model has no web target.
		/// </summary>
		private static bool SaveImages(Configuration c, Dictionary<string, string> folders, List<Theme> themes, List<DesignSystem> designSystems, List<Language> languages, IEnumerable<Image> images, bool forced, SpecificationListHelper specHelper)
		{
			bool thereAreImages = false;

			foreach (Image img in images)
			{
				if (forced || specHelper.IsSpecificationNeeded(img, default(GeneratorType), 1000, true))
				{
					thereAreImages = true;
					GenerateImage(img, folders, themes, designSystems, languages, c);
				}
			}

			return thereAreImages;
		}

		/// <summary>
		/// For each image, theme locations are written directly. Design-system descriptors are
		/// first grouped per design system under (language id, options path). They are then merged
		/// in topological order so that a design system inherits the locations of the ones it
		/// imports, and the merged result is what gets written.
		/// </summary>
		private static void WriteLists(IEnumerable<Image> images, SWComposition writers, List<Theme> themes, List<DesignSystem> designSystems, List<Language> languages)
		{
			using (new ScopedModelObjectCache())
			{
				// Computed once for all images because import relations do not depend on the
				// image.
				var themeDesignSystemsTopologicallySorted = GetTopologicallySorted(designSystems);
				foreach (Image image in images)
				{
					var optionAssignations = new Dictionary<int, Dictionary<(int, string), (Language, DesignSystem, string, ImageItemDescriptor)>>();
					foreach ((ImageItemDescriptor itemDesc, KBObject ds, Jalnora.Elderen.Common.Objects.Language language) in GetImageDescriptors(image, themes, designSystems, languages))
					{
						// An empty language or theme segment means the descriptor is not specific
						// to that language or style. Path.Combine then leaves the segment out; for
						// example, "" with "Theme1" gives "Theme1".
						string sigLanguage = (int)itemDesc.Language == language.Id ? Entity.GetSignificantName(language) : "";
						string sigTheme = itemDesc.Theme.Id == ds.Id ? (ds.QualifiedName).ToString() : "";
						Theme theme = ds as Theme;
						if (theme != null)
						{
							// Partial theme, no options
							writers.WriteLocation(language, theme, image, itemDesc, Path.Combine(sigLanguage, sigTheme));
						}
						else
						{
							var designSystem = ds as DesignSystem;
							if (designSystem != null)
							{
								var optionsPath = ImageItemDescriptor.GetOptionsPath(itemDesc.Options) ?? "";
								var rawPath = Path.Combine(sigLanguage, sigTheme, optionsPath);
								if (!optionAssignations.TryGetValue(designSystem.Id, out var assignation))
								{
									assignation = new Dictionary<(int, string), (Language, DesignSystem, string, ImageItemDescriptor)>();
									optionAssignations.Add(designSystem.Id, assignation);
								}
								// Add would throw on a repeated key, but GetImageDescriptors
								// yields at most one descriptor per options path for each design
								// system and language.
								assignation.Add((language.Id, optionsPath), (language, designSystem, rawPath, itemDesc));
							}
						}
					}

					// Merge rule: imported design systems are applied first, in import order, and
					// the current one's own entries last. An entry overwrites an existing key
					// unless its descriptor has theme id 0, so theme-independent entries never
					// replace more specific ones.
					foreach (var designSystemInTopologicalOrder in themeDesignSystemsTopologicallySorted)
					{
						var currentDesignSystem = designSystemInTopologicalOrder.ds;
						var importedDesignSystems = designSystemInTopologicalOrder.importedDesignSystems;
						Dictionary<(int, string), (Language, DesignSystem, string, ImageItemDescriptor)> resultingAssignation = new();
						foreach (var importedDesignSystem in importedDesignSystems)
						{
							if (optionAssignations.TryGetValue(importedDesignSystem.Id, out var importedAssignation))
							{
								foreach (var entry in importedAssignation)
								{
									if (resultingAssignation.ContainsKey(entry.Key))
									{
										if (entry.Value.Item4.Theme.Id == 0)
										{
											continue;
										}
									}
									resultingAssignation[entry.Key] = entry.Value;
								}
							}
						}
						if (optionAssignations.TryGetValue(currentDesignSystem.Id, out var currentAssignation))
						{
							foreach (var entry in currentAssignation)
							{
								if (resultingAssignation.ContainsKey(entry.Key))
								{
									if (entry.Value.Item4.Theme.Id == 0)
									{
										continue;
									}
								}
								resultingAssignation[entry.Key] = entry.Value;
							}
						}
						// Storing the merged set back lets design systems processed later inherit
						// everything this one inherited, which makes inheritance follow import
						// chains.
						optionAssignations[currentDesignSystem.Id] = resultingAssignation;

						foreach ((Language language, DesignSystem optionDesignSystem, string rawPath, ImageItemDescriptor itemDesc) in resultingAssignation.Values)
						{
							writers.WriteLocation(language, currentDesignSystem, optionDesignSystem, image, itemDesc, rawPath);
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets the design systems topologically sorted, to guarantee that the ones imported
		/// are put before the ones that import them. The images are assigned using this order.
		/// </summary>
		private static List<(DesignSystem ds, List<DesignSystem> importedDesignSystems)>
				GetTopologicallySorted(List<DesignSystem> designSystems)
		{
			// Kahn-style sort. Each node counts the imports that have not been emitted yet and
			// lists the ids that import it. Nodes without imports seed the queue, and emitting a
			// node decrements the count of every importer, which is queued when its count reaches
			// zero.
			var queue = new Queue<int>();
			var nodes = new Dictionary<int, GraphNode>();
			foreach (DesignSystem designSystem in designSystems) {
				var imports = designSystem.DesignStyles.ImportedDesignSystems.ToList();
				nodes.Add(designSystem.Id, new GraphNode
				{
					Imports = imports,
					RemainingImports = imports.Count,
					Exports = new List<int>(),
					DS = designSystem
				});
			}
			// Reverse edges are built once, and the Contains check keeps an importer id from being
			// listed twice for the same imported design system.
			foreach (var pair in nodes)
			{
				var currentId = pair.Key;
				var importedDesignSystems = pair.Value.Imports;
				if (importedDesignSystems.Count > 0)
				{
					foreach (var importedDesignSystem in importedDesignSystems)
					{
						var exportList = nodes[importedDesignSystem.Id].Exports;
						if (!exportList.Contains(currentId))
						{
							exportList.Add(currentId);
						}
					}
				}
				else
				{
					queue.Enqueue(currentId);
				}
			}
			var result = new List<(DesignSystem ds, List<DesignSystem> importedDesignSystems)>();
			// The outer loop repeats until every design system has been emitted. When the queue
			// empties early, the remaining nodes are waiting on a cycle.
			do {
				while (queue.Any())
				{
					var exportId = queue.Dequeue();
					var node = nodes[exportId];
					result.Add((node.DS, node.Imports));
					foreach (var id in node.Exports)
					{
						var importing = nodes[id];
						importing.RemainingImports -= 1;
						if (importing.RemainingImports == 0)
						{
							queue.Enqueue(id);
						}
					}
				}
				// Zeroes the count of the first node still waiting and queues it, which breaks the
				// cycle; that node is emitted before some of its imports, so it does not inherit
				// their merged entries.
				if (result.Count < designSystems.Count)
				{
					// Resolving circular dependencies by resolving manually
					var circularNode = nodes.First(pair => pair.Value.RemainingImports > 0);
					circularNode.Value.RemainingImports = 0;
					queue.Enqueue(circularNode.Key);
				}
			} while (result.Count < designSystems.Count);
			return result;
		}

		/// <summary>
		/// Graph node for GetTopologicallySorted. RemainingImports is decremented as imported nodes
		/// are emitted, and Exports holds the ids of the design systems that import this one.
		/// </summary>
		private class GraphNode
		{
			// Those must be modified during the algorithm.
			public int RemainingImports;
			public List<DesignSystem> Imports;
			public List<int> Exports;
			// Real node
			public DesignSystem DS;
		}

		/// <summary>
		/// Writes every descriptor of one image into the folder registered for its language, style
		/// and options. It does nothing when the model has no web target. The image's entity date
		/// is saved even when no folder matched.
		/// </summary>
		private static void GenerateImage(Image img, Dictionary<string, string> folders, List<Theme> themes, List<DesignSystem> designSystems, List<Language> languages, Configuration c)
		{
			if (!c.Web)
			{
				return;
			}

			// A single null entry stands for "any language" or "any theme", so independent images
			// go through the loop exactly once. Theme-independent images skip design systems
			// entirely.
			IEnumerable<Language> imageLanguages =
				img.LanguageDependant ? languages : new Language[] { null };

			IEnumerable<Theme> imageThemes = img.ThemeDependant ? themes : new Theme[] { null };
			IEnumerable<DesignSystem> imageDSs = img.ThemeDependant ? designSystems : Enumerable.Empty<DesignSystem>();

			// Shared across all descriptors of this image, so a target path reached by several
			// descriptors is written only once.
			HashSet<string> savedPaths = new HashSet<string>();
			
			foreach (var imageDescriptorTuple in GetImageDescriptors(img, imageThemes, imageDSs, imageLanguages))
			{
				var (itemDesc, ds, language) = imageDescriptorTuple;
				// A key is kept only when the descriptor really belongs to that theme or design
				// system, or to that language. Otherwise it becomes null and the image goes to the
				// more generic folder.
				var themeDSKey = (int)itemDesc.Theme == ds?.Id ? ds.Key : null;
				var langKey = (int)itemDesc.Language == language?.Id ? language.Key : null;
				string optionsPath = null;
				if (themeDSKey?.Type == ObjClass.DesignSystem)
				{
					optionsPath = ImageItemDescriptor.GetOptionsPath(itemDesc.Options);
				}

				// Descriptors whose key has no registered folder are skipped without any message.
				if (folders.TryGetValue(GetDirectoryKey(langKey, themeDSKey, optionsPath), out var folder))
				{
					if (!Directory.Exists(folder))
					{
						Directory.CreateDirectory(folder);
					}

					SaveImageToFile(img, folder, savedPaths, itemDesc, themeDSKey, langKey);
				}
			}

			img.SaveModelEntityDate(1000, 0, DateTime.UtcNow);
		}

		/// <summary>
		/// Lazily yields, for each language, at most one descriptor per theme and one descriptor
		/// per options path for each design system. For an options path, the descriptor with an
		/// empty density wins; otherwise the last "_1x" seen; otherwise the last descriptor with
		/// another density.
		/// </summary>
		private static IEnumerable<(ImageItemDescriptor desc, KBObject ds, Language language)> GetImageDescriptors(
															Image img,
															IEnumerable<Theme> themes,
															IEnumerable<DesignSystem> designSystems,
															IEnumerable<Language> languages)
		{
			foreach (Language lang in languages)
			{
				foreach (Theme theme in themes)
				{
					ImageItemDescriptor descriptor = img.GetDescriptorImageFor(img.ThemeDependant ? theme.Key : null,
																									img.LanguageDependant ? lang.Key : null);

					if (descriptor != null)
						yield return (descriptor, theme, lang);
				}

				foreach (DesignSystem designSystem in designSystems)
				{
					// The ContainsKey check looks only at descByOption, so later "_1x" or
					// other-density descriptors overwrite earlier ones in their dictionaries.
					Dictionary<string, ImageItemDescriptor> descByOption = new();
					Dictionary<string, ImageItemDescriptor> defaultDensity = new();
					Dictionary<string, ImageItemDescriptor> x1 = new();
					foreach (ImageItemDescriptor descriptor in img.GetDescriptorImagesFor(img.ThemeDependant ? designSystem.Key : null,
																		   img.LanguageDependant ? lang.Key : null))
					{
						string options = ImageItemDescriptor.GetOptionsPath(descriptor.Options) ?? String.Empty;
						if (!descByOption.ContainsKey(options))
						{
							switch (descriptor.Density)
							{
								case "":
									descByOption[options] = descriptor;
									break;
								case "_1x":
									defaultDensity[options] = descriptor;
									break;
								default:
									x1[options] = descriptor;
									break;
							}
						}
					}
					// Fallbacks are applied in priority order: "_1x" entries first, then other
					// densities, and each only fills options that still have no descriptor.
					foreach (var someX1 in defaultDensity)
					{
						if (!descByOption.ContainsKey(someX1.Key))
						{
							descByOption[someX1.Key] = someX1.Value;
						}
					}
					foreach (var someX1 in x1)
					{
						if (!descByOption.ContainsKey(someX1.Key))
						{
							descByOption[someX1.Key] = someX1.Value;
						}
					}

					foreach (var option in descByOption)
					{
						yield return (option.Value, designSystem, lang);
					}
				}
			}
		} // method GetImageDescriptors

		/// <summary>
		/// For each language, message files are rebuilt when the spec helper asks for it or when
		/// any enabled output file is missing or older than generators_translations.ari in the KB
		/// location. The method always returns true.
		/// </summary>
		private static bool CreateMessages(Configuration c, MsgComposition msgwriters, IEnumerable<Language> languages, SpecificationListHelper specHelper)
		{
			GeneratorType targetGeneratorType = c.BeldeLia.Generator.GeneratorType;

			DateTime dstLastWrite = File.GetLastWriteTime(Path.Combine(c.Model.KB.Location,
				"generators_translations.ari"));

			string translated = null, message = null;

			foreach (Language language in languages)
			{
				string lang = Entity.GetSignificantName(language);

				// The resFileName values are used only for these freshness checks; the writers
				// build their own paths.
				bool create = specHelper.IsSpecificationNeeded(language, targetGeneratorType, 1000, true);

				string resFileName;
				if (c.MessagesYaml)
				{
					resFileName = YamlMessageStreamWriter.FileName(c.WebPath, LangMessageInfo.GetLanguageCode(lang));
					create = create || !File.Exists(resFileName) || (dstLastWrite > File.GetLastWriteTime(resFileName));
				}
				if (c.MessagesTxt)
				{
					if (c.Win)
					{
						resFileName =
							TextMessageStreamWriter.FileName(c.WinMsgLangPath, LangMessageInfo.GetLanguageCode(lang));
						create = create || !File.Exists(resFileName) ||
								 (dstLastWrite > File.GetLastWriteTime(resFileName));
					}
					if (c.Web)
					{
						resFileName =
							TextMessageStreamWriter.FileName(c.WebMsgLangPath, LangMessageInfo.GetLanguageCode(lang));
						create = create || !File.Exists(resFileName) ||
								 (dstLastWrite > File.GetLastWriteTime(resFileName));
					}
				}
				if (c.MessagesJs)
				{
					resFileName = JsMessageStreamWriter.FileName(c.WebPath, LangMessageInfo.GetLanguageCode(lang));
					create = create || !File.Exists(resFileName) ||
							 (dstLastWrite > File.GetLastWriteTime(resFileName));
				}

				// All enabled writers for the language are created first, so each translated
				// message is written to all of them in one pass.
				if (create)
				{
					int i = 1;
					if (c.MessagesYaml)
					{
						MsgComposition.CreateYamlMessage(msgwriters, c.WebPath, LangMessageInfo.GetLanguageCode(lang));
					}
					if (c.MessagesTxt)
					{
						if (c.Win)
						{
							MsgComposition.CreateTextMessage(msgwriters, c.WinMsgLangPath,
								LangMessageInfo.GetLanguageCode(lang), c.ReplaceQuotedParms, c.EscapeSpecialChars, (int) targetGeneratorType);
						}
						if (c.Web)
						{
							MsgComposition.CreateTextMessage(msgwriters, c.WebMsgLangPath,
								LangMessageInfo.GetLanguageCode(lang), c.ReplaceQuotedParms, c.EscapeSpecialChars, (int)targetGeneratorType);
						}
					}
					if (c.MessagesJs)
					{
						MsgComposition.CreateJsMessage(msgwriters, c.WebJsMsgLangPath,
							LangMessageInfo.GetLanguageCode(lang));
					}

					// Translations are read by increasing index starting at 1 until
					// GetNextTranslated returns 0. The translation cache for the language is reset
					// first so the values read are current.
					if (msgwriters.Count > 0)
					{
						TranslationCache.ResetLanguage(language.Id);

						int colId = LangMessageInfo.GetNextTranslated(c.Model.Id, language.Id, i, ref message, ref translated);

						i = i + 1;
						while (colId != 0)
						{
							msgwriters.WriteMessage(message, translated);
							colId = LangMessageInfo.GetNextTranslated(c.Model.Id, language.Id, i, ref message,
								ref translated);
							i = i + 1;
						}
						msgwriters.Close();
					}

					msgwriters.Clear();
					((Entity) language).SaveModelEntityDate(1000, 0, DateTime.UtcNow);
				}
			}

			return true;
		}

		/// <summary>
		/// Creates the folder when it is missing, which forces regeneration, and registers the path
		/// under the key, replacing any earlier path with the same key. Otherwise the incoming
		/// forced value is returned unchanged.
		/// </summary>
		private static bool AddResourceDirectory(string path, IDictionary<string, string> folders, string key, bool forced)
		{
			if (!Directory.Exists(path)) {
				Directory.CreateDirectory(path);
				forced = true;
			}
			folders[key] = path;
			return forced;
		}

		/// <summary>
		/// Memoizes the answer per style Guid. Only the first call's file name is checked, and the
		/// answer is true when that file is missing or the style needs specification.
		/// </summary>
		private static bool NeedGenerate(KBObject styleObj, string fileName, IDictionary<Guid, bool> styleGenerationNeeded, SpecificationListHelper specHelper)
		{
			if (!styleGenerationNeeded.TryGetValue(styleObj.Guid, out var result)) {
				result = !File.Exists(fileName) ||
				specHelper.IsSpecificationNeeded(styleObj, default(GeneratorType), 1000, true);
				styleGenerationNeeded.Add(styleObj.Guid, result);
			}

			return result;
		}
		
		/// <summary>
		/// Saves the default descriptor without a density suffix and then every other density with
		/// the same options. It skips missing or external images and any target path already in
		/// savedPaths.
		/// </summary>
		private static void SaveImageToFile(Image img, string folder, HashSet<string> savedPaths, ImageItemDescriptor defaultItemDesc, EntityKey themeDSKey, EntityKey langKey)
		{
			// The file name is the image's qualified name, then the density suffix, then the
			// source extension. An empty density gives the default file.
			void saveImageItemToFile(ImageItemDescriptor itemDesc, string density) {
				SingleImage image = img.GetItem(itemDesc)?.Image;
				if (image == null || image.IsExternal)
					return;

				string filePath =
					img.QualifiedNameString + density + Jalnora.Common.Helpers.IO.FileHelper.GetExtension(image.Name);
				string target = Path.Combine(folder, filePath);

				if (!savedPaths.Add(target))
				{
					return;
				}

				// Nine-patch images produce two files. A source that is already a nine-patch is
				// saved under the ".9" name and also saved without its border as the plain file;
				// any other source is saved as the plain file and also saved with an added border
				// under the ".9" name.
				if (SDHelper.UseNinePatch(image))
				{
					string ninePatchName = img.QualifiedNameString + ".9" + density + Jalnora.Common.Helpers.IO.FileHelper.GetExtension(image.Name);

					string ninePatch = Path.Combine(folder, ninePatchName);

					if (SingleImageNinePatchReadonlyResolver.IsNinePatchFile(image.Source))
					{
						image.SaveToFile(ninePatch, img.Timestamp);
						SDHelper.RemoveNinePatchBorderAndSave(image, target, img.Timestamp);
					}
					else
					{
						image.SaveToFile(target, img.Timestamp);
						SDHelper.AddNinePatchBorderAndSave(image, ninePatch, img.Timestamp);
					}
				}
				else
				{
					image.SaveToFile(target, img.Timestamp);
				}
			}

			// Saving default density image, it must exist
			saveImageItemToFile(defaultItemDesc, "");

			// Saving different density images, if any
			foreach (ImageItemDescriptor item in GetOtherDensityList(img, defaultItemDesc, themeDSKey, langKey))
			{
				/*  1_5x(Android) --> _1_5x(iOS)
						2x(Android)   --> _2x(iOS)
						3x(Android)   --> _3x(iOS)
						4x(Android)   --> _4x(iOS)
						x1(iOS)       --> -x1(Android)
				*/
				string density = item.Density.Replace('_', '-').Replace('.', '_');
				// The density suffix is built by first replacing underscores with hyphens and then
				// dots with underscores; "_1x" gives "-1x" and "1.5x" gives "1_5x". Doing the
				// replacements in the other order would turn "1.5x" into "1-5x".
				saveImageItemToFile(item, density);
			}
		}

		/// <summary>
		/// Rebuilds the style and language keys from the descriptor itself: a theme id of 0 or a
		/// language id of 0 becomes null, and the style type is parsed from the descriptor's
		/// ThemeType string.
		/// </summary>
		public static IEnumerable<ImageItemDescriptor> GetOtherDensityList(Image image, ImageItemDescriptor item)
		{
			var themeKey = (int)item.Theme == 0 ? null : new EntityKey(new Guid(item.ThemeType), (int)item.Theme);
			var langKey = (int)item.Language == 0 ? null : EntityKey.CreateKey<Language>((int)item.Language);
			return GetOtherDensityList(image, item, themeKey, langKey);
		}

		/// <summary>
		/// Returns the descriptors for the same style and language whose options equal the item's
		/// and whose density differs from it.
		/// </summary>
		private static IEnumerable<ImageItemDescriptor> GetOtherDensityList(Image image, ImageItemDescriptor item, EntityKey themeDSKey, EntityKey langKey)
		{
			return image.GetDescriptorImagesFor(themeDSKey, langKey)
				.Where(x => ImageItemDescriptor.OptionsAreEqual(x.Options, item.Options) && x.Density != item.Density);
		}

		/// <summary>
		/// Key of the root web resources folder, built from empty entity keys.
		/// </summary>
		private static string GetDirectoryKey()
		{
			return GetDirectoryKey(EntityKey.Empty, EntityKey.Empty, null);
		}

		private static string GetDirectoryKey(Theme theme)
		{
			return GetDirectoryKey(null, theme, null, null);
		}

		private static string GetDirectoryKey(DesignSystem designSystem)
		{
			return GetDirectoryKey(null, null, designSystem, null);
		}

		private static string GetDirectoryKey(DesignSystem designSystem, string option)
		{
			return GetDirectoryKey(null, null, designSystem, option);
		}

		/// <summary>
		/// A theme takes precedence over a design system when both are given; with neither, the key
		/// has no style part.
		/// </summary>
		private static string GetDirectoryKey(Language lang, Theme theme = null, DesignSystem designSystem = null, string option = null)
		{
			EntityKey styleKey = null;
			if (theme != null)
			{
				styleKey = theme.Key;
			}
			else if (designSystem != null)
			{
				styleKey = designSystem.Key;
			}

			return GetDirectoryKey(lang?.Key, styleKey, option);
		}

		/// <summary>
		/// Key format is "languageId,styleType,styleId,option", with 0 for missing parts. The style
		/// type is its Guid in "N" format (32 hex digits, no hyphens). For example, language 2 with
		/// no style and no option gives "2,0,0,".
		/// </summary>
		private static string GetDirectoryKey(EntityKey langKey, EntityKey styleKey, string option)
		{
			// An empty type Guid is written as "0" so it matches the "0" used when there is no
			// style key.
			string styleType = styleKey?.Type.ToString("N") ?? "0";
			if (styleType == Guid.Empty.ToString("N"))
			{
				// Generic styles are DS (singular), as is ThemeForWeb and the DesignSystem singleton.
				styleType = "0";
			}

			return $"{langKey?.Id ?? 0},{styleType},{styleKey?.Id ?? 0},{option ?? string.Empty}";
		}
		
		/// <summary>
		/// Live view of the externally registered generators, not a copy.
		/// </summary>
		public IEnumerable<IExternalGenerator> Generators => m_ExternalGenerators;

		/// <summary>
		/// A deprecated definition is rejected before any type is loaded. Loaded types are cached
		/// per key, but every call creates a new generator instance through a constructor that
		/// takes this service and the id. A type that does not implement IGenerator raises
		/// GxException.
		/// </summary>
		private IGenerator GetGenerator(int genId)
		{
			String key = GENERATOR_KEY_PREFIX + genId;
			ModelSelectorDefinition d = ModelDefinitionsManager.GetGeneratorDefinition(genId);
			if (d.Deprecated) throw new GxException($"Generator '{d.FriendlyName}' is deprecated, please create a new environment with a valid generator");
			else
			{
				if (!m_Generators.TryGetValue(key, out Type type))
				{
					type = LoadGenerator(key);
					m_Generators[key] = type;
				}

				if (Activator.CreateInstance(type, this, genId) is IGenerator generator)
				{
					return generator;
				}
				else
				{
					throw new GxException($"Generator object '{type}' is invalid");
				}
			}
		}

		/// <summary>
		/// Reads the assembly path for the key from appSettings in the product configuration file
		/// under the startup path, loading that section only on first use. A missing entry raises
		/// UnsupportedGeneratorException. The type is then looked up in that assembly by the
		/// generator attribute and IGenerator interface.
		/// </summary>
		private Type LoadGenerator(string key)
		{
			if (m_ConfigAppSettingsSection == null)
			{
				FileConfigurationSource fileConfigurationSource = new FileConfigurationSource(
					Path.Combine(PathHelper.StartupPath, ProductVersionHelper.Info.ConfigFileName));
				m_ConfigAppSettingsSection =
					(AppSettingsSection)fileConfigurationSource.GetSection("appSettings");
			}

			string assemblyString = m_ConfigAppSettingsSection?.Settings?[key]?.Value;
			if (assemblyString == null)
			{
				throw new UnsupportedGeneratorException($"'{key}' not found in configuration file", key);
			}

			return AssemblyTypeFinder.GetAssemblyType<GxGeneratorAttribute, IGenerator>(Path.Combine(PathHelper.StartupPath, assemblyString));
		}

		/// <summary>
		/// Notifies every generator type loaded so far that the knowledge base is closing. Each
		/// notification goes to a new instance created by GetGenerator, and errors are logged per
		/// generator so the others are still notified.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/BeforeCloseKB")]
		[EventSubscription("event://KnowledgeBase/BeforeCloseKB_InternalGenerator")]
		private void OnBeforeCloseKB(object sender, KBEventArgs args)
		{
			foreach (string key in m_Generators.Keys)
			{
				// Recovers the numeric id from a key such as "Generator:15" by dropping the
				// prefix.
				int id = int.Parse(key.Substring(GENERATOR_KEY_PREFIX.Length));

				try
				{
					GetGenerator(id).ClosingKB(args.KB);
				}
				catch (Exception x)
				{
					ExceptionManager.LogException(x);
				}
			}
		}

		/// <summary>
		/// Appends without checking for duplicates, so registering the same generator twice lists
		/// it twice.
		/// </summary>
		public void RegisterGenerator(IExternalGenerator generator)
		{
			m_ExternalGenerators.Add(generator);
		}
	}
}
