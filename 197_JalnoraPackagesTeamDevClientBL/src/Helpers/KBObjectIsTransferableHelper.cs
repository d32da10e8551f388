/*
 * Caches whether an entity is transferable as a one-byte entity-independent output stored under
 * fixed output and version numbers. IsTransferable reuses the cached byte while it is at least as
 * new as the entity's last change. Otherwise it recomputes the answer and stores it with the
 * current UTC time.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Udm.Framework;
using System;

namespace Jalnora.Packages.TeamDevClient.BL.Helpers
{
    public static class KBObjectIsTransferableHelper
    {
        const int IS_TRANSFERABLE_OUTPUT = 518;
        const int IS_TRANSFERABLE_OUTPUTVERSION = 2;
        const byte IS_TRANSFERABLE = 1;
        const byte NOT_TRANSFERABLE = 0;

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
            byte[] data;
            // For example, output saved at tick 120 for an entity last changed at tick 100 is
            // reused, while a change at tick 130 forces recomputation. Only the first byte is
            // read.
            if (LoadOutput(model, history.Key, out timestamp, out data) && history.LastChange <= timestamp)
            {
                return data[0] == IS_TRANSFERABLE;
            }

            bool transferable = KBObjectHelper.IsTransferable(model, history);
            byte[] output = new byte[] { transferable ? IS_TRANSFERABLE : NOT_TRANSFERABLE };
            SaveOutput(model, history.Key, output);
            return transferable;
        }
    }
}
