/*
 * Builds form elements for attributes and variables chosen in a selection dialog and inserts them
 * into the form part editor at its insert location. Each chosen item is routed by type: structured
 * types expand member by member into caption and field rows, with grids for collection levels;
 * collection variables become a one-column grid; anything else becomes a single attribute field.
 * Elements are created by FormFactory for the editor's selected form class, bound through property
 * values, and placed by Left and Top. Their sizes drive the vertical stacking of the rows that
 * follow.
 */
namespace Jalnora.WinEditor.Controls
{
	using System;
	using System.Collections;
	using System.Drawing;
	using System.Collections.Generic;
	using Jalnora.Architecture.Common.Cache;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Parts.Form;
	using Jalnora.Elderen.Common.Parts.Form.DOM;
	using Jalnora.Elderen.Common.Types;
	using Jalnora.Elderen.Common.Helpers;
	using Jalnora.Elderen.Common.Services;
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Architecture.UI.Framework.Services;
	using Jalnora.Common.Framework.Commands;
	using Jalnora.Common.Localization;

	/// <summary>
	/// Summary description for FormControlInserter.
	/// </summary>
	public class FormControlInserter
	{

		/// <summary>
		/// Horizontal gap between the widest caption and the field column; LINE_SPACE_Y is the
		/// vertical gap between stacked rows.
		/// </summary>
		private const int LABEL_ATT_SPACE_X = 10;
		private const int LINE_SPACE_Y = 1;

		#region InsertAttVar

		/// <summary>
		/// Opens a multi-select dialog limited by filter. Returns false on an empty selection;
		/// otherwise returns true if any non-null item was inserted. Each item is placed at the
		/// editor's InsertLocation as read when that item is handled.
		/// </summary>
		static public bool InsertAttVar(IFormPartEditor editor, TypedObjectKind filter)
		{
			AttributeVariableDialogInfo info = new AttributeVariableDialogInfo();
			info.Object = editor.Object;
			info.Document = editor.Document;
			info.DialogTitle = Messages.InsertAttOrVar;
			info.DialogAction = Messages.CreateAttOrVar;
			info.Filter = filter;
			info.MultiSelection = true;

			IList<object> typedObjs = IxroRenServices.SelectAttributeVariable.SelectAttributeVariable(info);
			if(typedObjs.Count == 0)
				return false;

			bool inserted  = false;
			foreach(ITypedObject typedObj in typedObjs)
			{
				if(typedObj == null)
					continue;

				inserted |= InsertAttVar(editor, typedObj);
			}
			return inserted;
		}

		/// <summary>
		/// Order matters: the structured-type check runs before the collection check, so a
		/// collection of a structured type takes the structure path.
		/// </summary>
		static public bool InsertAttVar(IFormPartEditor editor, ITypedObject typedObj)
		{			
			Point pt = editor.InsertLocation;

			if(StructureHelper.IsStructuredType(typedObj.Type, null))
				return InsertStructureControl(editor, typedObj, pt);

			if(typedObj is Variable && (typedObj as Variable).IsCollection)
				return InsertGridControl(editor, typedObj, pt);
			
			return InsertAttributeControl(editor, typedObj, pt);
		}

		/// <summary>
		/// A null member selection inserts nothing and returns false. A collection variable marks
		/// the top level as a collection, so it becomes a grid.
		/// </summary>
		static public bool InsertStructureControl(IFormPartEditor editor, ITypedObject typedObj, Point pt)
		{
			using(new ScopedModelObjectCache())
			{
				MemberLevel level = MemberLevel.SelectMembers(typedObj);
				if(level != null)
				{
					if((typedObj as Variable).IsCollection)
						level.IsCollection = true;
					return InsertFirstLevel(level, editor, false, typedObj, pt);
				}
			}
			return false;
		}

