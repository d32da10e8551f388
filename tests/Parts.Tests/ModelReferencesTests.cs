using System;
using System.Linq;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Udm.Layers.BL;
using Jalnora.Udm.Layers.Common.Collections;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// A model's name lookups within a type namespace (136) and the references it keeps (573).
	/// </summary>
	public class ModelReferencesTests
	{
		private static readonly Guid s_NoteType = new Guid("7d1b6c52-3f0e-4a57-9a4e-0c1f9d2b8e61"); // the type of UdmFrameworkTests.Note

		// A model holds its knowledge base only weakly: the tests keep theirs, as an open knowledge base is kept.
		private static readonly System.Collections.Generic.List<UdmKnowledgeBase> s_Open = new System.Collections.Generic.List<UdmKnowledgeBase>();

		private static Model NewModel(string typeNamespace)
		{
			UdmKnowledgeBase kb = new UdmKnowledgeBase("kb");
			lock (s_Open)
				s_Open.Add(kb);
			UdmEntityType noteType = new UdmEntityType(kb.Name, 7, s_NoteType, true) { Namespace = typeNamespace };
			kb.Tools.TypeTable.Add(noteType);
			return new Model(kb, new UdmModel(kb.UdmEntities, new UdmModelKey(kb.Name, 1), new EntityTypeCollection { noteType }));
		}

		[Fact]
		public void NamesAreLookedUpWithinTheTypesNamespace()
		{
			Model model = NewModel("Notes");
			EntityManager.Save(new UdmFrameworkTests.Note(model) { Name = "Invoice", Text = "a" }, SavePreferences.Default);

			Assert.Single(model.UdmModel.GetEntitiesByName("Notes", "Invoice"));
			Assert.Empty(model.UdmModel.GetEntitiesByName(null, "Invoice"));
			Assert.Single(model.UdmModel.GetEntitiesByPartialName(new[] { "Other", "Notes" }, "inv"));
			Assert.Empty(model.UdmModel.GetEntitiesByPartialName(new[] { "Other" }, "inv"));
		}

		[Fact]
		public void AddedReferenceIsReadFromBothEndsUntilDeleted()
		{
			Model model = NewModel(null);
			EntityKey from = new EntityKey(s_NoteType, 1), to = new EntityKey(s_NoteType, 2);
			EntityReference reference = new EntityReference(model, from, to, LinkType.Parent, ReferenceType.Hard);
			model.AddReference(reference);

			Assert.Same(reference, model.GetReferencesFrom(from, LinkType.Parent).Single());
			Assert.Same(reference, model.GetReferencesTo(to, (int)ReferenceType.All).Single());
			Assert.Empty(model.GetReferencesFrom(from, LinkType.Category));

			model.DeleteReference(reference);
			Assert.Empty(model.GetReferencesFrom(from, LinkType.Parent));
		}
	}
}
