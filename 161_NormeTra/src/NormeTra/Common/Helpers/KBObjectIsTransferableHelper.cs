/*
 * Caches whether each entity is transferable as a one-byte output stored with the entity under a
 * fixed output id and version. It recomputes the value only when no cached value exists or the
 * cache is older than the entity's last change.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common;

namespace NormeTra.Common.Helpers
{
	public static class KBObjectIsTransferableHelper
	{
		private const int IS_TRANSFERABLE_OUTPUT = 518;
		private const int IS_TRANSFERABLE_OUTPUTVERSION = 2;
		private const byte IS_TRANSFERABLE = 1;
		private const byte NOT_TRANSFERABLE = 0;

		public static bool LoadOutput(KBModel model, EntityKey key, out DateTime timestamp, out byte[] data)
		{
			return Entity.LoadEntityIndependentOutput(model, key, IS_TRANSFERABLE_OUTPUT, IS_TRANSFERABLE_OUTPUTVERSION, out timestamp, out data);
		}

		public static void SaveOutput(KBModel model, EntityKey key, byte[] data)
		{
			Entity.SaveEntityIndependentOutput(model, key, IS_TRANSFERABLE_OUTPUT, IS_TRANSFERABLE_OUTPUTVERSION, DateTime.UtcNow, data);
		}

		public static bool IsTransferable(KBModel model, EntityHistory history)
		{
			DateTime timestamp;
			byte[] dataOutput;

			// A cached byte is used only if its timestamp is not earlier than LastChange.
			// Otherwise the value comes from KBObjectHelper, is saved with the current UTC time
			// and returned, so the next call for an unchanged entity reads the cache.
			if (LoadOutput(model, history.Key, out timestamp, out dataOutput) && history.LastChange <= timestamp)
			{
				return dataOutput[0] == IS_TRANSFERABLE;
			}
			else
			{
				bool isTransferable = KBObjectHelper.IsTransferable(model, history);
				byte[] data = new byte[1] { isTransferable ? IS_TRANSFERABLE : NOT_TRANSFERABLE };
				SaveOutput(model, history.Key, data);
				return isTransferable;
			}
		}

	}
}
