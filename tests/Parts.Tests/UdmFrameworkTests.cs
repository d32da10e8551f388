using System;
using System.IO;
using System.Text;
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Layers.BL;
using Jalnora.Udm.Layers.Common.Collections;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// The UDM framework (573) over its knowledge base's own UDM objects (136): an entity is created
	/// in a model, saved through EntityManager into the model's storage and loaded back.
	/// </summary>
	public class UdmFrameworkTests
	{
		private static readonly Guid s_NoteType = new Guid("7d1b6c52-3f0e-4a57-9a4e-0c1f9d2b8e61");

		/// <summary>An entity whose data is one text, as plug-in entities keep theirs.</summary>
		public class Note : Entity
		{
			public Note(Model owner) : base(owner, s_NoteType) { }

			public string Text { get; set; }

			protected override byte[] SerializeData()
			{
				return Encoding.UTF8.GetBytes(Text);
			}

			protected override bool DeserializeData(Jalnora.Common.BinaryStream data)
			{
				Text = Encoding.UTF8.GetString(data.GetBytes());
				return true;
			}
		}

		/// <summary>A model whose deletes reach no entity, as a model with no storage.</summary>
		private class KeepingModel : Model
		{
			public KeepingModel(UdmKnowledgeBase kb, IUdmModel udmModel) : base(kb, udmModel) { }

			protected override void DeleteEntity(Entity entity) { }
		}

		// A model holds its knowledge base only weakly: the tests keep theirs, as an open knowledge base is kept.
		private static readonly System.Collections.Generic.List<UdmKnowledgeBase> s_Open = new System.Collections.Generic.List<UdmKnowledgeBase>();

		private static Model NewModel(Func<UdmKnowledgeBase, IUdmModel, Model> create = null)
		{
			UdmKnowledgeBase kb = new UdmKnowledgeBase("kb");
			lock (s_Open)
				s_Open.Add(kb);
			UdmEntityType noteType = new UdmEntityType(kb.Name, 7, s_NoteType, true);
			kb.Tools.TypeTable.Add(noteType);
			EntityTypeCollection types = new EntityTypeCollection { noteType };
			return (create ?? ((k, m) => new Model(k, m)))(kb, new UdmModel(kb.UdmEntities, new UdmModelKey(kb.Name, 1), types));
		}

		[Fact]
		public void EntityCreatedSavedAndLoaded()
		{
			Model model = NewModel();
			Note note = new Note(model) { Name = "Reminder", Text = "call the supplier" };
			EntityManager.Save(note, SavePreferences.Default);

			Assert.Equal(Mode.Valid, note.Mode);
			Assert.Equal(1, note.Id);
			Assert.Equal(7, note.Key.UdmTypeId);
			Assert.Equal("Reminder", note.Name);

			Note loaded = new Note(model);
			Entity.Load(loaded, note.Key);
			Assert.Equal("call the supplier", loaded.Text);
			Assert.Equal(note.Key.Id, loaded.Id);
			Assert.Equal(Mode.Valid, loaded.Mode);
		}

		[Fact]
		public void LoadOfAnEntityNeverSavedFails()
		{
			Model model = NewModel();
			Note saved = new Note(model) { Name = "Saved", Text = "x" };
			EntityManager.Save(saved, SavePreferences.Default);

			Note other = new Note(model);
			Assert.Throws<System.Collections.Generic.KeyNotFoundException>(() => Entity.Load(other, new EntityKey(s_NoteType, saved.Id + 1) { UdmTypeId = saved.Key.UdmTypeId }));
		}

		[Fact]
		public void DeleteGoesThroughTheEntitysModel()
		{
			Model model = NewModel();
			Note note = new Note(model) { Name = "Gone", Text = "x" };
			EntityManager.Save(note, SavePreferences.Default);
			EntityManager.Delete(note);
			Assert.Equal(Mode.Deleted, note.Mode);

			Model keeping = NewModel((kb, udmModel) => new KeepingModel(kb, udmModel));
			Note kept = new Note(keeping) { Name = "Kept", Text = "x" };
			EntityManager.Save(kept, SavePreferences.Default);
			EntityManager.Delete(kept);
			Assert.Equal(Mode.Valid, kept.Mode);
		}

		[Fact]
		public void ModelFindsEntitiesByTypeKeyAndPartialName()
		{
			Model model = NewModel();
			EntityManager.Save(new Note(model) { Name = "Invoice", Text = "a" }, SavePreferences.Default);
			EntityManager.Save(new Note(model) { Name = "Receipt", Text = "b" }, SavePreferences.Default);

			Assert.Equal(new[] { "Invoice" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(model.UdmModel.GetEntitiesByTypePartialName(s_NoteType, "inv"), e => e.Name)));
			Assert.Equal("Receipt", model.UdmModel.GetEntityByKey(s_NoteType, 2).Name);
			Assert.Null(model.UdmModel.GetEntityByKey(s_NoteType, 3));
		}

		private static Note SavedNote(Model model, string name, Note parent = null)
		{
			Note note = new Note(model) { Name = name, Text = name };
			EntityManager.Save(note, SavePreferences.Default);
			if (parent != null)
				note.UdmEntity.DoChangeParent(new GuidKey(parent.UdmEntity.TypeKey, parent.UdmEntity.GUID));
			return note;
		}

		[Fact]
		public void TreeWalksFindParentsAndChildrenByTheirGuid()
		{
			Model model = NewModel();
			Note folder = SavedNote(model, "Folder");
			Note page = SavedNote(model, "Page", folder);
			Note line = SavedNote(model, "Line", page);
			UdmKnowledgeBase kb = model.KB;

			EntityKey root = model.UdmModel.GetParentRoot(line.Key);
			Assert.Equal(page.Guid, root.GUID);
			Assert.Equal(folder.Guid, model.UdmModel.GetParentRoot(root).GUID);
			Assert.True(model.UdmModel.GetParentRoot(folder.Key).IsNull);

			Func<Jalnora.Udm.Architecture.Common.HierarchyKind, Guid[]> children = kind => System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(kb.GetAllChildren(model.UdmModel, folder.Key, kind), k => k.GUID));
			Assert.Equal(new[] { page.Guid, line.Guid }, children(Jalnora.Udm.Architecture.Common.HierarchyKind.Complete));
			Assert.Equal(new[] { page.Guid }, children(Jalnora.Udm.Architecture.Common.HierarchyKind.UntilSameKindIncluded));
			Assert.Empty(children(Jalnora.Udm.Architecture.Common.HierarchyKind.UntilSameKindExempt));
		}

		[Fact]
		public void LookupsByTimeSeeOnlyEntitiesMadeByThen()
		{
			Model model = NewModel();
			DateTime before = DateTime.UtcNow.AddMinutes(-1);
			Note note = SavedNote(model, "Late");

			Assert.Null(model.UdmModel.GetEntityByKeyTimestamp(s_NoteType, note.Id, before, false, true));
			Assert.Equal("Late", model.UdmModel.GetEntityByKeyNewerTo(s_NoteType, note.Id, before).Name);
			Assert.Equal("Late", model.UdmModel.GetEntityByKeyTimestamp(s_NoteType, note.Id, DateTime.UtcNow.AddMinutes(1), false, true).Name);
			Assert.Null(model.UdmModel.GetEntityByKeyNewerTo(s_NoteType, note.Id, DateTime.UtcNow.AddMinutes(1)));
		}

		[Fact]
		public void EntityHistorySpansEveryModelAndModelHistoryOnlyItsOwn()
		{
			Model model = NewModel();
			model.KB.CreateModel("Second");
			Note note = SavedNote(model, "Shared");

			Assert.Equal(2, System.Linq.Enumerable.Count(model.UdmModel.GetEntityHistoryByEntityKey(note.Key)));
			IModelEntityHistory own = Assert.Single(model.UdmModel.GetModelEntityHistoryByModelEntityKey(note.Key));
			Assert.Same(model.UdmModel, own.UdmModel);
			Assert.Equal(1, own.EntityVersionId);
		}

		[Fact]
		public void OutputsAreRemovedOnlyInTheTypeRangeAndBeforeTheTime()
		{
			Model model = NewModel();
			model.Storage.SetVersionIndependentOutput(7, 1, 5, 1, 100, new byte[] { 1 });
			model.Storage.SetVersionIndependentOutput(7, 1, 6, 1, 300, new byte[] { 2 });
			model.Storage.SetVersionDependentOutput(7, 1, 1, 9, 1, 100, new byte[] { 3 });

			model.UdmModel.RemoveModelEntityOutputsBefore(5, 6, DateTimeOffset.FromUnixTimeSeconds(200).UtcDateTime);
			Assert.Null(model.Storage.GetVersionIndependentOutput(7, 1, 5));
			Assert.NotNull(model.Storage.GetVersionIndependentOutput(7, 1, 6));
			Assert.NotNull(model.Storage.GetVersionDependentOutput(7, 1, 1, 9));
		}

		// 776's ThemeClassesCrossReference restamps a theme's output 1700 with no data of its own.
		[Fact]
		public void OutputSavedWithoutDataKeepsTheStoredDataAndTakesTheNewTypeVersionAndTime()
		{
			Model model = NewModel();
			Note note = SavedNote(model, "Theme");
			note.SaveVersionIndependentOutput(1700, 1, new DateTime(2001, 1, 1, 0, 0, 0, DateTimeKind.Utc), new byte[] { 4, 2 });

			note.SaveVersionIndependentOutput(1700, 0);
			EntityOutputStorage output = model.Storage.GetVersionIndependentOutput(note.Key.UdmTypeId, note.Key.UdmEntityId, 1700);
			Assert.Equal(new byte[] { 4, 2 }, model.KB.CompressionStream.Decompress(output.CompressedData));
			Assert.Equal(0, output.TypeVersion);
			Assert.True(output.Timestamp > 978307200);
		}

		[Fact]
		public void CreatedModelKeepsItsNameAndTakesTheNextId()
		{
			Model model = NewModel();
			UdmKnowledgeBase kb = model.KB;
			Model branch = kb.CreateModel("Branch");
			Assert.Same(branch, kb.GetModel("Branch"));
			Assert.Equal(2, branch.UdmModel.Id);
		}

		[Fact]
		public void StoreFrameKeepsOldFormatDataAsItIs()
		{
			byte[] framed = Entity.ToStore(new byte[] { 9, 8, 7 }).ToArray();
			Assert.Equal(new byte[] { 1, 2, 3, 4, 2, 3, 0, 0, 0, 9, 8, 7 }, framed);

			// Data stored before the frame existed comes back whole, from its first byte.
			byte[] old = { 5, 6, 7, 8, 9, 10 };
			Assert.Equal(old, Entity.FromStore(new Jalnora.Udm.Framework.BinaryStream(old)).ToArray());
		}
	}
}
