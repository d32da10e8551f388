using System;
using System.IO;
using System.Linq;
using Jalnora.Udm.Architecture.Common.DataCollections;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Udm.Layers.BL;
using Jalnora.Udm.Layers.Common;
using Jalnora.Udm.Layers.Common.OwnedCollections;
using Xunit;

namespace Parts.Tests
{
    // 378/552: the UDM object model's owned collections, the data collections' key order, and the
    // knowledge base connection file.
    public class UdmCommonTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "udm-" + Guid.NewGuid().ToString("N"));
        public UdmCommonTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        static readonly UdmEntityType EntityType = new UdmEntityType("kb", 1, Guid.Empty, true);

        class Entity : UdmEntity
        {
            public Entity() : base(null, EntityType.TypeDefinition, 0, null) { }
        }

        class Version : UdmEntityVersion
        {
            public Version() : base(null, int.MinValue, null, null) { }
        }

        class Model : UdmModel
        {
            public Model(UdmModelKey key) : base(null, key, null) { }
        }

        class Reference : IModelCrossReference
        {
            public UdmModelKey UdmModelKey { get { return UdmModel.Key; } }
            public UdmEntityKey ToEntityKey { get { return ToEntity.Key; } }
            public UdmEntityKey FromEntityKey { get { return FromEntity.Key; } }
            public IUdmModel UdmModel { get; set; }
            public IUdmEntity ToEntity { get; set; }
            public IUdmEntity FromEntity { get; set; }
        }

        [Fact]
        public void OwnedEntityVersions_NumberNewVersionsAndTakeOverOthersVersions()
        {
            var owner = new Entity { Id = 5 };
            var versions = new OwnedEntityVersionCollection(owner);
            var first = new Version { UdmEntity = owner };
            var second = new Version { UdmEntity = owner };
            var kept = new Version { UdmEntity = owner, Id = 7 };
            var moved = new Version { UdmEntity = new Entity { Id = 6 }, Id = 2 };

            versions.Add(first);
            versions.Add(second);
            versions.Add(kept);
            versions.Add(moved);

            // The first new version gets int.MinValue + 1: the numbering starts after the lowest int.
            Assert.Equal(int.MinValue + 1, first.Id);
            Assert.Equal(int.MinValue + 2, second.Id);
            Assert.Equal(7, kept.Id);
            Assert.Same(owner, moved.UdmEntity);
            Assert.Equal(8, moved.Id);
            Assert.True(versions.Dirty);
        }

        [Fact]
        public void OwnedCrossReferences_RepointAReferenceWhenAnyOfItsThreeKeysDiffers()
        {
            var model = new Model(new UdmModelKey("kb", 1));
            var from = new Entity { Id = 1 };
            var to = new Entity { Id = 2 };
            var refs = new OwnedModelCrossReferenceCollection(model, to, from);
            var other = new Reference { UdmModel = model, FromEntity = from, ToEntity = new Entity { Id = 3 } };
            var same = new Reference { UdmModel = new Model(new UdmModelKey("kb", 1)), FromEntity = new Entity { Id = 1 }, ToEntity = new Entity { Id = 2 } };
            IUdmModel sameModel = same.UdmModel;

            refs.Add(other);
            refs.Add(same);

            Assert.Same(to, other.ToEntity);
            Assert.Same(from, other.FromEntity);
            // Equal keys compare by value, so a reference with equal keys keeps its own objects.
            Assert.Same(sameModel, same.UdmModel);
        }

        [Fact]
        public void UdmEntityData_SortByKey_OrdersByKbThenTypeThenId()
        {
            var rows = new UdmEntityDataCollection();
            foreach (var k in new[] { ("b", 1, 1), ("a", 2, 1), ("a", 1, 9), ("a", 1, 3) })
            {
                UdmEntityData row = UdmEntityData.CreateUdmEntityData(new EntityTypeKey(k.Item1, k.Item2));
                row.Id = k.Item3;
                rows.Add(row);
            }

            rows.SortByKey();

            Assert.Equal(new[] { "a/1/3", "a/1/9", "a/2/1", "b/1/1" },
                rows.Select(r => r.KB + "/" + r.TypeId + "/" + r.Id).ToArray());
        }

        [Fact]
        public void KBConnectionInfo_SaveToThenFromFile_ReadsTheSettingsBack()
        {
            var info = new KBConnectionInfo { DBName = " GX_KB1 ", ServerInstance = "localhost", IntegratedSecurity = true, DataFile = "GX_KB1.mdf", LogFile = "GX_KB1_log.ldf", DetachOnClose = true };
            info.SetDirectory(dir);

            info.SaveTo(dir);
            KBConnectionInfo read = KBConnectionInfo.FromFile(Path.Combine(dir, KBConnectionInfo.INFO_FILENAME));

            Assert.Equal("GX_KB1", read.DBName);
            Assert.Equal("localhost", read.ServerInstance);
            Assert.True(read.IntegratedSecurity);
            Assert.True(read.DetachOnClose);
            Assert.Equal(dir, read.Directory);
            Assert.Equal("GX_KB1_log.ldf", read.LogFile);
            Assert.Equal(Environment.MachineName, read.HostName);
        }

        [Fact]
        public void KBConnectionInfo_FromFile_ConvertsAnOldKeyValueFileAndRewritesItAsXml()
        {
            string file = Path.Combine(dir, KBConnectionInfo.INFO_FILENAME);
            File.WriteAllText(file, "Data Source=localhost;Database=OldKb;Trusted_Connection=true");
            File.WriteAllText(Path.Combine(dir, "OldKb.mdf"), "");

            KBConnectionInfo read = KBConnectionInfo.FromFile(file);

            Assert.Equal(dir, read.Directory);
            Assert.Equal("OldKb.mdf", read.DataFile);
            Assert.StartsWith("<ConnectionInformation>", File.ReadAllText(file));
        }

        [Fact]
        public void KBConnectionInfo_RandomizeDbName_ReplacesAnEarlierRandomSuffix()
        {
            var info = new KBConnectionInfo { DBName = "Kb" };
            info.RandomizeDbName();
            string once = info.DBName;
            info.RandomizeDbName();

            Assert.Matches("^Kb_[0-9a-f-]{36}$", once);
            Assert.Matches("^Kb_[0-9a-f-]{36}$", info.DBName);
            Assert.NotEqual(once, info.DBName);
        }
    }
}
