/*
 * Static helpers for a form editor. They check that a control matches the editor's selected form
 * class, repaint owner-drawn siblings that overlap a control, move variables referenced by
 * controls into the current document's variables part, and keep a control's Name in step with its
 * bound attribute or variable. The variable move runs as a chain: the control's stored object key
 * string is decoded, its variables part is found among open documents or in the model, the
 * variable is resolved by id, and then it is moved and rebound. Name updating shares one static
 * flag that blocks reentry while it writes properties.
 */
namespace Jalnora.WinEditor.Controls
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using System.Text.RegularExpressions;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Parts.Form;
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Common.Framework.Commands;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Types;
	using Jalnora.Architecture.UI.Framework.Objects;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.UI.Framework.Editors;
	using Jalnora.Architecture.UI.Framework.Services;
	using Jalnora.Architecture.Common.Cache;
	using Jalnora.Architecture.Common.Packages;
	using Jalnora.Udm.Framework;
	using Jalnora.WinEditor.Controls.Windows;

	/// <summary>
	/// Summary description for FormControlHelper.
	/// </summary>
	public class FormControlHelper
	{
		#region InvalidType

		/// <summary>
		/// Returns true only when the editor is a form part editor and the control's FormType
		/// string differs from the selected form class type; for any other editor the result is
		/// false.
		/// </summary>
		public static bool InvalidFormType(PropertiesObject propObj, BaseEditor editor)
		{
			if (editor is IFormPartEditor)
			{
				string controlTypeStr = propObj.GetPropertyValue<string>("FormType");
				string formTypeStr = (editor as IFormPartEditor).SelectedFormClass.Type.ToString();
				if (!controlTypeStr.Equals(formTypeStr))
					return true;
			}
			return false;
		}

		#endregion

		/// <summary>
		/// Walks the siblings that come before c in the parent's control collection, which Windows
		/// Forms draws above c, and repaints the owner-drawn ones whose bounds overlap c. For
		/// example, if c is at index 3, indexes 0 to 2 are checked. c must have a parent.
		/// </summary>
		public static void InvalidateFrontControls(Control c)
		{
			int index = c.Parent.Controls.IndexOf(c);
			for (int i = 0; i < index; i++)
			{
				Control front = c.Parent.Controls[i];
				if (IsOwnerDraw(front))
				{
					if (front.Bounds.IntersectsWith(c.Bounds))
						front.Invalidate();
				}
			}
		}
		/// <summary>
		/// Only label and rectangle controls count as owner-drawn here.
		/// </summary>
		private static bool IsOwnerDraw(Control c)
		{
			return (c is LabelControl) || (c is RectControl);
		}
		#region Private

		/// <summary>
		/// Matches a reference name such as "[var:12]" and captures the numeric variable id in
		/// group 1.
		/// </summary>
		private static readonly Regex regexVar = new Regex(@"\[var:(\d+)\]");

		#endregion

		/// <summary>
		/// Wraps the single object in a one-element array so it goes through the same batch move
		/// path.
		/// </summary>
		public static bool MakeVariableAsLocal(object objectWithVariable, string propName, IGxDocument doc)
		{
			IEnumerable iterator = new object[] { objectWithVariable };		// iterable placeholder
			return MakeVariablesAsLocal(iterator, propName, doc);
		}

		/// <summary>
		/// Builds "&lt;entity key&gt;@&lt;hash code&gt;". Decode reverses this, and
		/// GetVariablesPart uses the hash to find an object with id 0 among the opened documents.
		/// </summary>
		public static string GetKBObjectKey(KBObject kbObj)
		{
			return kbObj.Key.ToString() + "@" + kbObj.GetHashCode();
		}

		/// <summary>
		/// Splits on '@'. With one part, only the key is parsed and hashCode stays 0; with two
		/// parts, the hash must parse as well. More than two parts, or an unparsable key or hash,
		/// returns false.
		/// </summary>
		private static bool Decode(string keyStr, out EntityKey key, out int hashCode)
		{
			key = EntityKey.Empty;
			hashCode = 0;
			string[] parts = keyStr.Split('@');
			if (parts.Length < 1 || parts.Length > 2)
				return false;

			if (!EntityKey.TryParse(parts[0], out key))
				return false;

			if (parts.Length==2 && !int.TryParse(parts[1], out hashCode))
				return false;

			return true;
		}

		/// <summary>
		/// Returns null when the key string cannot be decoded, the owner is not found, or no
		/// Variables part exists.
		/// </summary>
		private static VariablesPart GetVariablesPart(KBModel model, string keyStr)
		{
			EntityKey objectKey;
			int		  objectHashCode;
			if (!Decode(keyStr, out objectKey, out objectHashCode))
			{
				return null;
			}

			// Si el id es 0, el variables part es de un documento abierto: buscar el documento
			// por su hash code y tomar la parte de él.
			if (objectKey.Id == 0)
			{
				// With id 0 and hash 0 there is nothing to search on, so the result is null.
				// Otherwise the first opened document whose hash code matches supplies its
				// Variables part.
				if (objectHashCode != 0)
				{
					foreach (KBObject obj in UIServices.DocumentManager.OpenedDocuments())
					{
						if (obj.GetHashCode() == objectHashCode)
						{
							KBObjectPart part;
							if (obj.Parts.TryGetValue(PartType.Variables, out part))
							{
								return part as VariablesPart;
							}
						}
					}
				}
			}
			else 
			{
				// A saved object is looked up in the model. If it is open, the open document's
				// Variables part is returned ahead of the part stored on the object.
				KBObject owner = model.Objects.Get(objectKey);
				if (owner == null)
				{
					return null;
				}

				IGxDocument openDoc;
				if (UIServices.DocumentManager.IsOpenDocument(owner, out openDoc))
				{
					IGxDocumentPart vpart = openDoc.GetDocumentPart(PartType.Variables);
					if (vpart != null)
					{
						return vpart.Part as VariablesPart;
					}
				}
				KBObjectPart part;
				if (owner.Parts.TryGetValue(PartType.Variables, out part))
				{
					return part as VariablesPart;
				}
			}
			return null;
		}

		/// <summary>
		/// A directly typed Variable gives its id. Otherwise the id is parsed from the reference
		/// name with regexVar, so "[var:7]" yields 7. Returns null when the part or the id cannot
		/// be found.
		/// </summary>
		private static Variable GetVariable(KBModel model, string keyStr, AttributeVariableReference attVarRef)
		{
			VariablesPart sourceVarList = GetVariablesPart(model, keyStr);
			if (sourceVarList == null)
				return null;

			int sourceVarId;
			Variable sourceVar = attVarRef.TypedObject as Variable;
			if (sourceVar != null)
				sourceVarId = sourceVar.Id;
			else
			{
				Match match = regexVar.Match(attVarRef.Name);
				if (!match.Success || match.Groups.Count < 2)
					return null;
				if (!int.TryParse(match.Groups[1].Value, out sourceVarId))
					return null;
			}
			return sourceVarList.GetVariable(sourceVarId);
		}

		// Mueve todas las variables referenciadas por objetos en objectsWithVariable a la
		// doc.
		public static bool MakeVariablesAsLocal(IEnumerable objectsWithVariable, string propName, IGxDocument doc)
		{
			// Returns false without changes when the document has no model or no Variables part.
			KBModel model = doc.Object.Model;
			if (model == null)
			{
				return false;
			}

			IGxDocumentPart docPart = doc.GetDocumentPart(PartType.Variables);
			if (docPart == null)
				return false;
			VariablesPart thisVarList = docPart.Part as VariablesPart;
			if (thisVarList == null)
				return false;

			#region Mover a variable local

			// The moves run inside a scoped model object cache, which is disposed when the return
			// leaves the using block.
			using (new ScopedModelObjectCache())
			{
				// Key of the target document's own object. Controls that already carry this key
				// are skipped.
				string id = GetKBObjectKey(thisVarList.KBObject);

				bool changing;
				bool dirty = false;
				bool changed = false;

				foreach (object objectWithVariable in objectsWithVariable)
				{
					// Items are skipped silently when they are not property objects, have no
					// reference in propName, point at an attribute, lack a KBObjectKey, or cannot
					// resolve their variable.
					PropertiesObject sourceControl = objectWithVariable as PropertiesObject;
					if (sourceControl != null)
					{
						AttributeVariableReference sourcePropValue = sourceControl.GetPropertyValue<AttributeVariableReference>(propName);
						if (sourcePropValue == null || sourcePropValue.IsAttribute)
							continue;

						string sourceId = sourceControl.GetPropertyValue<string>("KBObjectKey");
						if (sourceId == null || id.Equals(sourceId))
							continue;

						Variable sourceVar = GetVariable(model, sourceId, sourcePropValue);
						if (sourceVar == null)
							continue;

						// MoveToPart reports through changing whether the target part was
						// modified. The control is rebound to the returned variable either way, so
						// changed can be true while dirty stays false.
						Variable newVar = sourceVar.MoveToPart(thisVarList, out changing);
						dirty = dirty || changing;

						sourcePropValue = new AttributeVariableReference(newVar);
						sourceControl.SetPropertyValue(propName, sourcePropValue);
						changed = true;
					}
				}

				// Only an actual modification invalidates the variable list and marks the document
				// part dirty.
				if (dirty)
				{
					thisVarList.OnInvalidate();
					docPart.Dirty = true;
				}

				// True when at least one control was rebound.
				return changed;
			}
			#endregion
		}
		
		/// <summary>
		/// Both command keys share one Guid and differ only by name. UpdateControlName sends them
		/// through editor.Exec.
		/// </summary>
		static CommandKey m_UniqueNameCmdKey = new CommandKey(new Guid("{360986A7-8FA2-4e3a-B706-58300B296231}"), "UniqueName");
		public static CommandKey UniqueNameCmdKey {get {return m_UniqueNameCmdKey;}}
		static CommandKey m_AddNameCmdKey = new CommandKey(new Guid("{360986A7-8FA2-4e3a-B706-58300B296231}"), "AddName");
		public static CommandKey AddNameCmdKey {get {return m_AddNameCmdKey;}}

		/// <summary>
		/// Reentry guard, set while UpdateControlName writes properties, so any nested call
		/// arriving during those writes returns at once.
		/// </summary>
		static bool m_UpdatingName = false;

		/// <summary>
		/// Reacts only to changes of Name or AttID. A non-empty new Name is only remembered in
		/// lastControlName. An empty Name or any AttID change recomputes the name: with no bound
		/// reference, the last name is restored; with one, the reference name without '&amp;' goes
		/// to the UniqueName command, and the result becomes the control name and is registered
		/// with AddName. If Name is read-only, the candidate is only registered. For example,
		/// binding &amp;Customer proposes "Customer".
		/// </summary>
		public static void UpdateControlName(IDesignControl control, BaseEditor editor, string name, object value, ref string lastControlName)
		{
			if(m_UpdatingName)
				return;

			if(name == "Name" || name == "AttID")
			{
				if(name == "Name" && !String.IsNullOrEmpty((string)value))
				{
					lastControlName = (string)value;
					return;
				}

				m_UpdatingName = true;
				try
				{
					AttributeVariableReference att = control.Properties.GetPropertyValue<AttributeVariableReference>("AttID");
					if(att == null)
					{
						if(!String.IsNullOrEmpty(lastControlName))
							control.Properties.SetPropertyValue("Name", lastControlName);
					}
					else
					{
						CommandData data = new CommandData(new object[]{att.Name.Replace("&","")});
						if(!control.Properties.GetPropertyDescriptor("Name").IsReadOnly)
						{
							if(editor.Exec(UniqueNameCmdKey, data))
							{
								if(((object[])data.Parameters)[0] != value)
								{
									control.Name = ((object[])data.Parameters)[0] == null ? null : ((object[])data.Parameters)[0].ToString();
									if(((object[])data.Parameters)[0] != null)
										editor.Exec(AddNameCmdKey, data);
								}
							}
						}
						else
							editor.Exec(AddNameCmdKey, data);
					}
				}
				catch
				{
				}
				// The flag is reset after the catch, so an exception during the update does not
				// leave the guard set.
				m_UpdatingName = false;
			}
		}
	}
}
