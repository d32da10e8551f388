/*
 * Builds code-completion entries (ChoiceInfo) for a rules-language text editor. The entries come
 * from variables, methods, controls, enum constants, knowledge-base objects and the properties,
 * methods and events of a typed object. Each source is filtered by the typed prefix (context),
 * which also sets the text to insert. Methods sharing a name become one entry, the first one's or
 * an overload group's. Data-source helpers read the document's info providers or the model's
 * object cache. A drag-drop manager lets dragged variables be dropped as "&Name" lines of text.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.TextEditor.RulesLanguage
{
	/// <summary>
	/// Holds only static helpers, so it is never instantiated, and callers use the type name.
	/// </summary>
	public abstract class ChoiceInfoHelper
	{
		/// <summary>
		/// For example, base description "Total" with type text "Numeric" becomes "Total :
		/// Numeric".
		/// </summary>
		public const string EXPRESSION_DATATYPE_FORMAT = "{0} : {1}";

		#region Choices

		public static void AddChoices(IEnumerable choicesToAdd, List<ChoiceInfo> choices, ChoiceInfo.ChoiceType choiceType, string context)
		{
			// A null source or target list adds nothing, and no error is raised.
			if (choicesToAdd != null && choices != null)
			{
				choices.AddRange(GetChoices(choicesToAdd, choiceType, context));
			}
		}

		// Friendly description and datatype.
		public static string GetChoiceDescription(string baseDescription, ITypedObject obj)
		{
			// Any failure while building the DataType is logged, and the bare description is
			// returned, so a bad type cannot break the whole completion list.
			try
			{
				DataType type = new DataType(obj);
				return string.Format(EXPRESSION_DATATYPE_FORMAT, baseDescription, type.ToString());
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				return baseDescription;
			}
		}

		/// <summary>
		/// This is a lazy iterator: nothing runs until it is enumerated. An empty context returns
		/// every usable item with no insert text. Otherwise items are kept only when their name
		/// starts with the context, ignoring case, and the remainder after the prefix becomes the
		/// insert text. The foreach casts require every element to match the type implied by
		/// choiceType, or enumeration throws.
		/// </summary>
		public static IEnumerable<ChoiceInfo> GetChoices(IEnumerable choices, ChoiceInfo.ChoiceType choiceType, string context)
		{
			if (choices == null)
				yield break;

			if (string.IsNullOrEmpty(context))
			{
				switch (choiceType)
				{
					case ChoiceInfo.ChoiceType.Variable:
						foreach (Variable variable in choices)
							yield return new ChoiceInfo(variable.Name, choiceType, GetChoiceDescription(variable.Description, variable));
						break;

					case ChoiceInfo.ChoiceType.Function:
					case ChoiceInfo.ChoiceType.StaticMethod:
						// Names are compared in lower case, so overloads and case variants appear
						// once, and the first one seen supplies the signature and post-insert
						// action.
						List<string> names = new List<string>();
						foreach (IMethodInfo method in choices)
						{
							string name = method.Name.ToLower();
							if (!names.Contains(name))
							{
								yield return new ChoiceInfo(method.Name,
									choiceType, method.Signature, method.Name, string.Empty, DefaultIntelliSenseAction(method));
								names.Add(name);
							}
						}
						break;

					case ChoiceInfo.ChoiceType.CustomControl:
						foreach (IGxControl control in choices)
							if (control != null && control.Name != null)
								yield return new ChoiceInfo(control.Name, choiceType, control.Name);
						break;

					case ChoiceInfo.ChoiceType.EnumConstant:
						foreach (string option in choices)
						{
							if (!string.IsNullOrEmpty(option))
								yield return new ChoiceInfo(option, choiceType);
						}
						break;

					default:
						foreach (object obj in choices)
						{
							if (obj == null)
								continue;

							string name;
							string desc;
							// Knowledge-base objects read their type text from the
							// "DataTypeString" property bag entry.
							if (obj is IKBObject)
							{
								IPropertyBag bag = obj as IPropertyBag;
								name = (obj as IKBObject).Name;
								desc = string.Format(EXPRESSION_DATATYPE_FORMAT, (obj as IKBObject).Description, bag.GetPropertyValue<string>("DataTypeString"));
							}
							else if (obj is Entity)
							{
								name = (obj as Entity).Name;
								desc = (obj as Entity).Description;
							}
							else
							{
								name = desc = obj.ToString();
							}

							// Typed objects have their description passed through
							// GetChoiceDescription, which appends the datatype.
							if (obj is ITypedObject)
								desc = GetChoiceDescription(desc, obj as ITypedObject);

							yield return new ChoiceInfo(name, choiceType, desc);
						}
						break;
				}
				yield break;
			}

			switch (choiceType)
			{
				case ChoiceInfo.ChoiceType.Variable:
					foreach (Variable variable in choices)
					{
						// For example, context "cu" and variable "CustomerId" match, and the
						// insert text is "stomerId", taken from the stored name so its case is
						// kept.
						if (variable.Name.StartsWith(context, StringComparison.InvariantCultureIgnoreCase))
							yield return new ChoiceInfo(variable.Name, choiceType, GetChoiceDescription(variable.Description, variable), variable.Name.Substring(context.Length));
					}
					break;

				case ChoiceInfo.ChoiceType.Function:
				case ChoiceInfo.ChoiceType.StaticMethod:
					List<string> names = new List<string>();
					foreach (IMethodInfo method in choices)
					{
						string name = method.Name.ToLower();
						// The name was already lowered, and the comparison ignores case, so
						// "GetData" matches context "GE". The Substring below uses the original
						// name.
						if (name.StartsWith(context, StringComparison.InvariantCultureIgnoreCase) && !names.Contains(name))
						{
							yield return new ChoiceInfo(method.Name,
								choiceType, method.Signature, method.Name.Substring(context.Length),
								string.Empty, DefaultIntelliSenseAction(method));

							names.Add(name);
						}
					}
					break;

				case ChoiceInfo.ChoiceType.CustomControl:
					foreach (IGxControl control in choices)
						if (control != null && control.Name != null && control.Name.StartsWith(context, StringComparison.InvariantCultureIgnoreCase))
							yield return new ChoiceInfo(control.Name, choiceType, control.Name, control.Name.Substring(context.Length));
					break;

				case ChoiceInfo.ChoiceType.EnumConstant:
					foreach (string option in choices)
					{
						// Unlike the unfiltered branch, the option is also passed as the
						// description here.
						if (!string.IsNullOrEmpty(option) && option.StartsWith(context, StringComparison.InvariantCultureIgnoreCase))
							yield return new ChoiceInfo(option, choiceType, option, option.Substring(context.Length));
					}
					break;

				default:
					foreach (object obj in choices)
					{
						if (obj == null)
							continue;

						string name;
						string desc;
						// In this filtered branch, descriptions get no datatype suffix and the
						// property bag is not read.
						if (obj is IKBObject)
						{
							name = (obj as IKBObject).Name;
							desc = (obj as IKBObject).Description;
						}
						else if (obj is Entity)
						{
							name = (obj as Entity).Name;
							desc = (obj as Entity).Description;
						}
						else
						{
							name = desc = obj.ToString();
						}

						if (name.StartsWith(context, StringComparison.InvariantCultureIgnoreCase))
							yield return new ChoiceInfo(name, choiceType, desc, name.Substring(context.Length));
					}
					break;

			}
		}

		#endregion Choices


		#region Properties, methods and events

		public static void AddPropMethEvents(ITypedObjectInfo typedObjInfo, string context, List<ChoiceInfo> choices, ChoiceInfo.ChoiceType pemTypeMask)
		{
			if (choices == null)
				return;

			choices.AddRange(GetPropMethEvents(typedObjInfo, context, pemTypeMask));
		}

		/// <summary>
		/// pemTypeMask is a flag set. Only its Property, Method and Event bits count, and a mask
		/// with none of them yields nothing. For example, Property|Method returns properties and
		/// methods and skips events.
		/// </summary>
		public static IEnumerable<ChoiceInfo> GetPropMethEvents(ITypedObjectInfo typedObjInfo, string context, ChoiceInfo.ChoiceType pemTypeMask)
		{
			if (typedObjInfo == null)
				yield break;

			const ChoiceInfo.ChoiceType purePEMtypes = ChoiceInfo.ChoiceType.Property | ChoiceInfo.ChoiceType.Method | ChoiceInfo.ChoiceType.Event;
			if ((pemTypeMask & purePEMtypes) == 0)
				yield break;

			bool getProps = (pemTypeMask & ChoiceInfo.ChoiceType.Property) != 0,
				getMeths = (pemTypeMask & ChoiceInfo.ChoiceType.Method) != 0,
				getEvts = (pemTypeMask & ChoiceInfo.ChoiceType.Event) != 0;

			// Method entries are gathered by exact name. Each value is either a single IMethodInfo
			// or a List<IMethodInfo> of overloads, as built by AddMethodChoice.
			Dictionary<string, object> choices = getMeths ? new Dictionary<string, object>() : null;

			Func<string, string, string> getMethText;
			// With no context, the member is appended after the object as ".Name". Otherwise only
			// the part past the prefix is inserted: context "Ge" and "GetValue" give "tValue".
			if (string.IsNullOrEmpty(context))
				getMethText = (string name, string ctx) => "." + name; //appended, not replaced
			else
				getMethText = (string name, string ctx) => name.Substring(ctx.Length);

			// Members of every kind are fetched once and sorted by the switch. Methods are held
			// back and yielded after the loop, so properties and events come before methods in the
			// output.
			foreach (IMemberInfo member in DefinitionManager.GetPEM<IMemberInfo>(typedObjInfo, PEMType.Unknown, context))
			{
				switch (member.PEMType)
				{
					case PEMType.Property:
						if (getProps)
							yield return new ChoiceInfo(member.Name,
								ChoiceInfo.ChoiceType.Property, member.Signature, getMethText(member.Name, context));
						break;

					case PEMType.Method:
						if (getMeths)
							AddMethodChoice(choices, member as IMethodInfo);
						break;

					case PEMType.Event:
						if (getEvts)
							yield return new ChoiceInfo(member.Name,
								ChoiceInfo.ChoiceType.Event, member.Signature, getMethText(member.Name, context));
						break;
				}
			}

			if (getMeths)
			{
				foreach (ChoiceInfo choice in GetMethodChoices(choices, context, getMethText))
					yield return choice;
			}
		}

		static IEnumerable<ChoiceInfo> GetMethodChoices(Dictionary<string, object> choices, string context, Func<string, string, string> getText)
		{
			// Yields one entry per method name, whether it holds a single method or an overload
			// group.
			foreach (object something in choices.Values)
			{
				IMethodInfo mi;
				string signature;
				IntelliSenseAction postAction;
				GetMethodChoiceData(something, out mi, out signature, out postAction);
				yield return new ChoiceInfo(mi.Name,
					ChoiceInfo.ChoiceType.Method, signature, getText(mi.Name, context), string.Empty, postAction);
			}
		}

		/// <summary>
		/// something is either an IMethodInfo or a List&lt;IMethodInfo&gt; from AddMethodChoice. A
		/// group is named after its first overload, and its signature is formatted with the
		/// overload count and a plural suffix, such as 3 and "s". A group always uses
		/// TextAndInvoke.
		/// </summary>
		internal static void GetMethodChoiceData(object something, out IMethodInfo meth, out string signature, out IntelliSenseAction postAction)
		{
			meth = something as IMethodInfo;
			if (meth != null)
			{
				signature = meth.Signature;
				postAction = DefaultIntelliSenseAction(meth);
			}
			else
			{
				List<IMethodInfo> methods = something as List<IMethodInfo>;
				meth = methods[0];
				signature = Resources.Messages.FormatMethodOverloads(meth.Signature, methods.Count, methods.Count == 1 ? "" : "s");
				postAction = IntelliSenseAction.TextAndInvoke; //to show the list
			}
		}

		/// <summary>
		/// The first method of a name is stored directly. A second one turns the entry into a list
		/// holding both, and later ones are appended. For example, Add(), Add(x) and Add(x, y) end
		/// as one list of three.
		/// </summary>
		internal static void AddMethodChoice(Dictionary<string, object> choices, IMethodInfo meth)
		{
			object oldChoice;
			if (choices.TryGetValue(meth.Name, out oldChoice))
			{
				List<IMethodInfo> meths = oldChoice as List<IMethodInfo>;
				if (meths == null)
				{
					meths = new List<IMethodInfo>();
					meths.Add((IMethodInfo)oldChoice);
					choices[meth.Name] = meths;
				}
				meths.Add(meth);
			}
			else
			{
				choices.Add(meth.Name, meth);
			}
		}

		#endregion Properties, methods and events


		#region DataProviders Keywords

		/// <summary>
		/// The document's structure attributes are preferred when its provider has any. Otherwise
		/// every Attribute object in the model cache is used, which is empty when the model is null
		/// or objects are unavailable.
		/// </summary>
		public static IEnumerable<IKBObject> GetAttributes(ICodeDocument document, KBModel model)
		{
			if (document != null)
			{
				Jalnora.Elderen.Common.Parts.Providers.IStructureAttributesProvider provider = document.GetInfoProvider<Jalnora.Elderen.Common.Parts.Providers.IStructureAttributesProvider>();
				if (provider != null && provider.HasAttributes)
					return provider.Attributes.Cast<IKBObject>();
			}
			return GetKBObjects(model, Jalnora.Elderen.Common.ObjClass.Attribute);
		}

		/// <summary>
		/// Yields nothing when there is no document or no variables provider.
		/// </summary>
		public static IEnumerable<Variable> GetVariables(ICodeDocument document)
		{
			if (document != null)
			{
				Jalnora.Elderen.Common.Parts.Providers.IVariablesProvider provider = document.GetInfoProvider<Jalnora.Elderen.Common.Parts.Providers.IVariablesProvider>();
				if (provider != null)
				{
					foreach (Variable variable in provider.Variables)
						yield return variable;
				}
			}
		}

		public static IEnumerable<IKBObject> GetEnumDomains(KBModel model)
		{
			if (model != null && UIServices.IsObjectsAvailable)
			{
				// A domain counts as an enum only when its "IDEnumDefinedValues" property is
				// non-null.
				foreach (IKBObject domain in UIServices.Objects.Cache.GetAll(model, Jalnora.Elderen.Common.ObjClass.Domain))
				{
					if (((IPropertyBag)domain).GetPropertyValue("IDEnumDefinedValues") != null)
						yield return domain;
				}
			}
		}

		public static IEnumerable<IKBObject> GetKBObjects(KBModel model, Guid type)
		{
			// Yields nothing when the model is null or the objects service is unavailable.
			if (model != null && UIServices.IsObjectsAvailable)
			{
				foreach (IKBObject KBObject in UIServices.Objects.Cache.GetAll(model, type))
					yield return KBObject;
			}
		}

		public static IEnumerable<Jalnora.Elderen.Common.Controls.IGxControl> GetControls(ICodeDocument document)
		{
			if (document != null)
			{
				// Yields nothing when there is no document or no controls provider.
				Jalnora.Elderen.Common.Parts.Providers.IControlsProvider provider = document.GetInfoProvider<Jalnora.Elderen.Common.Parts.Providers.IControlsProvider>();
				if (provider != null)
				{
					foreach (Jalnora.Elderen.Common.Controls.IGxControl control in provider.Controls)
						yield return control;
				}
			}
		}
		#endregion DataProviders Keywords



		/// <summary>
		/// Returns TextAndInvoke when at least one parameter is not optional, so the parameter list
		/// is shown after insertion. A null or all-optional parameter list gives plain Text. For
		/// example, (a, optional b) gives TextAndInvoke.
		/// </summary>
		internal static IntelliSenseAction DefaultIntelliSenseAction(IMethodInfo method)
		{
			bool hasMandatorParms = false;
			if (method.Parameters != null)
				hasMandatorParms = method.Parameters.Any(p => (!p.IsOptional));

			return hasMandatorParms ? IntelliSenseAction.TextAndInvoke : IntelliSenseAction.Text;
		}
	}



	/// <summary>
	/// Handles dragged Variable data when the target accepts text, and leaves every other drag to
	/// the base manager.
	/// </summary>
	public class BaseDragDropManagerPlusVariables : BaseDragDropManager
	{
		public override void DragEnter(System.Windows.Forms.DragEventArgs e, string[] supportedTypes)
		{
			if (DragDropTypes.IsSuppported(DragDropTypes.Text, supportedTypes) && UIServices.DragAndDrop.HasData<Variable>(e.Data))
			{
				// In WinForms KeyState, 1 is the left mouse button and 16 the middle one. Copy is
				// chosen when both are held and copying is allowed. Otherwise Move is preferred,
				// then Copy, then None.
				if ((e.KeyState & (16 + 1)) == (16 + 1) && (e.AllowedEffect & System.Windows.Forms.DragDropEffects.Copy) == System.Windows.Forms.DragDropEffects.Copy)
				{
					e.Effect = System.Windows.Forms.DragDropEffects.Copy;
				}
				else if ((e.AllowedEffect & System.Windows.Forms.DragDropEffects.Move) == System.Windows.Forms.DragDropEffects.Move)
				{
					e.Effect = System.Windows.Forms.DragDropEffects.Move;
				}
				else if ((e.AllowedEffect & System.Windows.Forms.DragDropEffects.Copy) == System.Windows.Forms.DragDropEffects.Copy)
				{
					e.Effect = System.Windows.Forms.DragDropEffects.Copy;
				}
				else
				{
					e.Effect = System.Windows.Forms.DragDropEffects.None;
				}
				// Returning here keeps the base class from overwriting the effect chosen above.
				return;
			}

			base.DragEnter(e, supportedTypes);
		}

		public override IEnumerable<DragDropOption> GetDragDropOptions(System.Windows.Forms.DragEventArgs e, string[] supportedTypes)
		{
			List<DragDropOption> localOptions = new List<DragDropOption>(base.GetDragDropOptions(e, supportedTypes));

			if (!localOptions.Contains(DragDropOptions.ObjectName) &&
				DragDropTypes.IsSuppported(DragDropTypes.Text, supportedTypes) &&
				UIServices.DragAndDrop.HasData<Variable>(e.Data))
			{
				//to replace base's DragDropOptions.Text with DragDropOptions.ObjectName more logically placed
				int indexOf_SameObject = localOptions.IndexOf(DragDropOptions.Text);
				// When Text is absent or first in the list, ObjectName is appended at the end and
				// the list is otherwise left as is.
				if (indexOf_SameObject > 0)
					localOptions[indexOf_SameObject] = DragDropOptions.ObjectName;
				else
					localOptions.Add(DragDropOptions.ObjectName);
			}

			foreach (DragDropOption o in localOptions)
				yield return o;
		}

		public override DropResult PerformDrop(System.Windows.Forms.DragEventArgs e, string[] supportedTypes, ICodeDocument document)
		{
			if (DragDropTypes.IsSuppported(DragDropTypes.Text, supportedTypes) && UIServices.DragAndDrop.HasData<Variable>(e.Data))
			{
				// A plain drop of variables always uses ObjectName and offers no choice of option.
				return PerformDrop(e, supportedTypes, document, DragDropOptions.ObjectName);
			}

			return base.PerformDrop(e, supportedTypes, document);
		}

		public override DropResult PerformDrop(System.Windows.Forms.DragEventArgs e, string[] supportedTypes, ICodeDocument document, DragDropOption option)
		{
			if (DragDropOptions.ObjectName.Equals(option))
			{
				if (UIServices.DragAndDrop.HasData<Variable>(e.Data) && DragDropTypes.IsSuppported(DragDropTypes.Text, supportedTypes))
				{
					// Each variable becomes "&Name" on its own line. For example, A and B give
					// "&A\n&B", and an empty drag returns null.
					System.Text.StringBuilder sb = null;
					foreach (Variable variable in UIServices.DragAndDrop.GetData<Variable>(e.Data))
					{
						if (sb == null)
							sb = new System.Text.StringBuilder(string.Format("&{0}", variable.Name));
						else
							sb.AppendFormat("\n&{0}", variable.Name);
					}

					if (sb != null)
						return new DropResult(sb.ToString(), DragDropTypes.Text);

					return null;
				}
			}

			return base.PerformDrop(e, supportedTypes, document, option);
		}
	}
}
