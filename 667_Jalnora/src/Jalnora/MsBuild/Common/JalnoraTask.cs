using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Reflection;
using System.Security;
using System.Globalization;
using System.ComponentModel;
using System.Threading;

using Microsoft.Win32;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.SharedMemory;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Assemblies;
using Jalnora.Common.Helpers.Mapping;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Events;

using Elderen.Win.UserInterface;
using Jalnora.MsBuild.Common.Resources;

using Jalnora.Core;

namespace Jalnora.MsBuild.Common
{
	/// <summary>
	/// Base class that all Jalnora MsBuild tasks should inherit from.
	/// </summary>
	public abstract class JalnoraTask: Task
	{

		#region Private Constants
		//---------------------------------------------------------------------
		//   ATTENTION: if you add/remove members to any of these constants, PLEASE
		//              update ALL associated methods. Also, it's appreciate
		//              if you update the documentation to reflect any changes.
		//---------------------------------------------------------------------
		private const string REDIRECT_IPC_KEY = "RedirectIPC";
		private const string INPROCBAG = "TaskInprocBag";
		#endregion

		#region Singleton/Static Fields
		//---------------------------------------------------------------------
		//   ATTENTION: if you add/remove members to any of these constants, PLEASE
		//              update ALL associated methods. Also, it's appreciate
		//              if you update the documentation to reflect any changes.
		//---------------------------------------------------------------------
		protected static readonly object m_lockObject = new object();
		/// <summary>
		/// The static fields are shared by every task instance in the process, so output
		/// subscriptions and opened KBs carry over from one task to the next.
		/// </summary>
		private static KnowledgeBase m_LastOpenedKB;
		private static readonly Dictionary<string, KnowledgeBase> m_OpenedKBs = new Dictionary<string, KnowledgeBase>();
		private static IOutputTarget m_OutputTarget;
		private static IMultipleOutputTarget m_multiXmlOutput;
		/// <summary>
		/// This string capture belongs to each instance and is only subscribed when CaptureOutput
		/// is set.
		/// </summary>
		private StringMultipleOutputService m_stringOutput = new StringMultipleOutputService();
		private static bool m_OutputSuscriptionDone;
        private static MultiToOneOutputTarget m_MultiToOneOutputTarget;
		private bool m_TaskOutputSuscriptionDone;
		private static string m_OutputXmlFile = "";
		#endregion

		#region Variables

		private KnowledgeBase m_KB;
		private string m_OutputType;

		private static string m_DefaultOutputType;
		private bool m_WriteElapsedTime;
		#endregion

		static JalnoraTask()
		{
			// The static constructor runs once per AppDomain, before the first task is used. It
			// sets the exception configuration, starts the business layer and installs the resolve
			// hook.
			ExceptionManager.ConfigurationFile = Path.Combine(AssemblyHelper.GetAssemblyDirectory(), "MsBuild.exe.config");
			InfoHelper.SetAssemblyInfo();
			Jalnora.Core.Connector.StartBL();
			AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
			// Only the thread that first touches the type gets its UI culture aligned with the
			// current culture.
			Thread.CurrentThread.CurrentUICulture = CultureInfo.CurrentCulture;
		}

		#region self-maintained mapping between KnowledgeBase instances and their string path
		private static readonly TwoWayMapping<string, KnowledgeBase> Kbs = new TwoWayMapping<string, KnowledgeBase>();
		#endregion
		
		#region Public Properties

		public bool RedirectIPC
		{
			get
			{
				IDictionary<string, object> bag = InProcessBag.GetBag(INPROCBAG);
				return bag.ContainsKey(REDIRECT_IPC_KEY) && (bool) bag[REDIRECT_IPC_KEY];
			}
			set { InProcessBag.GetBag(INPROCBAG)[REDIRECT_IPC_KEY] = value; }
		}
		
