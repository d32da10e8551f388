/*
 * Model entity for a form class. Its type and skin are stored as named properties, and Delete
 * refuses to run while anything still refers to it.
 */
using System;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Parts.Form
{
	[System.Runtime.InteropServices.GuidAttribute("F8846646-D9D7-4673-BBD0-22B41E8069EF")]
	[ObjectPropertyDefinition("FORMCLASS", DefinitionLoader = "Jalnora.Elderen.Resolvers.FORMCLASSDefinitionLoader, Jalnora.Elderen.Resolvers")]
	[KBEntityDescriptor("FormClass")]
	public class FormClassEntity : Entity
	{
		#region Constructors
		/// <summary>
		/// The GUID from the class attribute identifies this entity type to the base constructor.
		/// </summary>
		public FormClassEntity(KBModel model)
			: base(model, typeof(FormClassEntity).GUID)
		{
		}
		#endregion

		#region KBModel
		public KBModel Model
		{
			get { return base.Model as KBModel; }
		}
		#endregion

		#region Properties
		public FormType FormType
		{
			// The form type is stored under the property name FormType1, not FormType.
			get { return GetPropertyValue<FormType>("FormType1"); }
			set { SetPropertyValue("FormType1", value); }
		}
		public string Skin
		{
			get { return GetPropertyValue<string>("Skin"); }
			set { SetPropertyValue("Skin", value); }
		}
		#endregion

		#region Delete
		public override void Delete()
		{
			string errorMessage;
			// Throws with the message from IsUsed, so a referenced form class is never deleted.
			if (IsUsed(out errorMessage))
				throw new Exception(errorMessage);
			base.Delete();
		}
		public bool IsUsed(out string errorMessage)
		{
			// Stops at the first reference found and names its source entity in the message; with
			// no references it returns false and a null message.
			foreach (Udm.Framework.References.EntityReference reference in GetReferencesTo())
			{
				Entity entity = Model.Objects.Get(reference.From);
				errorMessage = Messages.FormatEntityNotDeletedReferencedBy(GetFullName(), entity.GetFullName());
				return true;
			}
			errorMessage = null;
			return false;
		}
		#endregion
	}
}
