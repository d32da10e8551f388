/*
 * Loads external object inspectors from plug-in DLLs in a given folder. For each DLL it reads the
 * assembly-level InspectorAttribute entries and creates an instance of every enabled inspector
 * type. Those instances are collected in a list that Inspectors exposes.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Services;
using System.IO;
using System.Reflection;

namespace Jalnora.Packages.CalroRa.Services
{
	public class ExternalObjectInspectorService : AbstractService, IExternalObjectInspectorService, IGxService
	{
		private readonly IList<IExternalObjectInspector> m_Inspectors = new List<IExternalObjectInspector>();

		public override Guid Id
		{
			get
			{
				return CalroRaServicesGuid.SExternalObjectInspectorService;
			}
		}

		public void LoadFrom(string inspectorsDirectory)
		{
			// A missing folder loads nothing; calling again appends to the same list.
			if (Directory.Exists(inspectorsDirectory))
			{
				string[] files = Directory.GetFiles(inspectorsDirectory, "*.dll");

				foreach (string file in files)
				{
					try
					{
						Assembly assembly = Assembly.LoadFile(file);

						// Only attributes on the assembly itself are read, not attributes on its
						// types.
						object[] inspectorsCA = assembly.GetCustomAttributes(typeof(InspectorAttribute), false);

						foreach (InspectorAttribute attribute in inspectorsCA)
						{
							if (attribute.Enabled)
							{
								// A type that doesn't implement IExternalObjectInspector gives
								// null from the cast and is skipped silently.
								IExternalObjectInspector instance = Activator.CreateInstance(attribute.InspectorClassType) as IExternalObjectInspector;
								if (instance != null)
								{
									m_Inspectors.Add(instance);
								}
							}
						}
					}
					catch (Exception ex)
					{
						// A failure in one DLL is logged and loading moves on to the next file;
						// inspectors already added from that DLL stay in the list.
						ExceptionManager.LogException(new Exception("Error loading inspector", ex));
					}
				}
			}
		}

		public ICollection<IExternalObjectInspector> Inspectors
		{
			get
			{
				// Returns the internal list itself, not a copy.
				return m_Inspectors;
			}
		}
	}
}
