/*
 * Checks that a keystore file is set and exists on disk, and writes an error line to the shared
 * output when it does not.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using System.IO;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

using Strings = SolneTo.SmartDevices.Strings;
using Jalnora.Elderen.Common.CustomTypes;

namespace SolneTo.SmartDevices
{
	public class AndroidMainValidator
	{
		public bool ValidateKeyStoreFilePath(PropDefinition def, FileType keystoreFile)
		{
			// A null file and a missing path are handled the same way; the message uses an empty
			// location when the file is null.
			if (keystoreFile == null || !File.Exists(keystoreFile.Location))
			{								
				CommonServices.Output.AddErrorLine(Strings.FormatFileNotFound(keystoreFile?.Location ?? "", def.DisplayName));
				return false;
			}
			return true;
		}
	}
}
