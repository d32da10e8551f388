/*
 * Reads service definitions from the XML files with the .service extension in one directory and
 * yields each one lazily. LoadServices simply forwards to LoadService, and a file that fails to
 * deserialize is logged and skipped.
 */
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using System.Collections;
using System.IO;


namespace Jalnora.Elderen.Common.Cloud
{
    public class ServiceDefinitionLoader
	{
		public static IEnumerable<ServiceDefinition> LoadServices(string serviceTypeDirectory)
		{
			foreach (ServiceDefinition service in LoadService(serviceTypeDirectory))
			{
				yield return service;
			}
		}

		public static IEnumerable<ServiceDefinition> LoadService(string serviceDefinitionDirectory )
		{
			// This is an iterator, so a missing directory raises its error only when enumeration
			// starts, not when LoadService is called.
			foreach (string file in Directory.GetFiles(serviceDefinitionDirectory, "*.service"))
			{
				XmlSerializer serializer = new XmlSerializer(typeof(ServiceDefinition));
				using (FileStream fs = File.OpenRead(file))
				{
					ServiceDefinition service = null;
					try
					{
						service = serializer.Deserialize(fs) as ServiceDefinition;
					}
					catch (Exception ex)
					{
						ExceptionManager.LogException(ex);
					}
					// A caught exception leaves service null, so that file yields nothing and
					// enumeration continues with the next file.
					if (service != null)
						yield return service;
				}
			}
		}
		

	}
}
