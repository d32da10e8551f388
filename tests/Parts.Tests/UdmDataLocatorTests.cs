using System;
using System.Collections.Generic;
using Jalnora.Udm.Architecture.Data.Mappers;
using Jalnora.Udm.Architecture.Data.Providers;
using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Udm.Architecture.Layers.Providers;
using Xunit;

namespace Parts.Tests
{
    // 109_Data: the static locators hand out the providers and mappers of whatever factory is
    // current, asking it again on every read.
    [Collection("UdmDataLocator")]
    public class UdmDataLocatorTests
    {
        class Factory : IProviderFactory, IMapperFactory
        {
            public readonly List<string> Asked = new List<string>();
            T Ask<T>(string name) where T : class { Asked.Add(name); return null; }

            public IUdmEntityProvider UdmEntityProvider => Ask<IUdmEntityProvider>("UdmEntityProvider");
            public IEntityVersionProvider EntityVersionProvider => Ask<IEntityVersionProvider>("EntityVersionProvider");
            public IEntityPropertyProvider EntityPropertyProvider => Ask<IEntityPropertyProvider>("EntityPropertyProvider");
            public IEntityVersionCompositionProvider EntityVersionCompositionProvider => Ask<IEntityVersionCompositionProvider>("EntityVersionCompositionProvider");
            public IUdmModelProvider UdmModelProvider => Ask<IUdmModelProvider>("UdmModelProvider");
            public IModelCrossReferenceProvider ModelCrossReferenceProvider => Ask<IModelCrossReferenceProvider>("ModelCrossReferenceProvider");
            public IModelEntityOutputProvider ModelEntityOutputProvider => Ask<IModelEntityOutputProvider>("ModelEntityOutputProvider");
            public IModelEntityToTableProvider ModelEntityToTableProvider => Ask<IModelEntityToTableProvider>("ModelEntityToTableProvider");
            public IModelEntityVersionProvider ModelEntityVersionProvider => Ask<IModelEntityVersionProvider>("ModelEntityVersionProvider");
            public IModelEntityHistoryProvider ModelEntityHistoryProvider => Ask<IModelEntityHistoryProvider>("ModelEntityHistoryProvider");
            public IEntityTypeProvider EntityTypeProvider => Ask<IEntityTypeProvider>("EntityTypeProvider");
            public IStateProvider StateProvider => Ask<IStateProvider>("StateProvider");

            public IUdmEntityMapper UdmEntityMapper => Ask<IUdmEntityMapper>("UdmEntityMapper");
            public IEntityVersionMapper EntityVersionMapper => Ask<IEntityVersionMapper>("EntityVersionMapper");
            public IEntityPropertyMapper EntityPropertyMapper => Ask<IEntityPropertyMapper>("EntityPropertyMapper");
            public IEntityVersionCompositionMapper EntityVersionCompositionMapper => Ask<IEntityVersionCompositionMapper>("EntityVersionCompositionMapper");
            public IUdmModelMapper UdmModelMapper => Ask<IUdmModelMapper>("UdmModelMapper");
            public IModelCrossReferenceMapper ModelCrossReferenceMapper => Ask<IModelCrossReferenceMapper>("ModelCrossReferenceMapper");
            public IModelEntityOutputMapper ModelEntityOutputMapper => Ask<IModelEntityOutputMapper>("ModelEntityOutputMapper");
            public IModelEntityToTableMapper ModelEntityToTableMapper => Ask<IModelEntityToTableMapper>("ModelEntityToTableMapper");
            public IModelEntityVersionMapper ModelEntityVersionMapper => Ask<IModelEntityVersionMapper>("ModelEntityVersionMapper");
            public IModelEntityHistoryMapper ModelEntityHistoryMapper => Ask<IModelEntityHistoryMapper>("ModelEntityHistoryMapper");
            public IEntityTypeMapper EntityTypeMapper => Ask<IEntityTypeMapper>("EntityTypeMapper");
            public IStateMapper StateMapper => Ask<IStateMapper>("StateMapper");
        }

        [Fact]
        public void Providers_come_from_the_current_factory_on_every_read()
        {
            Factory first = new Factory(), second = new Factory();
            DataProviders.Factory = first;
            object unused = DataProviders.StateProvider;
            unused = DataProviders.EntityVersionProvider;
            DataProviders.Factory = second;
            unused = DataProviders.StateProvider;
            Assert.Equal(new[] { "StateProvider", "EntityVersionProvider" }, first.Asked);
            Assert.Equal(new[] { "StateProvider" }, second.Asked);

            DataProviders.Factory = null;
            Assert.Throws<NullReferenceException>(() => DataProviders.UdmEntityProvider);
        }

        [Fact]
        public void Mappers_come_from_the_current_factory_on_every_read()
        {
            Factory first = new Factory(), second = new Factory();
            DataMappers.Factory = first;
            object unused = DataMappers.ModelCrossReferenceMapper;
            DataMappers.Factory = second;
            unused = DataMappers.ModelCrossReferenceMapper;
            unused = DataMappers.StateMapper;
            Assert.Equal(new[] { "ModelCrossReferenceMapper" }, first.Asked);
            Assert.Equal(new[] { "ModelCrossReferenceMapper", "StateMapper" }, second.Asked);

            DataMappers.Factory = null;
            Assert.Throws<NullReferenceException>(() => DataMappers.UdmEntityMapper);
        }
    }
}