		/// <summary>
		/// Knowledge base that will be opened for the task.
		/// </summary>
		public KnowledgeBase KB
		{
			get
			{
				if (!String.IsNullOrEmpty(m_KBHandle))
				{
					// When a handle is set, the KB is looked up from it each time. If nothing is
					// mapped to the handle, m_KB comes back null and the last opened KB is used
					// instead.
					Kbs.GetKey2FromKey1(m_KBHandle, out m_KB);
				}
				return m_KB == null ? m_LastOpenedKB : m_KB;
			}
			set
			{
				m_KB = value;
				if (Kbs.ContainsKey2(value))
				{
					return;
				}
				// The setter dereferences value, so assigning null throws if null was never
				// mapped.
				Kbs.Add(m_KB.Location, m_KB);
			}
		}

		protected KBModel GetModel(int modelId)
		{
			// Model id 0 means the design model's target model, or the design model when there is
			// no target.
			return (modelId == 0) ? KB.DesignModel.Environment.TargetModel ?? KB.DesignModel : KB.Models.Get(EntityKey.CreateKey<KBModel>(modelId));
		}

		protected KBModel GetModel(string environmentName)
		{
			return (!string.IsNullOrEmpty(environmentName)) ? KB.Models.Get(environmentName) : null;
		}

		private string m_KBHandle;

		/// <summary>
		/// Handle (location) of the knowledge base used by the task.
		/// </summary>
		[Output]
		public string KBHandle
		{
			get 
			{ 
				// Reading the handle replaces it with the current KB's location whenever a KB
				// resolves.
				if (KB!=null)
				{
					m_KBHandle = KB.Location;
				}
				return m_KBHandle;
			}
			set
			{
				m_KBHandle = value;
				if (Kbs.ContainsKey1(value))
				{
					return;
				}
				// The handle is mapped only if a KB already resolves, and the mapping comes from
				// the current KB rather than a lookup.
				if (KB != null)
				{
					Kbs.Add(value, KB);
				}
			}
		}

		public string Output
		{
			get { return m_OutputType ?? m_DefaultOutputType; }
			// Setting Output also changes the process-wide default, which later tasks use when
			// they do not set Output.
			set { m_DefaultOutputType = m_OutputType = value; }
		}
		
		public bool EventsSuspended
		{
			get { return EventsService.Events.EventsSuspended; }
			set { EventsService.Events.EventsSuspended = value; }
		}

		public string StateGuid
		{
			get { return KBStateManager.StateGuid.ToString(); }
			set { KBStateManager.StateGuid = new Guid(value); }
		}

		private IOutputTarget CreateOutputTarget(TaskLoggingHelper log)
		{
			if (Output == "IDE")
			{
				return new IdeOutputService(log);
			}
			if (OutputServiceFactory != null)
				return OutputServiceFactory.Create();
			return new NormalOutputService(log);
		}

		public static IOutputServiceFactory OutputServiceFactory = null;
		
		/// <summary>
		/// Name of the XML file to which the output will be written.
		/// </summary>
		public string XmlOutputFile
		{
			get { return m_OutputXmlFile; }
			set
			{
				// A new XML file replaces the old listener. The old writer is not disposed here,
				// so its file stays open until the process ends.
				if (m_OutputSuscriptionDone && m_multiXmlOutput != null)
				{
					CommonServices.Output.RemoveListener(m_multiXmlOutput);
				}
				m_OutputXmlFile = value;
				// The file path is relative to the project file, so BuildEngine must be assigned
				// before this setter runs.
				string Archivo = Path.Combine(Path.GetDirectoryName(BuildEngine.ProjectFileOfTaskNode), XmlOutputFile);
                IOutputTarget rawSingle;
                // Splitting depends on the shared "DAEMON" bag, so SplitXml must be set before
                // XmlOutputFile to take effect.
                if (!DoSplitXml)
                {
                    rawSingle = new XmlOutputService(Archivo);
                }
                else
                {
                    rawSingle = new XmlOutputServiceEx(Archivo);
                }
				
					((IOutputTargetTimeable)rawSingle).WriteElapsedTime = WriteElapsedTime;
				
				m_multiXmlOutput = new MultiToOneOutputTarget(rawSingle);
				
				// The listener is added here only if output is already subscribed. Otherwise
				// OutputSubscribe adds it.
				if (m_OutputSuscriptionDone)
				{
					CommonServices.Output.AddListener(m_multiXmlOutput);
				}
			}
		}

