/*
 * Detects whether a knowledge base folder needs converting and from which source version, then
 * runs the conversion. The conversion is done by an object created from a type name at runtime and
 * given the registered converters. While it runs, its progress and interactive events are
 * forwarded to this service's own events.
 */
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Layers.Common;

namespace Jalnora.Packages.CalroRa.Services
{
	public class KBConversionService : AbstractService, IKBConversionService, IGxService
	{
		private readonly List<IKBConverter> m_Converters = new List<IKBConverter>();

		public override System.Guid Id
		{
			get
			{
				return CalroRaServicesGuid.SKBConversionService;
			}
		}

		/// <summary>
		/// Checks run in order: MODEL.DAT without KBVersion.xml means NeXus, even if
		/// knowledgebase.connection exists; otherwise a missing knowledgebase.connection means
		/// Yellow. fromVersion is left as NeXus when the method returns false.
		/// </summary>
		public bool NeedConversion(string location, out SourceKBVersion fromVersion)
		{
			fromVersion = SourceKBVersion.NeXus;
			if (!File.Exists(Path.Combine(location, "KBVersion.xml")) && File.Exists(Path.Combine(location, "MODEL.DAT")))
			{
				fromVersion = SourceKBVersion.NeXus;
				return true;
			}
			if (!File.Exists(Path.Combine(location, "knowledgebase.connection")))
			{
				fromVersion = SourceKBVersion.Yellow;
				return true;
			}
			return false;
		}

		public bool Convert(SourceKBVersion fromVersion, KBConnectionInfo info)
		{
			// The conversion object is disposed after Convert returns or throws.
			using (IKBConversion converter = GetConverter(fromVersion, info))
			{
				// Handlers are attached before Convert so events raised during it reach this
				// service's subscribers.
				converter.NewTask += new KBConversionNewTaskHandler(converter_NewTask);
                converter.Step += new KBConversionTaskStepHandler(converter_Step);
				converter.InteractiveRequest += new KBConversionInteractiveHandler(converter_InteractiveRequest);
				try
				{
					return converter.Convert();					
				}
				finally
				{
					// Removing a freshly built delegate works because delegates compare equal by
					// target and method; doing it in finally detaches them even on exceptions.
					converter.NewTask -= new KBConversionNewTaskHandler(converter_NewTask);
					converter.Step -= new KBConversionTaskStepHandler(converter_Step);
					converter.InteractiveRequest -= new KBConversionInteractiveHandler(converter_InteractiveRequest);
				}
			}
		}

		private IKBConversion GetConverter(SourceKBVersion fromVersion, KBConnectionInfo info)
		{
            // The type is resolved by assembly-qualified name at runtime; the constructor receives
            // the version, the connection info and the live converter list.
            return System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.KbConversion.BL.KBConversion, Jalnora.KbConversion.BL, PublicKeyToken=6f5bf81c27b6b8aa"), new object[] { fromVersion, info, m_Converters }) as IKBConversion;
		}

		private void converter_InteractiveRequest(IKBConversionInteractiveArgs request)
		{
			// Each forwarder raises its event only when a subscriber exists.
			if (InteractiveRequest != null)
			{
				InteractiveRequest(request);
			}
		}

		private void converter_Step(IKBConversionStep step)
		{
			if (Step != null)
			{
                Step(step);
			}
		}

		private void converter_NewTask(IKBConversionTask task)
		{
			if (NewTask != null)
			{
				NewTask(task);
			}
		}

		public bool ConvertKBTablesFromYi(string kbLocation)
		{
			return true;
		}

		public event KBConversionNewTaskHandler NewTask;

		public event KBConversionTaskStepHandler Step;

		public event KBConversionInteractiveHandler InteractiveRequest;

		public void AddConverter(IKBConverter converter)
		{
			// Converters already in the list, by default equality, are not added twice.
			if (!m_Converters.Contains(converter))
			{
				m_Converters.Add(converter);
			}
		}
	}
}
