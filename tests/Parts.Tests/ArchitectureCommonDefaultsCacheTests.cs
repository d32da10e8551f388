using System;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Defaults;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Xunit;

namespace Parts.Tests
{
    public class ArchitectureCommonDefaultsCacheTests
    {
        [Fact]
        public void ProviderData_KeepsProviderKeysInOneStoredPropertyAndReadsThemBack()
        {
            var definitions = new PropDefinitionCollection();
            definitions.Add(new PropDefinition("Defaults", typeof(string)));
            var properties = new PropertiesObject(definitions);
            var written = new ProviderData("Defaults");
            written.DeserializeFrom(properties);
            written.SetData("Patterns", "k1");
            written.SetData("Web", "k2");
            written.SerializeTo(properties);

            Assert.Equal("Patterns:k1:1;Web:k2:1", properties.GetPropertyValue("Defaults"));

            var read = new ProviderData("Defaults");
            read.DeserializeFrom(properties);
            string data;
            Assert.True(read.GetData("Web", out data));
            Assert.Equal("k2", data);
            Assert.Equal(new[] { "Patterns", "Web" }, read.Providers);
        }

        [Fact]
        public void UpdateCacheEventArgs_SortsHistoryByOperationAndMatchesByType()
        {
            Guid procedure = Guid.NewGuid();
            var args = new UpdateCacheEventArgs(UpdateCacheEventArgs.UpdateType.Incremental);
            args.Include(new EntityHistory(new EntityKey(procedure, 1), DateTime.Now, Jalnora.Common.Mode.Insert));
            args.Include(new EntityHistory(new EntityKey(procedure, 2), DateTime.Now, Jalnora.Common.Mode.Deleted));
            args.Include(new EntityHistory(new EntityKey(procedure, 3), DateTime.Now, Jalnora.Common.Mode.Modified));
            args.Include(new EntityHistory(new EntityKey(procedure, 4), DateTime.Now, Jalnora.Common.Mode.Export));

            Assert.Equal(1, args.Added[0].Id);
            Assert.Equal(2, args.Removed[0].Id);
            Assert.Equal(3, args.Updated[0].Id);
            Assert.Equal(3, args.Added.Count + args.Removed.Count + args.Updated.Count);
            Assert.True(args.ContainsType(procedure));
            Assert.False(args.ContainsType(Guid.NewGuid()));
        }
    }
}