		public bool CloseXmlOutputOnCompletion
		{
			get; set;
		}
		
		/// <summary>
		/// recupera el valor de la propiedad SplitXml la cual define si se genera
		/// un archivo xml por objeto generado o bien solo uno.
		/// </summary>
		private bool DoSplitXml
		{
			get
			{
                IDictionary<string, object> InprocBag = InProcessBag.GetBag("DAEMON");
				return InprocBag.ContainsKey("SplitXml") && ((bool)InprocBag["SplitXml"] );
			}
		}

		public bool SplitXml
		{
			set 
			{
                IDictionary<string, object> InprocBag = InProcessBag.GetBag("DAEMON");
                InprocBag["SplitXml"] = value;
            }
		}

		public bool ConcurrentGeneration
		{
			set 
			{
                IDictionary<string, object> InprocBag = InProcessBag.GetBag("DAEMON");
                InprocBag["ConcurrentGeneration"] = value;
            }
		}

		public string Options
		{
			set 
			{
                // The value is a list of name=value pairs separated by semicolons. Entries without
                // exactly one "=" are skipped, and later duplicates overwrite earlier ones.
                // "a=1;b;c=x=y" stores only a.
                string[] SplitOptions = value.Split(';');
				foreach(string option in SplitOptions)
				{
                    string[] OptionPair = option.Split('=');
					if (OptionPair.Length == 2)
					{
						string Name = OptionPair[0].Trim();
						string Value = OptionPair[1].Trim();
						// Values are stored as strings, unlike the boolean flags the setters above
						// store in the same bag.
						IDictionary<string, object> InprocBag = InProcessBag.GetBag("DAEMON");
						if (InprocBag.ContainsKey(Name))
						{
							InprocBag.Remove(Name);
						}
						InprocBag.Add(Name, Value);
					}
				}
            }
		}

		#endregion Public Properties

		#region Protected Properties

		/// <summary>
		/// Last knowledge base that was opened by the object. Use this if the KB property didn't work
		/// for you.
		/// </summary>
		public KnowledgeBase LastOpenedKB
		{
			get { return m_LastOpenedKB; }
			protected set { m_LastOpenedKB = value; }
		}

		protected Dictionary<string, KnowledgeBase> OpenedKBs
		{
			get { return m_OpenedKBs; }
		}
		
		public bool CaptureOutput
		{
			get;
			set;
		}

		[Output]
		public string TaskOutput
		{
			get
			{
				return m_stringOutput.Output;
			}
		}
		#endregion Protected Properties

		#region Public Methods

		public void OutputSubscribe()
		{
			if(CaptureOutput)
				CommonServices.Output.AddListener(m_stringOutput);

			// The first task to subscribe creates the shared output chain. Later tasks push their
			// own target onto it, and OutputUnsubscribe pops it.
			if (! m_OutputSuscriptionDone)
			{
				m_OutputTarget = CreateOutputTarget(this.Log);
			    if (m_MultiToOneOutputTarget == null)
			    {
			        m_MultiToOneOutputTarget = new MultiToOneOutputTarget(m_OutputTarget);
			    }
			    else
			    {
			        m_MultiToOneOutputTarget.PushOutputTarget(m_OutputTarget);
			    }

			    CommonServices.Output.AddListener((IMultipleOutputTarget)m_MultiToOneOutputTarget);
				if (m_multiXmlOutput != null)
				{
					CommonServices.Output.AddListener(m_multiXmlOutput);
				}
				m_OutputSuscriptionDone = true;
				m_TaskOutputSuscriptionDone = true;
			}
			else if (!m_TaskOutputSuscriptionDone)
			{
				m_TaskOutputSuscriptionDone = true;
                m_MultiToOneOutputTarget.PushOutputTarget(CreateOutputTarget(this.Log));
			}
		}