		/// <summary>
		/// A collection level becomes a grid, and a level whose only member is a nested level is
		/// unwrapped recursively. Otherwise captions are inserted at once, while fields are held
		/// back until the widest caption is known and are then all placed at one Left. For example,
		/// pt.X 20 and a widest caption of 80 put fields at 20 + 80 + 10 = 110. Returns true
		/// whatever each insert reports.
		/// </summary>
		static bool InsertFirstLevel(MemberLevel level, IFormPartEditor editor, bool asReadonly, ITypedObject typedObj, Point pt)
		{
			Size size;
			if(level.IsCollection)
				return InsertSecondLevel(level, editor, asReadonly, typedObj, pt, out size);
			
			if(level.Members.Count == 1 && level.Members[0] is MemberLevel)
				return InsertFirstLevel(level.Members[0] as MemberLevel, editor, asReadonly, typedObj, pt);

			// lista de controles para arreglar la posición después de saber cual es el ancho máximo de las labels
			IList<FormElement> attControls = new List<FormElement>();
			int itemWidth = 0;
			InsertFlatLevel(level, editor, asReadonly, typedObj, attControls, ref pt, ref itemWidth);
			int attX = pt.X + itemWidth + LABEL_ATT_SPACE_X;
			foreach(FormElement attCtrl in attControls)
			{
				attCtrl.SetPropertyValue("Left", attX);
				editor.InsertElement(attCtrl);
			}
			return true;
		}

		/// <summary>
		/// Walks members depth-first from pt and moves pt down as rows are added; each nested
		/// collection level becomes a grid and adds its height plus LINE_SPACE_Y. Nested
		/// non-collection levels share the same field list and width tracker, so all fields end up
		/// in one column.
		/// </summary>
		static bool InsertFlatLevel(MemberLevel level, IFormPartEditor editor, bool asReadonly, ITypedObject typedObj, IList<FormElement> attControls, ref Point pt, ref int maxLabelWidth)
		{
			foreach(object member in level.Members)
			{
				if(member is MemberLevel)
				{
					MemberLevel childLevel = member as MemberLevel;
					if(childLevel.IsCollection)
					{
						Size size;
						InsertSecondLevel(childLevel, editor, asReadonly, typedObj, pt, out size);
						pt.Y += size.Height + LINE_SPACE_Y;
					}
					else InsertFlatLevel(childLevel, editor, asReadonly, typedObj, attControls, ref pt, ref maxLabelWidth);
				}
				else
				{
					Size labelSize;
					InsertTextBlock(editor, MemberLevel.OldItemCaption(member.ToString()), pt, out labelSize);
					Size attSize;
					FormElement attCtrl = CreateAttribute(editor, asReadonly, typedObj, member.ToString(), pt, out attSize);
					attControls.Add(attCtrl);

					if(labelSize.Width > maxLabelWidth)
						maxLabelWidth = labelSize.Width;

					// Each row advances by the taller of caption and field plus LINE_SPACE_Y. For
					// example, a caption 13 high and a field 21 high move pt down 22.
					if(labelSize.Height > attSize.Height)
						pt.Y += (labelSize.Height);
					else pt.Y += attSize.Height;
					pt.Y += LINE_SPACE_Y;
				}
			}
			return  true;
		}

		/// <summary>
		/// Creates a grid bound through SdtColMember as "&amp;&lt;name&gt;" or
		/// "&amp;&lt;name&gt;.&lt;common member&gt;", with one column per plain member; nested
		/// levels are not added. The grid's size is returned after it is placed at pt.
		/// </summary>
		static bool InsertSecondLevel(MemberLevel level, IFormPartEditor editor, bool asReadonly, ITypedObject typedObj, Point pt, out Size size)
		{
			GridElement grid = FormFactory.CreateFormElement(editor.SelectedFormClass.Type, RuntimeControlType.Grid, editor.Object) as GridElement;
			string levelName = level.CommonMember;
			if(levelName != null && levelName.Length > 0)
				levelName = "." + levelName;
			object value = grid.GetPropertyValueFromString("SdtColMember", "&" + typedObj.Name + levelName);
			grid.SetPropertyValue("SdtColMember", value);
			foreach(object member in level.Members)
			{
				if(!(member is MemberLevel))
				{
					FormElement attCtrl = FormFactory.CreateFormElement(editor.SelectedFormClass.Type, RuntimeControlType.GridColumn, editor.Object);
					attCtrl.SetPropertyValue("AttID", new AttributeVariableReference(typedObj));
					object fieldSpecifierValue = attCtrl.GetPropertyValueFromString("FieldSpecifier", member.ToString());
					attCtrl.SetPropertyValue("FieldSpecifier", fieldSpecifierValue);					
					grid.AddElement(attCtrl);
				}
			}
			SetPosition(grid, pt, out size);
			return editor.InsertElement(grid);
		}

