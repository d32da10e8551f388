/*
 * Produces stable GUIDs for objects from their type, knowledge base path and name. A well-known
 * GUID is used when BasicObject supplies one for the type and name. Otherwise the GUID is the MD5
 * hash of "type:kbPath:name". One MD5 instance is reused across calls until Dispose releases it.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.IPC;
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common;
using System.Runtime.InteropServices;
using EldeRen.Utils;

namespace Jalnora.Elderen.Common.KMW
{
	public class ObjectGuidConverter : IDisposable
	{
		private readonly MD5CryptoServiceProvider m_MD5;

		public ObjectGuidConverter()
		{
			m_MD5 = new MD5CryptoServiceProvider();
		}

		public Guid CalculateGuid(string kbPath, Guid objType, string objName)
		{
			Guid guid;

			if (!BasicObject.GetWellKnownObjGuid(objType, objName, out guid))
			{
				// Encoding.ASCII replaces each non-ASCII character with '?', so names that differ
				// only in such characters produce the same GUID.
				byte[] bytes = Encoding.ASCII.GetBytes(string.Format("{0}:{1}:{2}", objType, kbPath, objName));

				// MD5 yields exactly 16 bytes, the length the Guid(byte[]) constructor needs, so
				// equal inputs always give the same Guid.
				guid = new Guid(m_MD5.ComputeHash(bytes));
			}

			return guid;
		}

		public void Dispose()
		{
			m_MD5.Clear();
			m_MD5.Dispose();
		}
	}
}