		public void OutputUnsubscribe()
		{
			if(CaptureOutput)
				CommonServices.Output.RemoveListener(m_stringOutput);

			// Only a task that subscribed pops a target, which keeps pushes and pops balanced.
			if (m_TaskOutputSuscriptionDone)
			{
				m_TaskOutputSuscriptionDone = false;
                m_MultiToOneOutputTarget.PopOutputTarget();
                if (CloseXmlOutputOnCompletion)
				{
					CommonServices.Output.RemoveListener(m_multiXmlOutput);
					(m_multiXmlOutput.GetOutput(String.Empty) as IDisposable)?.Dispose();
					m_multiXmlOutput = null;
					m_OutputSuscriptionDone = false;
				}
			}
		}
		
		public bool IsOutputForIDE
		{
			get
			{
				return m_OutputTarget is IdeOutputService;
			}
		}

		// Para escribir o no el elapsedTime
		public bool WriteElapsedTime
		{
			get { return m_WriteElapsedTime; }
			set 
            { 
                m_WriteElapsedTime = value;
                //En el caso de salida "File", la propiedad m_multiXmlOutput es asignada en XmlOutputFile.set
                //y el valor de WriteElapsedTime es utilizado en el momento de asignarla.
                //Se utiliza el siguiente setter para que el cambio del valor de WriteElapsedTime funcione
                //en todos los tipos de salida y no solamente en el "File".
                if (m_multiXmlOutput != null)
                {
                    IOutputTarget outputTarget = m_multiXmlOutput.GetOutput(String.Empty);

                    if (outputTarget != null)
                    {
                        if (outputTarget is XmlOutputService)
                        {
                            (outputTarget as XmlOutputService).WriteElapsedTime = value;
                        }
                        else if (outputTarget is XmlOutputServiceEx)
                        {
                            (outputTarget as XmlOutputServiceEx).WriteElapsedTime = value;
                        }
                    }
                }
			}
		}

		private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
            return null;
		}

		protected static string ResolveFilePath(string filename)
		{
			return PathHelper.SafeGetFullPath(filename);
		}

		protected static bool SetPropertyValueFromString(PropertiesObject properties, string name, string value)
		{
			return SetPropertyValueFromString(properties, null, name, value);
		}

		protected static bool SetPropertyValueFromString(PropertiesObject properties, string formatPropertyStatusMessage, string name, string value)
		{
			bool ret = false;

			PropertyDescriptor pd = GetPropertyDescriptor(properties, name);
			if (pd != null)
			{
				TypeDescriptorContext context = new TypeDescriptorContext(pd, properties);
				// The string is converted with the invariant culture. Null or empty strings are
				// accepted even when the conversion gives null, and property specs must also pass
				// their own value check.
				if (pd.Converter != null && pd.Converter.CanConvertFrom(context, typeof(string)))
				{
					object actualValue = (value == null) ? null : pd.Converter.ConvertFrom(context, CultureInfo.InvariantCulture, value);
					if ((String.IsNullOrEmpty(value) || actualValue != null) &&
					    (!(pd is PropertyManager.PropertySpecDescriptor) || ((PropertyManager.PropertySpecDescriptor)pd).IsValidValue(actualValue)))
					{
						pd.SetValue(properties, actualValue);
						PrintPropertyStatusMessage(pd, formatPropertyStatusMessage, name, value);
						ret = true;
					}
					else
						CommonServices.Output.AddErrorLine(Messages.FormatInvalidValueProperty(value, name));
				}
				else
					CommonServices.Output.AddErrorLine(Messages.FormatInvalidValueProperty(value, name));
			}
			return ret;
		}

		protected static bool GetPropertyValueToString(PropertiesObject properties, string name, out string value)
		{
			return GetPropertyValueToString(properties, null, name, out value);
		}

		protected static bool GetPropertyValueToString(PropertiesObject properties, string formatPropertyStatusMessage, string name, out string value)
		{
			bool ret = false;
			value = null;

			PropertyDescriptor pd = GetPropertyDescriptor(properties, name);
			if (pd != null)
			{
				try
				{
					// Read failures are reported as errors and give false, not an exception.
					value = properties.GetPropertyValueString(pd.Name);
					PrintPropertyStatusMessage(pd, formatPropertyStatusMessage, name, value);
					ret = true;
				}
				catch (Exception ex)
				{
					CommonServices.Output.AddErrorLine(Messages.FormatCannotReadPropertyValue(name), ex);
					ret = false;
				}
			}
			return ret;
		}