		/// <summary>
		/// Sets Left and Top, then reads Width and Height back from the element with int casts to
		/// report its size.
		/// </summary>
		static void SetPosition(FormElement elem, Point pt, out Size size)
		{
			elem.SetPropertyValue("Left", pt.X);
			elem.SetPropertyValue("Top", pt.Y);
			size = new Size((int)elem["Width"], (int)elem["Height"]);
		}

		static bool InsertTextBlock(IFormPartEditor editor, string caption, Point pt, out Size size)
		{
			FormElement textBlock = FormFactory.CreateFormElement(editor.SelectedFormClass.Type, RuntimeControlType.TextBlock, editor.Object);
			object value = textBlock.GetPropertyValueFromString("CaptionExpression", caption);
			textBlock.SetPropertyValue("CaptionExpression", value);
			SetPosition(textBlock, pt, out size);		
			return editor.InsertElement(textBlock);
		}
		
		/// <summary>
		/// The field is only created and positioned here, not inserted; InsertFirstLevel sets its
		/// final Left before inserting it.
		/// </summary>
		static FormElement CreateAttribute(IFormPartEditor editor, bool asReadonly, ITypedObject typedObj, string fieldSpecifier, Point pt, out Size size)
		{
			FormElement attCtrl = FormFactory.CreateFormElement(editor.SelectedFormClass.Type, RuntimeControlType.Attribute, editor.Object);
			attCtrl.SetPropertyValue("AttID", new AttributeVariableReference(typedObj));
			object fieldSpecifierValue = attCtrl.GetPropertyValueFromString("FieldSpecifier", fieldSpecifier);
			attCtrl.SetPropertyValue("FieldSpecifier", fieldSpecifierValue);
			if(asReadonly)
				attCtrl.SetPropertyValue("ReadOnly", true);
			SetPosition(attCtrl, pt, out size);
			return attCtrl;
		}
	

		#region InsertGridControl
	
		/// <summary>
		/// Grid bound to "&amp;&lt;name&gt;" with one column that refers to the whole variable and
		/// sets no field specifier.
		/// </summary>
		static public bool InsertGridControl(IFormPartEditor editor, ITypedObject typedObj, Point pt)
		{
			GridElement gridCtrl = FormFactory.CreateFormElement(editor.SelectedFormClass.Type, RuntimeControlType.Grid, editor.Object) as GridElement;
			object value = gridCtrl.GetPropertyValueFromString("SdtColMember", "&" + typedObj.Name);
			gridCtrl.SetPropertyValue("SdtColMember", value);

			FormElement attCtrl = FormFactory.CreateFormElement(editor.SelectedFormClass.Type, RuntimeControlType.GridColumn, editor.Object);
			attCtrl.SetPropertyValue("AttID", new AttributeVariableReference(typedObj));
			gridCtrl.AddElement(attCtrl);
			
			Size size;
			SetPosition(gridCtrl, pt, out size);
			return editor.InsertElement(gridCtrl);
		}
		#endregion //InsertGridControl

		/// <summary>
		/// One attribute field at pt, keeping the default size from FormFactory.
		/// </summary>
		static public bool InsertAttributeControl(IFormPartEditor editor, ITypedObject typedObj, Point pt)
		{
			FormElement attCtrl = FormFactory.CreateFormElement(editor.SelectedFormClass.Type, RuntimeControlType.Attribute, editor.Object);
			attCtrl.SetPropertyValue("AttID", new AttributeVariableReference(typedObj));			
			Size size;
			SetPosition(attCtrl, pt, out size);
			return editor.InsertElement(attCtrl);
		}

		#endregion //InsertAttVar
	}
}
