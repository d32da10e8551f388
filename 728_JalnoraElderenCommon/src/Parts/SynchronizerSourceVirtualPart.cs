using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.Common.Descriptors;


namespace Jalnora.Elderen.Common.Parts
{
	[Guid("43B8BC25-73B1-4427-BF59-B833DB6D96B1")]
	[KBObjectPartDescriptor("SynchronizerVirtualSource", "Jalnora.Elderen.Common.Resources.Images, SynchronizerVirtualSourcePart", Description = "Inferred events", Visible = false)]
	public class SynchronizerSourceVirtualPart : SourceVirtualPart, ISource
	{
		private const int OUTPUT_VERSION = 1;
		private const int SOURCE_VIRTUAL_PART_TYPE = 6144;

		public SynchronizerSourceVirtualPart(KBObject kbObject)
			: base(kbObject, typeof(SynchronizerSourceVirtualPart).GUID)
		{
		}

		public string Source
		{
			get
			{
				return LoadSource();
			}
			set
			{
				// Stub to enable to part in DevMenuPart Source part comparison.
			}
		}

		#region private static methods

		private string LoadSource()
		{
			DateTime sourceTs;
			byte[] DBInfo;

			if (!LoadDBInfo(base.Model.Environment.TargetModel, base.KBObject.Key, out sourceTs, out DBInfo))
			{
				// This placeholder is returned when no output is stored for the object.
				return "// This object has not been specified yet.";
			}
			return getSource(sourceTs, DBInfo);
		}

		private string getSource(DateTime sourceTs, byte[] allData)
		{
			string source;
			int CommentSize = 0;
			int i = 0, factor = 0;
			// The first four bytes hold the comment size, least significant byte first; for
			// example 10 00 00 00 gives 16.
			while (i < 4) { CommentSize += (allData[i] << factor); i++; factor += 8; }
			// The text starts after a 12-byte header and the comment. With a size of 16 and 100
			// bytes in all, 72 bytes are left.
			byte[] data = new byte[allData.Length - CommentSize - 12];
			Array.Copy(allData, 12 + CommentSize, data, 0, data.Length);
			// The remaining bytes are read as UTF-16 little-endian text, behind one header line
			// with the local save time.
			source = string.Empty +
				"// OfflineDatabase Source updated: " +
				sourceTs.ToLocalTime().ToString() + "\n" +
				System.Text.Encoding.Unicode.GetString(data);
			return source;
		}

		/// <summary>Load Database Information in Source or Source Information format.</summary>
		/// <param name="model">Environment(SD and TD)</param>
		/// <param name="offineDatabaseKey">Offline database's Key</param>
		/// <param name="ts">Source Timestamp</param>
		/// <param name="dbData">Source data</param>
		/// <returns>true/false whether the information was loaded or not</returns>
		public static bool LoadDBInfo(KBModel model, EntityKey offineDatabaseKey, out DateTime ts, out byte[] dbData)
		{
			return Entity.LoadEntityIndependentOutput((Model)model.Environment.DesignModel,
													offineDatabaseKey,
													SOURCE_VIRTUAL_PART_TYPE,
													OutputTypeVersion(model),
													out ts, out dbData);
		}

		/// <summary>Save Database Information in Source or Source Information format.</summary>
		/// <param name="model">Environment(SD and TD)</param>
		/// <param name="offineDatabaseKey">Offline database's Key</param>
		/// <param name="ts">Source Timestamp</param>
		/// <param name="dbData">Source data</param>
		public static void SaveDBInfo(KBModel model, EntityKey offineDatabaseKey, DateTime ts, byte[] dbData)
		{
			Entity.SaveEntityIndependentOutput((Model)model.Environment.DesignModel,
													offineDatabaseKey,
													SOURCE_VIRTUAL_PART_TYPE,
													OutputTypeVersion(model),
													ts, dbData);
		}

		private static int OutputTypeVersion(KBModel model)
		{
			// The target model id is folded into the version, so id 3 gives 301. Load and save
			// must compute it the same way to find each other's data.
			return model.Environment.TargetModel.Id * 100 + OUTPUT_VERSION;
		}

		#endregion

	}
}