		protected static bool ResetPropertyValue(PropertiesObject properties, string name)
		{
			return ResetPropertyValue(properties, null, name);
		}

		protected static bool ResetPropertyValue(PropertiesObject properties, string formatPropertyStatusMessage, string name)
		{
			PropertyDescriptor pd = GetPropertyDescriptor(properties, name);
			if (pd == null)
			{
				return false;
			}
			else
			{
				pd.ResetValue(properties);
				if (!String.IsNullOrEmpty(formatPropertyStatusMessage))
				{
					CommonServices.Output.AddLine(string.Format(formatPropertyStatusMessage, name));
				}
				return true;
			}
		}

		private static PropertyDescriptor GetPropertyDescriptor(PropertiesObject properties, string name)
		{
			try
			{
				// The name is tried first as a property name and then as a display name. A missing
				// or non-applicable property is reported as an error and gives null.
				PropertyManager.PropertySpecDescriptor pd = (properties.GetPropertyDescriptor(name)) ?? properties.GetPropertyDescriptorByDisplayName(name);
				if (pd.IsApplicable)
				{
					return pd;
				}
			}
			catch
			{}
			CommonServices.Output.AddErrorLine(Messages.FormatPropertyDoesNotExist(name));
			return null;
		}

		private static void PrintPropertyStatusMessage(PropertyDescriptor pd, string formatPropertyStatusMessage, string name, string value)
		{
			if (!String.IsNullOrEmpty(formatPropertyStatusMessage))
			{
				// Password or secure values are printed as asterisks.
				bool valueIsPassword = pd.Attributes.Contains(IsPasswordAttribute.Instance) || pd.Attributes.Contains(IsSecureAttribute.Instance);
				CommonServices.Output.AddLine(string.Format(formatPropertyStatusMessage, name, valueIsPassword ? "*****" : value));
			}
		}

		/// <summary>
		/// Executes a task in the <see cref="JalnoraTask"/> fashion, which is as a call to
		/// <see cref="ITask.BuildEngine"/> and <see cref="ITask.Execute"/>.
		/// </summary>
		/// <param name="task">Task to be executed.</param>
		/// <returns>
		/// <c>true</c> if the task was executed successfully; otherwise, <c>false</c>.
		/// </returns>
		public bool ExecuteTask(ITask task)
		{
			// The child task shares this task's build engine, so its log goes to the same build.
			task.BuildEngine = this.BuildEngine;
			return task.Execute();
		}

		/// <summary>
		/// Like <see cref="ExecuteTask"/> but throw an exception on failure, which is something very
		/// usefull if we don't take care of the task result.
		/// </summary>
		/// <param name="task">Task to be executed.</param>
		/// <exception cref="Exception">
		/// Thrown when the task fails.
		/// </exception>
		public void SafeExecuteTask(ITask task)
		{
			if (!ExecuteTask(task))
			{
				throw new Exception(Messages.FormatExecuteTaskException(task.GetType().Name));
			}
		}

		/// <summary>
		/// Warns the user about usage of a deprecated property.
		/// </summary>
		/// <param name="deprecatedPropertyName">Name of the deprecated property.</param>
		/// <param name="alternativePropertyName">Name of an alternative property to use instead of the deprecated one, or <c>null</c> if no alternative is available.</param>
		protected void WarnAboutDeprecatedProperty(string deprecatedPropertyName, string alternativePropertyName)
		{
			string warning = Messages.FormatDeprecatedProperty(deprecatedPropertyName, this.GetType().Name);
			if (!String.IsNullOrEmpty(alternativePropertyName))
			{
				warning += " " + Messages.FormatUseAlternativeProperty(alternativePropertyName);
			}
			CommonServices.Output.AddWarningLine(warning);
		}
		
		#endregion
	}
}
