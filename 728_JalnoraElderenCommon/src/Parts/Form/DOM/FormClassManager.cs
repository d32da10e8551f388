/*
 * Looks up, lists and creates form class entities in a model's design model and wraps them as
 * FormClass objects. Every public lookup first switches to the design model, so form classes are
 * always read and created there. Raw entities are copied into typed FormClassEntity instances with
 * Entity.LoadFrom before wrapping. The environment list puts explicitly selected classes first and
 * then the remaining classes of the generator's form type. When that list would be empty, a class
 * named after the form type is created and saved. GetDefault and GetFormClass choose a generator
 * for an object or part and then pick the class its form document defines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	public class FormClassManager
	{
		public static FormClassEntity GetEntity(KBModel model, int formClassId)
		{
			// Returns null when no entity of the form class kind has this id; callers turn that
			// null into a null FormClass.
			Entity e = model.Objects.GetEntity(typeof(FormClassEntity).GUID, formClassId);
			if (e != null)
			{
				FormClassEntity entity = new FormClassEntity(model);
				Entity.LoadFrom(entity, e);
				return entity;
			}
			return null;
		}

		private static FormClassEntity GetEntityByName(KBModel model, string formClassName)
		{
			// Returns only the first entity matching the name, so among duplicate names the rest
			// are ignored.
			foreach (Entity e in model.Objects.GetEntities(typeof(FormClassEntity).GUID, formClassName))
			{
				FormClassEntity entity = new FormClassEntity(model);
				Entity.LoadFrom(entity, e);
				return entity;
			}

			return null;
		}

		private static FormClassEntity GetEntityByGuid(KBModel model, Guid formClassGuid)
		{
			Entity e = model.Objects.GetEntity(formClassGuid);
			if (e != null)
			{
				FormClassEntity entity = new FormClassEntity(model);
				Entity.LoadFrom(entity, e);
				return entity;
			}
			return null;
		}

		private static FormClassEntity CreateEntity(KBModel model, FormType formType, string formClassName, Guid formClassGuid)
		{
			FormClassEntity entity = new FormClassEntity(model);
			entity.FormType = formType;
			entity.Name = formClassName;
			// Guid.Empty means keep the Guid the new entity already has instead of assigning one.
			if (!formClassGuid.Equals(Guid.Empty))
				entity.Guid = formClassGuid;
			// Saved immediately, so every Create call persists a new entity even if the caller
			// discards the result.
			entity.Save();
			return entity;
		}

		private static List<FormClass> GetListForEnvironment(GxGenerator env)
		{
			// With no selector property the id list is null, so only the model scan fills the
			// list.
			FormClassSelector fcs = env.Properties.GetPropertyValue<FormClassSelector>("FormClassSelector");
			return GetListForEnvironment(env, fcs == null ? null : fcs.List);
		}

		private static FormClass Get(FormDocument doc, GxGenerator env)
		{
			List<FormClass> list = GetListForEnvironment(env);

			// Prefers the first class in environment order that the document defines.
			foreach (FormClass fc in list)
			{
				if (doc.Definitions.ContainsKey(fc.Id))
					return fc;
			}

			// The document defines no class of this environment, so its first defined id is used
			// whatever its form type; the result is null if that id has no entity.
			if (doc.Definitions.Count > 0)
			{
				foreach (int fcid in doc.Definitions.Keys)
					return Get(env.Model, fcid);
			}

			// Safe to index: GetListForEnvironment creates a class when it would otherwise return
			// an empty list.
			return list[0];
		}

		public static EntityReference GetReference(KBModel model, EntityKey key, int formClassId)
		{
			model = model.GetDesignModel();
			// The form class is resolved in the design model, and the hard reference points from
			// the given key to its key.
			EntityReferenceTo to = new EntityReferenceTo(GetEntity(model, formClassId).Key, 4, ReferenceType.Hard);
			EntityReference er = new EntityReference(model, key, to);
			return er;
		}

		public static FormClass Get(KBModel model, int formClassId)
		{
			FormClassEntity fce = GetEntity(model.GetDesignModel(), formClassId);
			return fce == null ? null : new FormClass(fce);
		}

		public static FormClass GetByName(KBModel model, string formClassName)
		{
			FormClassEntity fce = GetEntityByName(model.GetDesignModel(), formClassName);
			return fce == null ? null : new FormClass(fce);
		}

		public static FormClass GetByGuid(KBModel model, Guid formClassGuid)
		{
			FormClassEntity fce = GetEntityByGuid(model.GetDesignModel(), formClassGuid);
			return fce == null ? null : new FormClass(fce);
		}

		public static List<FormClass> GetListForEnvironment(GxGenerator env, System.Collections.IEnumerable formClassIdList)
		{
			KBModel model = env.Model.GetDesignModel();
			List<FormClass> list = new List<FormClass>();

			FormType formType = ModelDefinitionsHelper.GetFormType(env.Generator);

			if (formClassIdList != null)
			{
				// Ids keep their given order and must be ints, since Cast<int> throws on other
				// items; unknown ids and classes of another form type are dropped.
				list.AddRange(formClassIdList.Cast<int>().Select(formClassId => GetEntity(model, formClassId))
					.Where(entity => entity != null && entity.FormType == formType).Select(entity => new FormClass(entity)));
			}

			// Example: ids [5,3] and Windows classes 3, 5 and 7 with a Windows generator give 5,
			// 3, 7; the Any check stops 3 and 5 being added twice.
			foreach (Entity o in model.Objects.GetAllEntities(typeof(FormClassEntity).GUID))
			{
				if (!list.Any(formClass => formClass.Id == o.Id))
				{
					FormClassEntity fce = new FormClassEntity(model);
					Entity.LoadFrom(fce, o);
					if (fce.FormType == formType)
						list.Add(new FormClass(fce));
				}
			}

			if (list.Count == 0)
				list.Add(Create(model, formType, formType.ToString()));
			return list;
		}

		public static IList<FormClass> GetAll(KBModel model)
		{
			List<FormClass> formClasses = new List<FormClass>();
			model = model.GetDesignModel();
			foreach (Entity o in model.Objects.GetAllEntities(typeof(FormClassEntity).GUID))
			{
				FormClassEntity fce = new FormClassEntity(model);
				Entity.LoadFrom(fce, o);
				formClasses.Add(new FormClass(fce));
			}
			return formClasses;
		}

		public static FormClass GetDefault(FormDocument doc, KBObject kbObj)
		{
			GxGenerator targetGenerator = null;
			// A main object with an application generator uses that generator ahead of the
			// model's.
			if (kbObj.GetPropertyValue<bool>("IsMain"))
			{
				GeneratorCategoryReference refAppGen = kbObj.GetPropertyValue<GeneratorCategoryReference>("AppGenerator");
				if (refAppGen != null)
					targetGenerator = refAppGen.Definition;
			}

			if (targetGenerator == null)
			{
				KBModel targetModel = kbObj.Model;
				// Environment models are replaced by their target model before the generator is
				// taken from it.
				if (targetModel.Type == ModelType.Environment)
					targetModel = targetModel.Environment.TargetModel;
				if (targetModel != null)
					targetGenerator = targetModel.GetAs<BeldeLia>().Generator;
			}

			if (targetGenerator == null)
			{
				// Without any generator, the document's first defined class wins; an empty
				// document gets a newly created and saved Windows class.
				if (doc.Definitions.Count > 0)
				{
					foreach (int fcid in doc.Definitions.Keys)
						return Get(kbObj.Model, fcid);
				}
				return Create(kbObj.Model, FormType.Windows, FormType.Windows.ToString());
			}

			return Get(doc, targetGenerator);
		}

		public static FormClass GetDefault(WinFormPart part)
		{
			return GetDefault(part.MyDocument, part.KBObject);
		}

		public static FormClass GetFormClass(int genId, WinFormPart part)
		{
			KBModel model = part.KBObject.Model;
			if (model.Type == ModelType.Environment)
				model = model.Environment.TargetModel;

			GxGenerator defGen = null;
			// Non-reorganisation generators are matched first; the last reorganisation generator
			// seen is kept and used only if none of the others matched genId.
			foreach (GxGenerator env in model.GetAs<BeldeLia>().Generators)
			{
				if (env.IsReorgGen)
					defGen = env;
				else
				{
					if (env.Generator == genId)
						return Get(part.MyDocument, env);
				}
			}
			if (defGen != null && defGen.Generator == genId)
				return Get(part.MyDocument, defGen);

			// No generator carries this id, so the default rules of GetDefault apply.
			return GetDefault(part);
		}

		public static FormClass Create(KBModel model, FormType formType, string formClassName, Guid formClassGuid)
		{
			return new FormClass(CreateEntity(model.GetDesignModel(), formType, formClassName, formClassGuid));
		}

		public static FormClass Create(KBModel model, FormType formType, string formClassName)
		{
			return Create(model, formType, formClassName, Guid.Empty);
		}

		public static FormClass Create(GxGenerator env, string formClassName)
		{
			FormType formType = ModelDefinitionsHelper.GetFormType(env.Generator);
			// The form type follows the generator, so the new class fits that environment's list.
			return Create(env.Model, formType, formClassName, Guid.Empty);
		}

		public static bool NameExists(KBModel model, string formClassName)
		{
			// Checks the design model only, matching where Create stores new classes.
			return model.GetDesignModel().Objects.GetEntities(typeof(FormClassEntity).GUID, formClassName).Any();
		}
	}
}
