using System;
using System.IO;
using System.Linq;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Architecture.Common.CTreeDataObjects;
using Jalnora.Udm.Architecture.Common.CTreeKeys;
using Jalnora.Udm.Layers.Data.CTree;
using Jalnora.Udm.Layers.Data.CTree.Mappers;
using Jalnora.Udm.Layers.Data.CTree.Providers;
using Jalnora.Udm.Layers.Data.CTree.Structures;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// The CTree data layer (703) over its knowledge base store: Connection opens or creates the
	/// store in a fresh folder, the providers' mappers store and read the 587 data objects. The
	/// reopen of an existing store finds it by a backslash path, so these run under MONO_IOMAP=all
	/// as .ci/run sets it.
	/// </summary>
	public class CTreeLayerTests : IDisposable
	{
		private readonly string m_Kb = Path.Combine(Path.GetTempPath(), "ctree-" + Guid.NewGuid().ToString("N"));
		private readonly string m_Cwd = Environment.CurrentDirectory;
		private readonly CTreeProviders m_Providers = new CTreeProviders();

		public CTreeLayerTests()
		{
			Directory.CreateDirectory(m_Kb);
			Assert.True(Connection.Instance.Connect(m_Kb));
		}

		public void Dispose()
		{
			Connection.Instance.Disconnect(m_Kb);
			Environment.CurrentDirectory = m_Cwd;
			Directory.Delete(m_Kb, true);
		}

		private void Reconnect()
		{
			Connection.Instance.Disconnect(m_Kb);
			Assert.True(Connection.Instance.Connect(m_Kb));
		}

		private UdmEntityData NewEntity(int typeId, string guid)
		{
			UdmEntityData entity = UdmEntityData.CreateUdmEntityData(new EntityTypeKey(m_Kb, typeId));
			entity.Id = UdmEntityMapper.GetNextId(entity.Key);
			entity.GUID = guid;
			return m_Providers.UdmEntityProvider.Insert(entity);
		}

		[Fact]
		public void EntitiesAreStoredAndReadBackAfterReopeningTheKnowledgeBase()
		{
			NewEntity(3, "first");
			NewEntity(3, "second");
			Reconnect();

			UdmEntityData read = m_Providers.UdmEntityProvider.Get(UdmEntityData.CreateKey(m_Kb, 3, 2));
			Assert.Equal("second", read.GUID);
			Assert.Null(m_Providers.UdmEntityProvider.Get(UdmEntityData.CreateKey(m_Kb, 3, 3)));
		}

		[Fact]
		public void ReadingByKbGoesInKeyOrderAndSurvivesNestedReads()
		{
			NewEntity(2, "2/1");
			NewEntity(1, "1/1");
			NewEntity(2, "2/2");
			NewEntity(1, "1/2");

			string[] outer = m_Providers.UdmEntityProvider.GetByKB(m_Kb)
				.Select(e => e.GUID + ":" + m_Providers.UdmEntityProvider.GetByKB(m_Kb).Count()).ToArray();

			Assert.Equal(new[] { "1/1:4", "1/2:4", "2/1:4", "2/2:4" }, outer);
		}

		[Fact]
		public void CrossReferencesAreFoundBySourceEntityAndCopiedAndDeletedByModel()
		{
			UdmModelKey model1 = new UdmModelKey(m_Kb, 1), model2 = new UdmModelKey(m_Kb, 2);
			UdmEntityKey a = UdmEntityData.CreateKey(m_Kb, 5, 1), b = UdmEntityData.CreateKey(m_Kb, 5, 2), c = UdmEntityData.CreateKey(m_Kb, 5, 3);
			ModelCrossReferenceMapper refs = m_Providers.ModelCrossReferenceProvider;
			refs.Insert(ModelCrossReferenceData.CreateModelCrossReferenceData(model1, a, b, 0, 0));
			refs.Insert(ModelCrossReferenceData.CreateModelCrossReferenceData(model1, c, b, 0, 0));
			refs.Insert(ModelCrossReferenceData.CreateModelCrossReferenceData(model1, b, a, 0, 0));

			Assert.Equal(new[] { 1, 3 }, refs.GetByUdmModel_FromEntity(model1, b).Select(r => r.ToEntityKey.Id).ToArray());

			refs.CopyByUdmModel(model1, model2);
			refs.DeleteByUdmModel_FromEntity(model2, b);
			Assert.Equal(new[] { 2 }, refs.GetByUdmModel(model2).Select(r => r.ToEntityKey.Id).ToArray());
			Assert.Equal(3, refs.GetByUdmModel(model1).Count());
		}

		[Fact]
		public void RollbackDropsWhatTheTransactionWroteAndCommitKeepsIt()
		{
			UdmModelData model = UdmModelData.CreateUdmModelData(m_Kb);
			model.Id = 7;
			Connection.Instance.BeginTransaction(m_Kb);
			m_Providers.UdmModelProvider.Insert(model);
			Connection.Instance.RollbackTransaction();
			Assert.Empty(m_Providers.UdmModelProvider.GetByKB(m_Kb));

			Connection.Instance.BeginTransaction(m_Kb);
			m_Providers.UdmModelProvider.Insert(model);
			Connection.Instance.CommitTransaction();
			Reconnect();
			Assert.Equal(new[] { 7 }, m_Providers.UdmModelProvider.GetByKB(m_Kb).Select(m => m.Id).ToArray());
		}

		[Fact]
		public void FailedStoreCallsThrowCTreeExceptionWithTheStoreCode()
		{
			UdmEntityData entity = NewEntity(4, "x");
			CTreeException duplicate = Assert.Throws<CTreeException>(() => m_Providers.UdmEntityProvider.Insert(entity));
			Assert.NotEqual((int)CTreeErrors.S_OK, duplicate.Code);

			UdmEntityData missing = UdmEntityData.CreateUdmEntityData(new EntityTypeKey(m_Kb, 4));
			missing.Id = 99;
			Assert.Throws<CTreeException>(() => m_Providers.UdmEntityProvider.Update(missing));
			Assert.Throws<CTreeException>(() => Connection.Instance.CommitTransaction());
		}

		[Fact]
		public void KnowledgeBaseOfAnotherSchemaVersionIsRefused()
		{
			Connection.Instance.Disconnect(m_Kb);
			string versionFile = Path.Combine(m_Kb, "KBVersion.xml");
			File.WriteAllText(versionFile, File.ReadAllText(versionFile).Replace("<SchemaVersion>1<", "<SchemaVersion>9<"));

			GxException refused = Assert.Throws<GxException>(() => Connection.Instance.Connect(m_Kb));
			Assert.Contains("9.2", refused.Message);
		}
	}
}
