using System;
using System.IO;
using System.Linq;
using Jalnora.Core.Layers.Data;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Mappers;
using Licensing.Protection;
using MemoryDbProviders;
using UdmConnectionProvider;
using Xunit;

namespace Parts.Tests
{
    // 601_Jalnora: the knowledge base held in memory (MemoryDB with the mapper and provider
    // factories and the connection KBFactoryStorageMemory wires), its command engine, and the
    // native licence protection.
    public class MemoryStoreTests : IDisposable
    {
        static readonly UdmModelKey Model = new UdmModelKey("kb", 1);
        static UdmEntityKey Entity(int id) { return new UdmEntityKey(new EntityTypeKey("kb", 5), id); }

        public MemoryStoreTests() { MemoryDB.Reset(); }
        public void Dispose() { MemoryDB.Reset(); }

        // A property written through the memory mappers is read back through the memory
        // providers, by model, property and short value.
        [Fact]
        public void PropertyWrittenByTheMappers_IsReadByTheProviders()
        {
            var wanted = EntityPropertyData.CreateEntityPropertyData(Model, Entity(7), 3);
            wanted.PropertyValueShort = "abc";
            var other = EntityPropertyData.CreateEntityPropertyData(Model, Entity(8), 3);
            other.PropertyValueShort = "xyz";
            new MapperFactory().EntityPropertyMapper.Insert(wanted);
            new MapperFactory().EntityPropertyMapper.Insert(other);

            var provider = new MemoryDbProviderFactory().EntityPropertyProvider;
            Assert.Same(wanted, Assert.Single(provider.GetByUdmModel_ModelEntityPropertyId_ModelEntityPropertyValueShort(Model, 3, "abc")));
            Assert.Empty(provider.GetByUdmModel_ModelEntityPropertyId(new UdmModelKey("kb", 2), 3));
        }

        // History since a check-out: older records and entities whose output of that type was
        // made after their change are left out.
        [Fact]
        public void HistorySinceCheckOut_LeavesOutOlderRecordsAndEntitiesWithALaterOutput()
        {
            DateTime checkOut = new DateTime(2020, 1, 1, 10, 0, 0);
            AddHistory(7, 1, checkOut.AddMinutes(5));
            AddHistory(8, 2, checkOut.AddMinutes(5));
            AddHistory(9, 3, checkOut.AddMinutes(-1));
            AddOutput(7, checkOut.AddMinutes(3));
            AddOutput(8, checkOut.AddMinutes(7));

            var history = new MemoryDbProviderFactory().ModelEntityHistoryProvider.GetByKB_ModelId_OutputTypeId_CheckOutDate("kb", 1, 4, checkOut);
            Assert.Equal(new[] { 7 }, history.Select(h => h.EntityId));
        }

        static void AddHistory(int entityId, int entryId, DateTime when)
        {
            var history = ModelEntityHistoryData.CreateModelEntityHistoryData();
            history.Key = ModelEntityHistoryData.CreateKey("kb", 1, 5, entityId, entryId);
            history.Timestamp = when;
            MemoryDB.Database.ModelEntityHistory[history.Key] = history;
        }

        static void AddOutput(int entityId, DateTime when)
        {
            var output = ModelEntityOutputData.CreateModelEntityOutputData(Model, new EntityVersionKey(Entity(entityId), 1), 4, 1);
            output.OutputTimestamp = when;
            MemoryDB.Database.ModelEntityOutputs[output.Key] = output;
        }

        // The in-memory connection's engine lists each entity type in use once; what it does not
        // do, it refuses.
        [Fact]
        public void CommandEngine_ListsEachTypeOnceAndRefusesTheRest()
        {
            foreach (var key in new[] { new EntityVersionKey(Entity(1), 1), new EntityVersionKey(new UdmEntityKey(new EntityTypeKey("kb", 6), 1), 1), new EntityVersionKey(Entity(2), 1) })
                MemoryDB.Database.EntityVersions[key] = EntityVersionData.CreateEntityVersionData();

            IUdmCommandEngine engine = new UdmConnectionManager2().CommandEngine;
            Assert.Equal(new[] { 5, 6 }, engine.GetTypesInUse().OrderBy(t => t));
            Assert.Throws<NotImplementedException>(() => engine.GetEntitiesCount(1));
        }

        // Connecting gives the manager itself, holding one temporary folder; attaching a database
        // is refused.
        [Fact]
        public void MemoryConnection_KeepsOneTemporaryFolderAndRefusesAttach()
        {
            IUdmConnectionManager manager = new UdmConnectionManager2();
            IUdmConnection connection = manager.Connect(null, false);
            Assert.Same(manager, connection);

            string folder = connection.ConnectionInfo.Directory;
            Assert.True(Directory.Exists(folder));
            Assert.Equal(folder, connection.ConnectionInfo.Location);
            Assert.Throws<Exception>(() => manager.Attach(connection.ConnectionInfo));
            Directory.Delete(folder);
        }

        // Once the in-memory storage is set up, the business layer's loader reads the models of a
        // knowledge base from the store with their parent (what KBModels.GetChildren walks).
        [Fact]
        public void MemoryStorage_BusinessLayerLoadsTheModelsOfAKnowledgeBase()
        {
            new Connector.KBFactoryStorageMemory().Initialize();
            var parent = Jalnora.Udm.Architecture.Data.Mappers.DataMappers.UdmModelMapper.Insert(UdmModelData.CreateUdmModelData("kb"));
            var child = UdmModelData.CreateUdmModelData("kb");
            child.ParentIdKey = parent.Key;
            Jalnora.Udm.Architecture.Data.Mappers.DataMappers.UdmModelMapper.Insert(child);

            var models = Jalnora.Udm.Architecture.Common.Loaders.Loaders.UdmModelLoader.GetByKB("kb");
            Assert.Equal(parent.Id, models.Single(m => m.Id == child.Id).ParentIdKey.Id);
        }

        // Without a licence (the protection library's stand-in holds none) no run starts, no key
        // is given, and the library is not taken for the genuine one.
        [Fact]
        public void NativeProtection_RefusesARunWithoutALicence()
        {
            Assert.False(NativeProtection.StartProtection((ProtectionType)1, ProductCode.Default, ProtectionMode.Server));
            Assert.Equal("", NativeProtection.GetLicenseKeyOrEmpty());
            Assert.False(NativeProtection.VerifyLibraryHash());
            NativeProtection.EndProtection();
        }
    }
}
