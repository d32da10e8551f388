/*
 * Adapts the KB catalog storage procedures to the IDorveLiaCatalogInterop contract by mapping
 * between KBCatalogEntry and SdtCatalogData. On writes, AdditionalInfo bytes are sent as Base64
 * text. On reads, the Sdt blob field is handed back through GetEntry. Lookups by name or location
 * return null whenever the procedure reports not ok. ContainsName and ContainsLocation are built
 * directly on those lookups.
 */
using System;
using System.Collections.Generic;

using Jalnora.NormeTra;
using GeneXus.Server.Common.Services.Storage;
using GxData = NormeTra.Common.Catalog;


namespace Jalnora.Packages.NormeTra.Services
{
	public class CatalogInterop : GeneXus.Server.Common.Services.Storage.IDorveLiaCatalogInterop
	{
		public void Save(GxData.KBCatalogEntry entry)
		{
			bool ok = true;
			string error = string.Empty;
			short errcode = 0;
			// Convert.ToBase64String throws ArgumentNullException if AdditionalInfo is null, so an
			// entry must carry a byte array, which may be empty.
			new storagecataloginteropsave().execute(entry.Guid, entry.Name, entry.Location, Convert.ToBase64String(entry.AdditionalInfo), out ok, out error, out errcode);
		}

		private static GxData.KBCatalogEntry GetEntry(SdtCatalogData data)
		{
			// Picks the constructor overload by Guid: an empty Guid string selects the overload
			// without a guid argument, and any other value is passed through.
			if (data.gxTpr_Guid.Equals(string.Empty))
			{
				return new GxData.KBCatalogEntry(
						data.gxTpr_Name, data.gxTpr_Location, data.gxTpr_Additionalinfo_Blob, data.gxTpr_Active);
			}
			return new GxData.KBCatalogEntry(
					data.gxTpr_Guid, data.gxTpr_Name, data.gxTpr_Location, data.gxTpr_Additionalinfo_Blob, data.gxTpr_Active);
		}

		public void SetAdditionalInfo(string kbname, byte[] addi)
		{
			bool ok = true;
			string error = string.Empty;
			short errcode = 0;
			new storagecatalogchangeadditionalinfo().execute(kbname, Convert.ToBase64String(addi), out ok, out error, out errcode);
		}

		public IEnumerable<GxData.KBCatalogEntry> GetKBs()
		{
			List<GxData.KBCatalogEntry> kbs = new List<GxData.KBCatalogEntry>();
			GeneXus.Utils.GXBaseCollection<SdtCatalogData> entries = null;
			
			new storagecataloginteropgetkbs().execute(out entries);			
			// GX collections are indexed from 1, so the loop runs from 1 through Count inclusive.
			for (int i = 1; i <= entries.Count; i++ )
			{	
				var ent = ((SdtCatalogData)entries.Item(i));
				kbs.Add(GetEntry(ent));
			}
			
			return kbs;
		}

		public GxData.KBCatalogEntry GetByName(string KbName)
		{
			SdtCatalogData data;
			bool ok = true;
			string error = string.Empty;
			short errcode = 0;

			new storagecataloginteropgetkbbyname().execute(KbName, out data, out ok, out error, out errcode);
			// Only the ok flag decides the result; when it is false the data output is ignored and
			// the caller gets null.
			if (ok)
			{
				return GetEntry(data);
			}
			return null;
		}

		public GxData.KBCatalogEntry GetByLocation(string location)
		{
			SdtCatalogData data;
			bool ok = true;
			string error = string.Empty;
			short errcode = 0;

			new storagecataloginteropgetkbbylocation().execute(location, out data, out ok, out error, out errcode);
			if (ok)
			{
				return GetEntry(data);
			}
			return null;
		}

		public void RemoveByName(string kbname)
		{
		}

		public void RemoveByLocation(string location)
		{
		}

		public void SetKBInactiveByName(string kbname)
		{
			storagecataloginteropsetkbinactivebyname act = new storagecataloginteropsetkbinactivebyname();
			bool ok = true;
			string messageerr = string.Empty; 
			short errcode = 0;
			act.execute(kbname, out ok, out messageerr, out errcode);
		}

		public void SetKBInactiveByLocation(string location)
		{
			storagecataloginteropsetkbinactivebylocation act = new storagecataloginteropsetkbinactivebylocation();
			bool ok = true;
			string messageerr = string.Empty;
			short errcode = 0;
			act.execute(location, out ok, out messageerr, out errcode);
		}

		/// <summary>
		/// Runs a full lookup each time, and reports false for any not-ok result, including a
		/// procedure error.
		/// </summary>
		public bool ContainsName(string kbname)
		{
			return GetByName(kbname) != null;
		}

		public bool ContainsLocation(string location)
		{
			return GetByLocation(location) != null;
		}

	}
}
