using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Packages.Editors
{
	/// <summary>
	/// Item editor of a type cell (the editors' TypeCell): an editable combo listing the data
	/// types that objects of the given class accept in the current model; a type with its size,
	/// such as "Numeric(10.2)", may also be typed.
	/// </summary>
	public class DataTypeItemEditor : ComboboxItemEditor
	{
		private readonly Type m_ObjectType;

		public DataTypeItemEditor(StructEditor editor, Type objectType)
			: base(editor)
		{
			m_ObjectType = objectType;
			UseDomains = true;
		}

		/// <summary>
		/// Whether the domains of the model are listed too (when the object class accepts them).
		/// </summary>
		public bool UseDomains { get; set; }

		protected override RepositoryItem CreateRepositoryItem()
		{
			RepositoryItemComboBox combo = new RepositoryItemComboBox();
			combo.TextEditStyle = TextEditStyles.Standard;
			return combo;
		}

		protected override void CustomizeCombobox(RepositoryItemComboBox combo)
		{
			base.CustomizeCombobox(combo);

			KBModel model = UIServices.KB.CurrentModel;
			if (model == null)
				return;

			// As DataType.GetTypes lists them, less the domains when they are not wanted.
			ObjectBaseTypeValue flags = DataTypeProvider.GetBaseType(m_ObjectType);
			if (!UseDomains)
				flags &= ~ObjectBaseTypeValue.Domain;

			List<eDBType> excludedTypes = new List<eDBType>();
			foreach (ExcludeBasicTypeAttribute att in Jalnora.Common.Helpers.Generics.TypeInformation.GetAttributes<ExcludeBasicTypeAttribute>(m_ObjectType))
				excludedTypes.Add(att.Value);

			foreach (IBaseInfo type in DataTypeProvider.GetProvider(model).GetTypes(model, flags, excludedTypes))
				combo.Items.Add(DataType.ConstructDataTypeCaps(type, false));
		}
	}
}
