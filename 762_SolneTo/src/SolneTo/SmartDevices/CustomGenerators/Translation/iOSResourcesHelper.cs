/*
 * Loads the embedded resource whose name ends in .iOSStdMessages.xml and deserializes it into an
 * iOSStdMessages list, caching the result in a static field. If no resource matches or the result
 * is not of that type, null is returned and the next call searches again.
 */
using System;

using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Xml.Serialization;
using Jalnora.Elderen.Common.Entities;

namespace SolneTo.SmartDevices.CustomGenerators.Translation
{
		class iOSResourcesHelper
		{
			static iOSStdMessages mXmlResources;
			internal static iOSStdMessages GetiOSStdMessages()
			{
				if (mXmlResources == null)
				{
					Assembly assembly = Assembly.GetExecutingAssembly();
					foreach (string manifestResourceName in assembly.GetManifestResourceNames())
					{
						if (manifestResourceName.EndsWith(".iOSStdMessages.xml"))
						{
							using (Stream stream = assembly.GetManifestResourceStream(manifestResourceName))
							{
								XmlSerializer ser = new XmlSerializer(typeof(iOSStdMessages));
								mXmlResources = ser.Deserialize(stream) as iOSStdMessages;
							}
							break;
						}
					}
				}
				return mXmlResources;
			}
		}
	
}
