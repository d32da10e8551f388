/*
 * Turns the parsed events and subroutines of an object into ordered lists of action objects and
 * writes those actions as XML. LoadEventsData validates the source and stores events, subroutines,
 * variable types and grid data in an EventsData, which callers hold as an opaque object.
 * GetActionList then walks a body's AST nodes through ProcessChildren, where each action class's
 * TryMatch is tried in a fixed order and appends to a shared ActionContext. For the SD generator,
 * if, docase, case and do-while blocks are flattened into jump actions with relative skip counts;
 * the extension generator keeps them as nested statements. When written, WriteActionProperties
 * emits attributes and uses ToXmlVisitor for expressions, passing literal values through
 * NormalizeParameterValue, while separate visitor passes reject unsupported calls, collect
 * referenced objects and check composite nesting.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Location;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.AST;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using Jalnora.Elderen.Common.Parts.Providers;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using Jalnora.Common.Language;
using Jalnora.Architecture.Language.ComponentModel;
using Jalnora.Common.Language.ComponentModel;
using static Jalnora.Elderen.Common.Properties;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Patterns.SmartDevices.Common
{
	public class ActionSerializationHelper
	{
		/// <summary>
		/// Generator type for any target platform other than windows, android, apple or null; when
		/// the context carries it, if, docase, case and do-while stay nested statements instead of
		/// being flattened into jump actions.
		/// </summary>
		public const string EXTENSION_GENERATOR = "extension_generator";
		public const string SD_GENERATOR = "sd_generator";
		/// <summary>
		/// Attribute name and its two values written by ForEachLineAction, telling whether the loop
		/// runs over the selected lines or all lines of the grid named by FOR_EACH_LINE_GRID.
		/// </summary>
		public const string FOR_EACH_LINE_TYPE = "ForEachLineType";
		public const string FOR_EACH_LINE_TYPE_SELECTED = "selected";
		public const string FOR_EACH_LINE_TYPE_ALL = "all";
		public const string FOR_EACH_LINE_GRID = "ForEachLineGrid";

		/// <summary>
		/// A value starting with SPECIAL_MARK and a kind character is tagged:
		/// NormalizeParameterValue drops both characters and, for SPECIAL_MARK_SOURCE,
		/// re-normalizes the remainder as source code. A value of length one is not treated as
		/// tagged.
		/// </summary>
		private const char SPECIAL_MARK = '¬';
		private const char SPECIAL_MARK_SOURCE = 'S';
		/// <summary>
		/// Must equal SPECIAL_MARK followed by SPECIAL_MARK_SOURCE; GetAttributeVariableName
		/// prepends it to simple arithmetic parameters so they reach NormalizeSourceValue when
		/// written.
		/// </summary>
		private const string SOURCE_EXPRESSION_MARK = "¬S";

		/// <summary>
		/// Property-set identifier handed to the module manager in AddExternalModulePackageIfNeeded
		/// when reading the PACKAGE property of an interface object's module.
		/// </summary>
		private const int MODULE_PROPERTIES_ANDROID = 28;

		/// <summary>
		/// Comparison is exact and case-sensitive: null, "windows", "android" and "apple" give
		/// SD_GENERATOR, while anything else, including "Android", gives EXTENSION_GENERATOR.
		/// </summary>
		public static string GetGeneratorType(string targetPlatform)
		{
			if (targetPlatform == "windows" ||
				targetPlatform == "android" ||
				targetPlatform == "apple" ||
				targetPlatform == null)
			{
				return ActionSerializationHelper.SD_GENERATOR;
			}

			return ActionSerializationHelper.EXTENSION_GENERATOR;
		}

		/// <summary>
		/// Matching state for one action list. TryMatch methods append to m_ActionList in source
		/// order, and block matchers read its count before and after processing children to compute
		/// skip distances. EventsData and the output sink are shared, so a Copy gives a nested body
		/// its own empty list while lookups and errors still reach the same places.
		/// </summary>
		class ActionContext
		{
			private readonly IList<IAction> m_ActionList = new List<IAction>();
			readonly EventsData m_Data;
			readonly Jalnora.Common.Diagnostics.OutputMessages m_Output;
			private readonly string m_GeneratorType;

			/// <summary>
			/// Errors do not stop matching; errorText is a format string whose {0} becomes the
			/// node's source text, as built by CreateOutputError.
			/// </summary>
			public void AddError(AbstractNode astNode, string errorText)
			{
				this.m_Output.Add(CreateOutputError(astNode, errorText));
			}

			public bool IsExtensionGenerator
			{
				get	{
					// A null generator type counts as the SD path, the same as SD_GENERATOR.
					return !string.IsNullOrEmpty(m_GeneratorType) && m_GeneratorType == ActionSerializationHelper.EXTENSION_GENERATOR;
				}
			}

			public ActionContext(EventsData data, Jalnora.Common.Diagnostics.OutputMessages output, string genType)
			{
				this.m_Data = data;
				this.m_Output = output;
				this.m_GeneratorType = genType;
			}

			/// <summary>
			/// Used by ProcessNestedChildren: the copy starts with no actions, so skip counts and
			/// GetLastAction only see the nested body.
			/// </summary>
			public ActionContext Copy()
			{
				return new ActionContext(this.m_Data, this.m_Output, this.m_GeneratorType);
			}

			public KBModel Model
			{
				get
				{
					return this.m_Data.Object.Model;
				}
			}

			public IList<string> DataGridNames
			{
				get
				{
					return this.m_Data.DataGridNames;
				}
			}

			public IDictionary<string, IList<string>> AccessibleControlMap
			{
				get
				{
					return this.m_Data.AccessibleControlMap;
				}
			}

			/// <summary>
			/// Finds a KBObject by name, if the object doesn't exist return a missing object.
			/// </summary>
			/// <param name="objName"></param>
			/// <param name="type"></param>
			/// <returns></returns>
			public KBObject GetObject(string objName, Guid? type)
			{
				// A name equal to the owner object's, ignoring case, returns the owner directly
				// without resolving through the model.
				bool thisObject = string.Compare(objName, this.m_Data.Object.Name, true) == 0;
				if (thisObject)
				{
					return this.m_Data.Object;
				}

				ResolveResult result;
				// Resolution uses the owner's module and the optional type hint; among the matches
				// only objects whose descriptor namespace is "Objects" are considered, and the
				// first one wins. Each match's TypeDescriptor is cast to
				// KBComposableEntityDescriptor.
				this.m_Data.Object.Model.Objects.ResolveName(this.m_Data.Object.Module, type, objName, out result);
				KBObject kbObj = result != null
					? result.Matches.FirstOrDefault((KBObject obj) => ((KBComposableEntityDescriptor)obj.TypeDescriptor).Namespace == "Objects")
					: null;

				if (kbObj == null)
				{
					// Unresolved names fall back to a missing-object placeholder, reusing a
					// registered one before creating a new one, so callers check the returned
					// object's Type to tell real matches apart, as WWDAction.TryMatch does.
					kbObj = MissingKBObject.GetFor(this.m_Data.Object.Model, "Objects", objName);
					if (kbObj == null)
					{
						kbObj = MissingKBObject.CreateFrom(this.m_Data.Object.Model, "Objects", objName, false);
					}
				}

				return kbObj;
			}

			public KBObject GetVariableObj(string varName)
			{
				return this.m_Data.GetVariableObj(varName);
			}

			/// <summary>
			/// Null when the variable is unknown or its type object is not a Transaction.
			/// </summary>
			public Transaction GetBC(string varName)
			{
				return this.GetVariableObj(varName) as Transaction;
			}

			public void AddAction(IAction action)
			{
				this.m_ActionList.Add(action);
			}

			public IList<IAction> GetActionList()
			{
				return this.m_ActionList;
			}

			/// <summary>
			/// ForEachLineAction uses this pair to take back a CallAction that CallAction.TryMatch
			/// has just appended to the list.
			/// </summary>
			public IAction GetLastAction()
			{
				return this.m_ActionList.Count == 0 ? null : this.m_ActionList[this.m_ActionList.Count - 1];
			}

			public void RemoveLastAction()
			{
				if (this.m_ActionList.Count > 0)
				{
					this.m_ActionList.RemoveAt(this.m_ActionList.Count - 1);
				}
			}
		}

		/// <summary>
		/// This class is a visitor that converts an AbstractNode expression to XML
		/// </summary>
		class ToXmlVisitor : IAbstractNodeVisitor<XmlElement>
		{
			/// <summary>
			/// Shared with the action being written; ActionType switches object and property output
			/// for query objects, and AssignAction may change it during a write, which affects
			/// every later visit that uses this context.
			/// </summary>
			private WriteActionContext m_context;

			public ToXmlVisitor(WriteActionContext context)
			{
				this.m_context = context;
			}

			#region IAbstractNodeVisitor<XmlElement> Members

			/// <summary>
			/// Fallback for node kinds without a dedicated visit: writes the node text as element
			/// content and sets no exprType or data type.
			/// </summary>
			public void VisitAbstract(XmlElement expr, AbstractNode n)
			{
				expr.InnerText = n.Text;
			}

			private void VisitChild(XmlElement parent, string name, Jalnora.Elderen.Common.AST.AbstractNode n)
			{
				// The child element is created and appended before visiting so the child's
				// attributes land on it; parent must belong to a document.
				XmlElement elem = parent.OwnerDocument.CreateElement(name);
				parent.AppendChild(elem);
				n.Visit(elem, this);
			}

			public void VisitCommandLine(System.Xml.XmlElement expr, Jalnora.Elderen.Common.AST.CommandLineNode n)
			{
				// Commands whose name starts with "new" are written as constructors; when the
				// command is the right side of an assignment its data type comes from the
				// assignment's left side, otherwise no exprDataType is written.
				if (n.Name.StartsWith("new"))
				{
					expr.SetAttribute(EXPR_TYPE, "constructor");
					expr.SetAttribute(EXPR_OPER, "new");
					AssignmentNode assignNode = n.Parent as AssignmentNode;
					if (assignNode != null)
					{
						AddDataType(expr, assignNode.Left);
					}
				}
				else
				{
					expr.SetAttribute(EXPR_TYPE, "command");
					expr.SetAttribute(EXPR_OPER, n.Name);
				}
			}

			public void VisitArithmeticOperation(XmlElement expr, ArithmeticOperationNode n)
			{
				expr.SetAttribute(EXPR_TYPE, "arithmetic");
				expr.SetAttribute(EXPR_OPER, n.Operator);
				// When the first operand has no parser node only a right element is written, so
				// readers must accept an arithmetic element without left.
				if (n.FirstOper.Node != null)
				{
					this.VisitChild(expr, "left", n.FirstOper);
				}

				this.VisitChild(expr, "right", n.SecondOper);
				AddDataType(expr, n);
			}

			public void VisitLogicOperator(XmlElement expr, LogicOperationNode n)
			{
				expr.SetAttribute(EXPR_TYPE, "logic");
				expr.SetAttribute(EXPR_OPER, n.Operator);

				// Same shape as arithmetic operations: left is optional, right is always present,
				// and the data type is added when the node's type resolves.
				if (n.FirstOperator.Node != null)
				{
					this.VisitChild(expr, "left", n.FirstOperator);
				}

				this.VisitChild(expr, "right", n.SecondOperator);
				AddDataType(expr, n);
			}

			public void VisitProperty(XmlElement expr, Jalnora.Elderen.Common.AST.ObjectPropertyNode n)
			{
				Jalnora.Elderen.Common.AST.AbstractNode target = n.Target;

				// Members of an enumerated domain, reached either directly or through a PEM whose
				// expression is a domain, are written as constants rather than property accesses.
				// If the domain is not enumerated or has no member of that name, the generic
				// property output further down is used.
				if (n.Target.Node.Code == ExpressionType.Domain ||
					(n.Target.Node.Node is IParserObjectPEM &&
					 ((IParserObjectPEM)n.Target.Node.Node).PEMExpression.Code == ExpressionType.Domain))
				{
					Domain domain;

					if (n.Target.Node.Code == ExpressionType.Domain)
					{
						domain = n.Target.Node.Node.Tag as Domain;
					}
					else
					{
						domain = ((IParserObjectPEM)n.Target.Node.Node).PEMExpression.Tag as Domain;
					}

					if (domain != null && domain.IsEnumerated)
					{
						EnumValue evalue = domain.GetEnumValue(n.PropertyName);

						if (evalue != null)
						{
							string eType = null;
							string eValue = evalue.Value;

							// String domains get the non-translatable form !'value' so
							// NormalizeParameterValue leaves it untouched; date and datetime
							// become "date", numeric becomes "number", and every other type falls
							// back to "string". Example: member Active of a numeric domain with
							// value 1 writes exprType number and exprValue 1.
							if (eDBTypeConstants.IsString(domain.Type))
							{
								eValue = string.Format("!'{0}'", eValue);
							}
							else if (domain.Type == eDBType.DATE ||
									 domain.Type == eDBType.DATETIME)
							{
								eType = "date";
							}
							else if (domain.Type == eDBType.NUMERIC)
							{
								eType = "number";
							}

							expr.SetAttribute(ToXmlVisitor.EXPR_TYPE, eType != null ? eType : "string");
							expr.SetAttribute(ToXmlVisitor.EXPR_VALUE, eValue);

							var type = GenexusTypeFactory.CreateFromATT(domain);
							this.AddDataType(expr, type);

							return;
						}
					}
				}
				// For GxObject types (external objects and transactions), we return attribute instead of property
				else
				{
					// For non-domain targets, when the property's expression is tagged with a
					// KBObject the whole node is written as an object reference, plus an android
					// package attribute when applicable, and the target is not visited.
					KBObject kbObj = n.Expression.Node.Tag as KBObject;
					if (kbObj != null)
					{
						ActionSerializationHelper.AddExternalModulePackageIfNeeded(expr, kbObj, m_context);
						this.WriteGxObjectExpr(expr, kbObj);
						return;
					}
				}

				expr.SetAttribute(ToXmlVisitor.EXPR_TYPE, "property");
				// In a query-object write context the Object property becomes ObjectCall;
				// otherwise FixCase restores the member's declared casing and may replace target
				// with a static external-object reference before it is visited.
				if (this.m_context.ActionType == ActionType.QueryObject && System.StringComparer.InvariantCultureIgnoreCase.Compare(n.PropertyName, "Object") == 0)
				{
					expr.SetAttribute(ToXmlVisitor.EXPR_PROPNAME, "ObjectCall");
				}
				else
				{
					expr.SetAttribute(EXPR_PROPNAME, FixCase(n.PropertyName, n, PEMType.P_PROPERTY, ref target));
				}

				this.VisitChild(expr, "target", target);
				this.AddDataType(expr, n);
			}

			/// <summary>
			/// Returns the external object member name with its declared casing, or name unchanged
			/// when no member matches. Variables are resolved through the variable type cache;
			/// external-object targets through the module when the target is Module.Name, otherwise
			/// by qualified name and then by plain name. Example: &amp;exo.mymethod on an object
			/// declaring MyMethod returns "MyMethod".
			/// </summary>
			private string FixCase(string name, ObjectPEMNode n, PEMType type, ref AbstractNode target)
			{
				KBObject obj = null;
				if (n.Target.Node.Code == ExpressionType.Variable)
				{
					obj = this.m_context.GetVariableObj(n.Target.Text);
				}
				else if (n.Target.Node.Code == ExpressionType.ExternalObject)
				{
					bool resolvedInModule = false;
					ObjectPropertyNode opn = n.Target as ObjectPropertyNode;
					if (opn != null)
					{
						Module module = opn.Target.Node.Tag as Module;
						if (module != null)
						{
							// Module-qualified lookup: the target is itself a property node whose
							// own target is tagged with a Module, so Module.Name resolves inside
							// that module.
							obj = this.m_context.Model.Objects.Get("Objects", new QualifiedName(module, opn.PropertyName));
							resolvedInModule = true;
						}
					}

					if (!resolvedInModule)
					{
						obj = this.m_context.Model.Objects.Get("Objects", new QualifiedName(n.Target.Text));
						if (obj == null)
						{
							obj = this.m_context.Model.Objects.GetByName("Objects", null, n.Target.Text).FirstOrDefault<KBObject>();
						}
					}
				}

				ExternalObject exo = obj as ExternalObject;
				if (exo != null)
				{
					ExternalObjectItem item = null;
					if (type == PEMType.P_PROPERTY)
					{
						item = exo.EXOStructure.ExternalProperties.FirstOrDefault((ExternalObjectProperty m) => StringComparer.InvariantCultureIgnoreCase.Equals(m.Name, name));
					}
					else if (type == PEMType.P_METHOD)
					{
						item = exo.EXOStructure.ExternalMethods.FirstOrDefault((ExternalObjectMethod m) => StringComparer.InvariantCultureIgnoreCase.Equals(m.Name, name));
					}

					if (item != null)
					{
						if (n.Target.Node.Code == ExpressionType.Variable)
						{
							bool isStatic = item.GetPropertyValue<bool>(type == PEMType.P_PROPERTY ? "ExoMethodIsStatic" : "ExoMethodIsStatic");
							// A static member reached through a variable is rewritten to target
							// the external object type itself, through a synthetic node carrying
							// its qualified name; target is passed by ref so the caller visits the
							// replacement.
							if (isStatic)
							{
								target = ASTNodeFactory.Create(new ToXmlVisitor.ExternalObjectParserAttributeName(exo.QualifiedNameString), n.Part, n.VariablesPart, n.ParserInfo);
							}
						}

						return item.Name;
					}
				}

				return name;
			}

			public void VisitMethod(XmlElement expr, Jalnora.Elderen.Common.AST.ObjectMethodNode n)
			{
				Jalnora.Elderen.Common.AST.AbstractNode target = n.Target;
				// Calls on an Object-coded node are written as object references using
				// Target.Method as the qualified name; other calls are written as methods whose
				// name is lower-cased before FixCase, so members it cannot resolve stay lower
				// case.
				if (n.Node.Code == ExpressionType.Object)
				{
					string qualifiedName = n.Target.Text + "." + n.MethodName;
					KBObject kbObj = m_context.Model.Objects.Get("Objects", new QualifiedName(qualifiedName));
					WriteGxObjectExpr(expr, kbObj);
				}
				else
				{
					expr.SetAttribute(EXPR_TYPE, "method");
					expr.SetAttribute("methName", FixCase(n.MethodName.ToLower(), n, PEMType.P_METHOD, ref target));
				}

				// Parameters are loaded without an action context and each one keeps its node, so
				// the visitor writes a nested expression per argument. The target is only visited
				// for the method form.
				var parameters = BaseCallAction._LoadParameterList(n.Expression as FunctionNode, null, true);
				ActionSerializationHelper.WriteParameters(expr, parameters, this.m_context);

				if (n.Node.Code != ExpressionType.Object)
				{ 
					this.VisitChild(expr, "target", target);
				}
				this.AddDataType(expr, n);
			}

			private void WriteGxObjectExpr(XmlElement expr, KBObject kbObj)
			{
				// For query objects the object becomes the target of a jsonlink method call with
				// type gxobjectlink; elsewhere it is a plain gxobject. A null type-and-name string
				// leaves exprValue unset in both forms.
				string typeAndQname = KBObjectHelper.TypeAndQualifiedNameForJson(kbObj);
				if (m_context.ActionType == ActionType.QueryObject)
				{
					expr.SetAttribute(EXPR_TYPE, "method");
					expr.SetAttribute("methName", "jsonlink"); // jsonlink method of GxObject

					// GxLinkObject is the same as GxObject, just adding the Link flag per instance
					XmlElement elem = expr.OwnerDocument.CreateElement("target");
					expr.AppendChild(elem);
					elem.SetAttribute(EXPR_TYPE, "gxobjectlink");
					if (typeAndQname != null)
						elem.SetAttribute(EXPR_VALUE, typeAndQname);
				}
				else
				{
					expr.SetAttribute(EXPR_TYPE, "gxobject");
					if (typeAndQname != null)
						expr.SetAttribute(EXPR_VALUE, typeAndQname);
				}
			}

			public void VisitFunction(XmlElement expr, Jalnora.Elderen.Common.AST.FunctionNode n)
			{
				// Object-coded functions name a KB object; the first object found by plain name is
				// written as an object reference, otherwise the function name is written as is.
				if (n.Node.Code == ExpressionType.Object)
				{
					KBObject kbObj = m_context.Model.Objects.GetByName("Objects", null, n.FunctionName).FirstOrDefault<KBObject>();
					WriteGxObjectExpr(expr, kbObj);
				}
				else
				{
					expr.SetAttribute(EXPR_TYPE, "function");
					expr.SetAttribute("funcName", n.FunctionName);
				}
				var parameters = BaseCallAction._LoadParameterList(n, null, true);
				ActionSerializationHelper.WriteParameters(expr, parameters, this.m_context);
				AddDataType(expr, n);
			}

            public void VisitAttribute(XmlElement expr, AttributeNameNode n)
			{
				// Object names become double-quoted string literals typed CHARACTER with the
				// text's length, e.g. Customer gives exprValue "Customer" with length 8.
				if (n.Node.Code == ExpressionType.ObjectName)
				{
					expr.SetAttribute(EXPR_TYPE, "string");
					expr.SetAttribute(EXPR_VALUE, string.Format("\"{0}\"", n.Text));

					IGenexusType type = GenexusTypeFactory.Create();
					type.DataType = eDBType.CHARACTER;
					type.Length = n.Text.Length;
					this.AddDataType(expr, type);
				}
				else if (n.Node.Code == ExpressionType.Object ||
						 n.Node.Code == ExpressionType.ExternalObject)
				{
					// Object references resolve by qualified name, then by plain name. If neither
					// finds an object this branch writes no attribute at all, leaving the element
					// empty.
					KBObject kbObj = this.m_context.Model.Objects.Get("Objects", new QualifiedName(n.Text));
					if (kbObj == null)
					{
						kbObj = m_context.Model.Objects.GetByName("Objects", null, n.Text).FirstOrDefault<KBObject>();
					}
					
					if (kbObj != null)
					{
						ActionSerializationHelper.AddExternalModulePackageIfNeeded(expr, kbObj, m_context);
						WriteGxObjectExpr(expr, kbObj);
						return;
					}
				}
				else
				{
					// Keyword nodes holding true or false become "boolean" and other keywords
					// "keyword"; the remaining codes map to their own type names, and anything
					// else is written as an attribute.
					expr.SetAttribute(EXPR_TYPE,	n.Node.Code == ExpressionType.Keyword			?	(ActionSerializationHelper.IsBooleanConstantValue(n.Text)	?	"boolean" :
																																								"keyword") :
													n.Node.Code == ExpressionType.VariableControl	?	"control" :
													n.Node.Code == ExpressionType.Domain			?	"domain" :
													n.Node.Code == ExpressionType.DataType			?	"datatype" :
													n.Node.Code == ExpressionType.Image				?	"image" :
													n.Node.Code == ExpressionType.StyleClass		?	"styleclass" :
																										"attribute");
					// A node tagged with a KBObject writes its qualified name; otherwise the
					// normalized text is written, which may translate or re-case it.
					KBObject kbObj = n.Node.Tag as KBObject;
					if (kbObj != null)
					{
						expr.SetAttribute(EXPR_VALUE, kbObj.QualifiedNameString);
					}
					else
					{
						expr.SetAttribute(EXPR_VALUE, ActionSerializationHelper.NormalizeParameterValue(n.Text, this.m_context));
					}
					this.AddDataType(expr, n);
				}
			}

			public void VisitVariable(XmlElement expr, Jalnora.Elderen.Common.AST.VariableNameNode n)
			{
				// Control variables and plain variables share the same value normalization; for
				// &-prefixed text the variable name is recorded in the context's UsedVariables.
				expr.SetAttribute(EXPR_TYPE, n.Node.Code == ExpressionType.VariableControl ? "control" : "variable");
				expr.SetAttribute(ToXmlVisitor.EXPR_VALUE, ActionSerializationHelper.NormalizeParameterValue(n.Text, this.m_context));
				this.AddDataType(expr, n);
			}

			public void VisitDate(XmlElement expr, Jalnora.Elderen.Common.AST.DateConstantNode n)
			{
				expr.SetAttribute(EXPR_TYPE, "date");
				// Dates, numbers and strings all pass through NormalizeParameterValue, so a string
				// literal may be replaced by its translation for the context's language.
				expr.SetAttribute(ToXmlVisitor.EXPR_VALUE, ActionSerializationHelper.NormalizeParameterValue(n.Text, this.m_context));
				this.AddDataType(expr, n);
			}

			public void VisitNumber(XmlElement expr, Jalnora.Elderen.Common.AST.NumberNode n)
			{
				expr.SetAttribute(EXPR_TYPE, "number");
				expr.SetAttribute(ToXmlVisitor.EXPR_VALUE, ActionSerializationHelper.NormalizeParameterValue(n.Text, this.m_context));
				this.AddDataType(expr, n);
			}

			public void VisitString(XmlElement expr, Jalnora.Elderen.Common.AST.StringConstantNode n)
			{
				expr.SetAttribute(EXPR_TYPE, "string");
				expr.SetAttribute(EXPR_VALUE, ActionSerializationHelper.NormalizeParameterValue(n.Text, this.m_context));
				this.AddDataType(expr, n);
			}

			public void VisitCollection(XmlElement expr, Jalnora.Elderen.Common.AST.ObjectBaseCollectionNode n)
			{
				// Each element of the collection is written as a parameter child in source order,
				// followed by the collection's own data type.
				expr.SetAttribute(EXPR_TYPE, "collection");

				foreach (AbstractNode child in n.Children)
				{
					VisitChild(expr, "parameter", child);
				}

				this.AddDataType(expr, n);
			}

			#endregion

			/// <summary>
			/// Attribute names of the expression XML; AssignAction.AddArithmeticAssign also writes
			/// EXPR_TYPE and EXPR_OPER, so renaming one changes both outputs.
			/// </summary>
			public const string EXPR_TYPE = "exprType";
			public const string EXPR_DATATYPE = "exprDataType";
			public const string EXPR_VALUE = "exprValue";
			public const string EXPR_OPER = "operator";
			public const string EXPR_PROPNAME = "propName";

			private void AddDataType(System.Xml.XmlElement expr, Jalnora.Elderen.Common.CustomTypes.IGenexusType type)
			{
				AddDataType(m_context.Model, expr, type);
			}

			/// <summary>
			/// Starts from the model's string for the type and then specializes it: numeric becomes
			/// Numeric(length,decimals) with a trailing "-" when signed, e.g. 10, 2, signed gives
			/// Numeric(10,2-); BC, BC level, external object, SDT and user types get the BC/, BCL/,
			/// EXO/, SDT/ and TYP/ prefixes. Collections prefix the result with Collection/, e.g.
			/// Collection/SDT/Name.
			/// </summary>
			public static void AddDataType(Jalnora.Architecture.Common.Objects.KBModel model, System.Xml.XmlElement expr, Jalnora.Elderen.Common.CustomTypes.IGenexusType type)
			{
				//uma propriedade gx object pode ser uma coleção
				string db = DataSerializationHelper.DataTypeToString(model, type); //nao traduzivel

				if (type.DataType == eDBType.NUMERIC)
					db = string.Format("Numeric({0},{1}{2})", type.Length, type.Decimals, (type.Signed ? "-" : ""));
				else if (type.DataType == eDBType.GX_BUSCOMP)
					db = "BC/" + db;
				else if (type.DataType == eDBType.GX_BUSCOMP_LEVEL)
					db = "BCL/" + db;
				else if (type.DataType == eDBType.GX_EXTERNAL_OBJECT)
					db = "EXO/" + db;
				else if (type.DataType == eDBType.GX_SDT)
					db = "SDT/" + db;
				else if (type.DataType == eDBType.GX_USRDEFTYP)
					db = "TYP/" + db;

				if (type.IsCollection)
				{
					db = "Collection/" + db;
				}

				expr.SetAttribute(EXPR_DATATYPE, db);
			}

			private void AddDataType(System.Xml.XmlElement expr, Jalnora.Elderen.Common.AST.AbstractNode n)
			{
				// Only typed nodes whose type resolves get exprDataType; for all other nodes the
				// attribute is simply absent.
				ITypedASTNode typedNode;
				IGenexusType type;
				if ((typedNode = n as ITypedASTNode) != null && typedNode.TryGetType(out type))
				{
					AddDataType(expr, type);
				}
			}

			/// <summary>
			/// Parser word that only carries an external object's qualified name so FixCase can
			/// substitute it as a visit target. Text is stored and Code reports ExternalObject;
			/// every other member throws, so the node must not reach code that reads its position,
			/// tag or validation.
			/// </summary>
			class ExternalObjectParserAttributeName : IParserAttributeName
			{
				public ExternalObjectParserAttributeName(string name)
				{
					((IParserWord)this).Text = name;
				}
				#region Not implemented

				int IParserWordWithId.Id
				{
					get { throw new NotImplementedException(); }
					set { throw new NotImplementedException(); }
				}

				IParserObjectBase IParserWordWithBlanks.Blanks
				{
					get { throw new NotImplementedException(); }
					set { throw new NotImplementedException(); }
				}

				string IParserWord.Text { get; set; }

				int IParserObjectBase.Row
				{
					get { throw new NotImplementedException(); }
					set { throw new NotImplementedException(); }
				}

				int IParserObjectBase.CharPosition
				{
					get { throw new NotImplementedException(); }
					set { throw new NotImplementedException(); }
				}

				int IParserObjectBase.Token
				{
					get { throw new NotImplementedException(); }
					set { throw new NotImplementedException(); }
				}

				ExpressionType IParserObjectBase.Code
				{
					get { return ExpressionType.ExternalObject; }
					set { throw new NotImplementedException(); }
				}

				ObjectBase IParserObjectBase.Data
				{
					get { throw new NotImplementedException(); }
					set { throw new NotImplementedException(); }
				}

				IParserObjectBase IParserObjectBase.Parent
				{
					get { throw new NotImplementedException(); }
					set { throw new NotImplementedException(); }
				}

				object IParserObjectBase.Tag
				{
					get { throw new NotImplementedException(); }
					set { throw new NotImplementedException(); }
				}

				IParserObjectBase IParserObjectBase.GetTipInfoObject()
				{
					throw new NotImplementedException();
				}

				string IParserObjectBase.SerializeToText(IParserData validationdata)
				{
					throw new NotImplementedException();
				}

				void IParserObjectBase.Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
				{
					throw new NotImplementedException();
				}

				bool IParserObjectBase.Validate(IParserData validationdata)
				{
					throw new NotImplementedException();
				}

				bool IParserObjectBase.Validate(IParserData validationdata, ExpressionType expectedtype)
				{
					throw new NotImplementedException();
				}

				bool IParserObjectBase.ValidateType(Jalnora.Architecture.Language.TypeInfo.IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
				{
					throw new NotImplementedException();
				}

				#endregion
			}
		}

		/// <summary>
		/// This class is a visitor that collects an Jalnora.Architecture.Common.Objects.EntityKey of
		/// each GeneXus KBObject used on expression and call action
		/// </summary>
		class GetReferencesVisitor : BaseAbstractNodeVisitor<object>
		{
			/// <summary>
			/// Keys of the KB objects referenced by property or method targets; the set removes
			/// duplicates.
			/// </summary>
			public readonly HashSet<EntityKey> References = new HashSet<EntityKey>();

			private void AddIfKBObject(IParserObjectBase node)
			{
				// Adds the key when the target node's Tag is a KBObject.
				object tag = node.Tag;

				if (tag == null)
				{
					IParserObjectPEM pem = node as IParserObjectPEM;
					tag = (pem != null) ? pem.Tag : null;
				}

				KBObject kbObj = tag as KBObject;
				if (kbObj != null)
				{
					this.References.Add(kbObj.Key);
				}

			}
			
			public override void VisitProperty(object parm, ObjectPropertyNode n)
			{
				AddIfKBObject(n.Target.Node);
				
				// The base call continues the walk into child nodes, so nested references are
				// collected too.
				base.VisitProperty(parm, n);
			}
			
			public override void VisitMethod(object parm, ObjectMethodNode n)
			{
				AddIfKBObject(n.Target.Node);
				
				base.VisitMethod(parm, n);
			}
		}
		
		/// <summary>
		/// This class is a visitor that collects an ExternalObjectMapping of
		/// each external object member used on expression and call action
		/// </summary>
		class GetExternalObjectReferencesVisitor : BaseAbstractNodeVisitor<object>
		{
			public readonly HashSet<ExternalObjectMapping> References = new HashSet<ExternalObjectMapping>();

			private void AddIfExternalObject(IParserObjectBase node, ExternalObjectMapping.MemberType type, string name)
			{
				// Only nodes coded ExternalObject count; when the node has no tag of its own, the
				// tag of a PEM's expression is used instead.
				if (node.Code == ExpressionType.ExternalObject)
				{
					object tag = node.Tag;

					if (tag == null)
					{
						IParserObjectPEM pem = node as IParserObjectPEM;
						tag = (pem != null) ? pem.PEMExpression.Tag : null;
					}

					KBObject kbObj = tag as KBObject;
					if (kbObj != null)
					{
						// One mapping per object, member kind and member name as written in
						// source, not case-corrected.
						this.References.Add(new ExternalObjectMapping(kbObj, type, name));
					}
				}
			}

			public override void VisitProperty(object parm, ObjectPropertyNode n)
			{
				AddIfExternalObject(n.Target.Node, ExternalObjectMapping.MemberType.Property, n.PropertyName);

				base.VisitProperty(parm, n);
			}

			public override void VisitMethod(object parm, ObjectMethodNode n)
			{
				AddIfExternalObject(n.Target.Node, ExternalObjectMapping.MemberType.Method, n.MethodName);

				base.VisitMethod(parm, n);
			}
		}

		/// <summary>
		/// Abstract Action Base class.
		/// </summary>
		abstract class BaseAction : IAction
		{
			#region IAction Members

			/// <summary>
			/// Writes this action's attributes and child elements onto an element the caller
			/// creates and names.
			/// </summary>
			public abstract void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context);

			/// <summary>
			/// Walks every expression node the action holds with a visitor; used by reference
			/// collection and by CheckExpressionVisitor.
			/// </summary>
			public abstract void VisitExpression<T>(T param, IAbstractNodeVisitor<T> v);

			/// <summary>
			/// Reports composite blocks and subroutine calls to CheckCompositeVisitor; actions
			/// without nested statements report nothing.
			/// </summary>
			public abstract void VisitComposite(ICompositeVisitor v);

			public int SourceLineNumber { get; set; }
			#endregion

			/// <summary>
			/// Returns a plain textual value for simple expressions, or null when the expression
			/// must be serialized as a node. A prefix node around a single constant or object name
			/// is unwrapped first. Variables, attributes and SDT member chains return their text
			/// and object names come back double-quoted; the later cases apply only when
			/// isParameter is true.
			/// </summary>
			public static string GetAttributeVariableName(AbstractNode astNode, bool isParameter, ActionContext context)
			{
				if (astNode.Node is IParserPrefix)
				{
					if (astNode.Node.Code == ExpressionType.Constant || astNode.Node.Code == ExpressionType.ObjectName)
					{
						if (astNode.Children.Count() == 1)
						{
							astNode = astNode.Children.First();
						}
					}
				}

				string text = NameHelper.GetExpressionText(astNode.Node);

				if (astNode.Node is IParserVariableName || astNode.Node is IParserAttributeName)
				{
					return (astNode.Node.Code != ExpressionType.ObjectName) ? text : string.Format("\"{0}\"", text);
				}
				else if (IsSdtMember(astNode.Node))
				{
					return text;
				}

				if (isParameter)
				{
					if ((astNode.Node is IParserConstant))
					{
						IParserNumber num;
						// A signed number keeps its sign, which is held apart from the text, e.g.
						// -5 gives "-5".
						if ((num = astNode.Node as IParserNumber) != null && num.Sign != null)
						{
							return num.Sign + text;
						}
						return text;
					}
					else if (astNode.Node is IParserArithmeticOperation)
					{
						// Arithmetic over constants, variables and attributes only is returned
						// behind SOURCE_EXPRESSION_MARK, so the writer re-normalizes it as source,
						// e.g. &a+1; any other arithmetic returns null.
						if (HasBasicOperations(astNode.Node))
						{
							return SOURCE_EXPRESSION_MARK + text;
						}
					}
					else if (astNode.Node is IParserObjectPEM)
					{
						IParserObjectPEM node = astNode.Node as IParserObjectPEM;

						// A member of an enumerated domain returns its value; string domains
						// return !-prefixed text quoted by AddQuotes so it is never translated,
						// e.g. value A gives !'A'.
						if (node.PEMExpression is IParserProperty &&
							node.Target.Code == ExpressionType.Domain)
						{

							Domain domain = node.Target.Tag as Domain;

							if (domain != null && domain.IsEnumerated)
							{
								string eName = NameHelper.GetExpressionText(node.PEMExpression);
								EnumValue evalue = domain.GetEnumValue(eName);

								if (evalue != null)
								{
									if (eDBTypeConstants.IsString(domain.Type))
									{
										return "!" + ActionSerializationHelper.AddQuotes(evalue.Value);
									}

									return evalue.Value;
								}
							}
						}
					}
				}

				return null;
			}
			/// <summary>
			/// True for constants, variables and attributes, and recursively for arithmetic whose
			/// both operands qualify: &amp;a + 2 * &amp;b passes, &amp;a + f(&amp;b) does not.
			/// </summary>
			private static bool HasBasicOperations(IParserObjectBase node)
			{
				if ((node is IParserPrefix && node.Code == ExpressionType.Constant) ||
					(node is IParserConstant) || (node is IParserVariableName) || (node is IParserAttributeName))
					return true;

				IParserArithmeticOperation op;
				return (op = node as IParserArithmeticOperation) != null &&
					HasBasicOperations(op.FirstOper) &&
					HasBasicOperations(op.SecondOper);
			}

			/// <summary>
			/// True for chains of property accesses or Item(...) calls ending at a non-control
			/// variable, e.g. &amp;sdt.Lines.Item(1).Name; a chain rooted at a control variable or
			/// at anything else is false.
			/// </summary>
			private static bool IsSdtMember(IParserObjectBase node)
			{
				IParserObjectPEM objPem;
				if ((objPem = node as IParserObjectPEM) != null &&
					(objPem.PEMExpression is IParserProperty ||
					 (objPem.PEMExpression is IParserFunction && (objPem.PEMExpression as IParserFunction).Name.ToString() == "Item")))
				{
					if (objPem.Target is IParserVariableName && objPem.Target.Code != ExpressionType.VariableControl)
						return true;

					return IsSdtMember(objPem.Target);
				}

				return false;
			}

			/// <summary>
			/// Each call builds a fresh visitor and walks all expressions; call actions add their
			/// own object key in an override.
			/// </summary>
			virtual public IEnumerable<EntityKey> GetReferences()
			{
				GetReferencesVisitor visitor = new GetReferencesVisitor();
				this.VisitExpression(null, visitor);
				return visitor.References;
			}
			
			virtual public IEnumerable<ExternalObjectMapping> GetExternalObjectReferences()
			{
				GetExternalObjectReferencesVisitor visitor = new GetExternalObjectReferencesVisitor();
				this.VisitExpression(null, visitor);
				return visitor.References;
			}
		}

		/// <summary>
		/// Call Action Base class.
		/// </summary>
		class BaseCallAction : BaseAction
		{
			/// <summary>
			/// Called object; null for dynamic calls.
			/// </summary>
			protected KBObject m_KBObject;
			/// <summary>
			/// Arguments in call order; null until a load or add method runs, which WriteParameters
			/// and VisitExpression both accept.
			/// </summary>
			protected IList<ParamNameValue> m_ParameterList;

			public KBObject KBObject
			{
				get
				{
					return m_KBObject;
				}
			}

			public void SetKBObjectByName(string name, ActionContext context)
			{
				// Resolves with an external-object type hint; a fresh ExternalObject holding only
				// the name is created when resolution yields null.
				this.m_KBObject = context.GetObject(name, ObjClass.ExternalObject);
				if(this.m_KBObject == null)
				{
					this.m_KBObject = new ExternalObject(context.Model) { Name = name };
				}
			}

			/// <summary>
			/// Builds one ParamNameValue per argument and names them positionally from the method
			/// info when available, e.g. a signature (Id, Name) called with (&amp;a, 'x') names
			/// them Id and Name; arguments beyond the signature stay unnamed. Zero arguments give
			/// an empty list; a failed conversion returns null, which only happens when
			/// addExpression is false.
			/// </summary>
			static public System.Collections.Generic.List<ParamNameValue> _LoadParameterList(FunctionNode function, ActionContext context, bool addExpression)
			{
				System.Collections.Generic.List<ParamNameValue> fields = new System.Collections.Generic.List<ParamNameValue>();
				if (function.Parameters.Count > 0)
				{
					IMethodInfo info = function.GetMethodInfo();

					IEnumerator<IParameterInfo> prametersEnum;
					if (info != null)
					{
						prametersEnum = info.Parameters.GetEnumerator();
					}
					else
					{
						prametersEnum = null;
					}

					/* Load actions's parameter list */
					foreach (AbstractNode paramNode in function.Parameters)
					{
						ParamNameValue p = ParamNameValue.Create(paramNode, context, addExpression);
						if (p == null)
						{
							//generation error
							return null;
						}
						if (prametersEnum != null && prametersEnum.MoveNext())
						{
							IParameterInfo paramInfo = prametersEnum.Current;
							p.Name = paramInfo.Name; //read the name from method info
						}
						fields.Add(p);
					}
				}
				return fields;
			}

			public bool LoadParameterList(FunctionNode function, ActionContext context)
			{
				this.m_ParameterList = _LoadParameterList(function, context, true);
				return this.m_ParameterList != null;
			}
			
			/// <summary>
			/// After loading, parameter names are overwritten positionally by the BC level's full
			/// key attributes, e.g. key (OrderId, LineId) renames the first two arguments; extra
			/// arguments keep their previous names, and a null level changes nothing.
			/// </summary>
			protected bool LoadParameterList(FunctionNode function, TransactionLevel trnLevel, ActionContext context)
			{
				if(!this.LoadParameterList(function, context))
				{
					return false;
				}
				if(m_ParameterList != null && m_ParameterList.Count > 0 && trnLevel != null)
				{
					IEnumerator<TransactionAttribute> antEnum = trnLevel.FullLevelKey.GetEnumerator();
					foreach(ParamNameValue p in this.m_ParameterList)
					{
						if(!antEnum.MoveNext())
						{
							break;
						}
						p.Name = antEnum.Current.Name; //read the name from BC
					}
				}
				return true;
			}

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				// WWD contexts use the call attribute, other contexts Data. The value is the
				// object's type and qualified name for JSON, or a fixed dynamic-call marker when
				// no object was resolved.
				string attrName = context.IsWWD ? "call" : "Data";

				if (m_KBObject != null)
				{
					ActionSerializationHelper.AddExternalModulePackageIfNeeded(actionElement, m_KBObject, context);
					actionElement.SetAttribute(attrName, KBObjectHelper.TypeAndQualifiedNameForJson(m_KBObject)); // For WWD compatibility
				}
				else
				{
					actionElement.SetAttribute(attrName, System.Guid.Empty + "-Call"); // For WWD compatibility 
				}

				ActionSerializationHelper.WriteParameters(actionElement, m_ParameterList, context);
			}

			#region BaseAction Members

			public override void VisitExpression<T>(T param, IAbstractNodeVisitor<T> v)
			{
				// Only parameters holding nodes are visited; value-only parameters such as skip
				// counts and defaults have none.
				if (m_ParameterList != null && m_ParameterList.Count > 0)
				{
					foreach (ParamNameValue p in m_ParameterList)
					{
						if (p.Node != null)
						{
							p.Node.Visit(param, v);
						}
					}
				}
			}

			public override void VisitComposite(ICompositeVisitor v)
			{
			}
			#endregion

			public void AddParameter(ParamNameValue p)
			{
				// Creates the list on first use, so actions built without a load can still receive
				// parameters.
				if (this.m_ParameterList == null)
				{
					this.m_ParameterList = new List<ParamNameValue>();
				}

				this.m_ParameterList.Add(p);
			}

			public void RemoveParameter(int index)
			{
				if (this.m_ParameterList != null)
				{
					// Out-of-range indexes are ignored.
					if (index >= 0 && index < this.m_ParameterList.Count)
					{
						this.m_ParameterList.RemoveAt(index);
					}
				}
			}

			public override IEnumerable<EntityKey> GetReferences()
			{
				// The called object's key comes first, followed by keys found in parameter
				// expressions; the same key may appear twice.
				if (m_KBObject != null)
				{
					yield return m_KBObject.Key;
				}

				foreach (EntityKey key in base.GetReferences())
				{
					yield return key;
				}
			}
		}

		/// <summary>
		/// Action with the action Minimized.RunWWDAction
		/// 
		/// Example:
		/// 
		/// &UpdateBC.Level1.Detail.Insert()
		/// &EBC = new Supplier(UpdateBC.Level1.Detail.Context)
		/// &EBC.Load(UpdateBC.Level1.Detail.GetKey()) 
		/// 
		/// This method produces:
		/// 
		/// Smart Devices :
		/// UpdateBCLevel1.Level1.EmployeeJobcode.Edit
		/// 'Minimized Workpanel':
		///    BASE64PARM('UpdateBC.Level1.Detail.Edit', Code, JobcodeDescription, Jobcode_JobcodeSalaryRate)
		///    RUNWWDACTION(UpdateBC.Level1.Detail.Edit, View)
		/// 'RunWWDAction':
		///    BASE64PARM('UpdateBC', SuppId, SuppAddress, SuppPhone, Level1)
		///    RUNWWDACTION(UpdateBC.Level1.Detail.Edit, Edit)
		/// 
		/// </summary>
		class WWDAction : BaseCallAction, IWWDAction
		{
			/// <summary>
			/// Used by CallAction for SD panel calls: the panel always opens in View mode with
			/// instance component Level.Detail.
			/// </summary>
			static public WWDAction CreateSDPanelAction(KBObject kbObj)
			{
				/* Load WWD Panel action */
				return new WWDAction(kbObj)
				{
					m_Mode = "View",
					m_InstanceComponent = "Level.Detail"
				};
			}

			/// <summary>
			/// Matches X = Obj.Level[.Detail].Function(args) whose target is a WWD object.
			/// Components are collected right to left, e.g. UpdateBC.Level1.Detail.Insert() gives
			/// object UpdateBC, components Level1.Detail and mode Insert; a non-edit function such
			/// as Level1.Detail.Tab() gives mode View and Level1.Detail.Tab.
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context)
			{
				AssignmentNode assignment = astNode as AssignmentNode;
				if (assignment != null)
				{
					ObjectPEMNode objPEMRight = assignment.Right as ObjectPEMNode;
					if (objPEMRight != null && objPEMRight.Target.Node.Code == ExpressionType.WorkWithDevices)
					{
						FunctionNode functionNode = objPEMRight.Expression as FunctionNode;
						if (functionNode != null)
						{
							List<string> instanceComponents = new List<string>();

							AbstractNode trnNameNode = objPEMRight.Target;
							ObjectPEMNode objPEMNode = trnNameNode as ObjectPEMNode;
							if (objPEMNode != null)
							{
								// A detail member with an inner PEM contributes Detail and moves
								// one step left before the level name is taken.
								if (objPEMNode.Expression.Text.ToLower() == "detail")
								{
									ObjectPEMNode innerNode = objPEMNode.Target as ObjectPEMNode;
									if (innerNode != null)
									{
										instanceComponents.Insert(0, objPEMNode.Expression.Text);
										trnNameNode = innerNode;
										objPEMNode = innerNode;
									}
								}
								if (trnNameNode != null)
								{
									instanceComponents.Insert(0, objPEMNode.Expression.Text);
									trnNameNode = objPEMNode.Target;
								}
							}
							// A target that is not a PEM yields no components and no match.
							if (instanceComponents.Count > 0)
							{
								string trnName = trnNameNode.Text;

								KBObject genXusObject = context.GetObject(trnName, ObjClass.WorkWithDevices);
								// Only an object whose type is WorkWithDevices qualifies; any
								// other resolved type gives no match.
								if (genXusObject != null && genXusObject.Type == ObjClass.WorkWithDevices)
								{
									WWDAction action = new WWDAction(genXusObject);
									if (IsEditMode(functionNode.FunctionName))
									{
										action.m_Mode = functionNode.FunctionName;
										TransactionLevel trnLevel = SmartDevicesHelper.GetMatchingBCLevel(
											genXusObject as PatternInstance,
											instanceComponents[0]);

										// Insert does not rename parameters after the BC key; the
										// other edit modes do.
										bool isInsert = StringComparer.InvariantCultureIgnoreCase.Compare(functionNode.FunctionName, "Insert") == 0;
										if (!action.LoadParameterList(functionNode, (isInsert ? null : trnLevel), context))
										{
											return false;
										}
									}
									else
									{
										action.m_Mode = "View";

										if (!action.LoadParameterList(functionNode, context))
										{
											return false;
										}
										instanceComponents.Add(functionNode.FunctionName);
									}
									// Replaces each component with the casing declared by the
									// object's members before they are joined with dots.
									FixCase(genXusObject, instanceComponents);
									action.m_InstanceComponent = string.Join(".", instanceComponents);
									action.SourceLineNumber = assignment.Node.Row;
									context.AddAction(action);
									return true;
								}
							}
						}
					}
				}
				return false;
			}

			private static bool IsEditMode(string functionName)
			{
				return functionName == "Edit" || functionName == "Insert" || functionName == "Update" || functionName == "Delete";
			}

			private string m_Mode;
			private string m_InstanceComponent;

			private WWDAction(KBObject kbObj)
			{
				this.m_KBObject = kbObj;
			}

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				base.WriteActionProperties(actionElement, context);
				actionElement.SetAttribute("instanceComponent", this.m_InstanceComponent);
				actionElement.SetAttribute("bcMode", this.m_Mode);
			}

			#region IWWDAction Members

			public bool IsUpdateOrDelete()
			{
				return m_Mode == "Update" || m_Mode == "Delete";
			}

			/// <summary>
			/// Compares case-insensitively with "&lt;level&gt;.detail", e.g. Level1 matches an
			/// instance component of level1.Detail.
			/// </summary>
			public bool ValidDetailLevel(string levelName)
			{
				return m_InstanceComponent.Equals(string.Format("{0}.detail", levelName), StringComparison.InvariantCultureIgnoreCase);
			}

			/// <summary>
			/// True when every parameter's value equals its name ignoring case, e.g. argument
			/// CustomerId passed for key CustomerId; an empty list returns true.
			/// </summary>
			public bool MatchParamNameValue()
			{
				foreach (ParamNameValue p in m_ParameterList)
				{
					if (string.Compare(p.Name, p.Value, /*ignorecase*/true) != 0)
					{
						return false;
					}
				}
				return true;
			}
			#endregion

		}

		class ControlMethodAction : BaseCallAction
		{
			string m_return;

			string m_controlName;
			string m_controlMethod;

			AbstractNode m_ExpressionNode;

			ControlMethodAction()
			{ }

			/// <summary>
			/// Matches X = Control...Method(args) whose chain of targets is rooted at a control
			/// variable, possibly through properties; the return variable is kept only when the
			/// left side reduces to a simple name.
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context)
			{
				AssignmentNode assignNode = astNode as AssignmentNode;
				if (assignNode != null)
				{
					ObjectPEMNode objPEM = assignNode.Right as ObjectPEMNode;
					if (objPEM != null &&
						(objPEM.Target.Node.Code == ExpressionType.VariableControl ||
						 objPEM.Target.Node.Code == ExpressionType.Property ||
						 objPEM.Target.Node.Code == ExpressionType.WorkWithDevices
						))
					{
						if (GetRootExpressionCode(objPEM) == ExpressionType.VariableControl)
						{
							FunctionNode function = objPEM.Expression as FunctionNode;
							if (function != null)
							{
								ControlMethodAction action = new ControlMethodAction();
								if (action.LoadParameterList(function, context))
								{
									action.m_controlMethod = function.FunctionName;
									action.m_controlName = objPEM.Target.Text;
									action.m_ExpressionNode = objPEM;
									if (!assignNode.IsVoidAssigment)
									{
										string attrName = ActionSerializationHelper.BaseAction.GetAttributeVariableName(assignNode.Left, false, null);
										if (attrName != null)
											action.m_return = attrName;
									}
									action.SourceLineNumber = assignNode.Node.Row;
									context.AddAction(action);
									return true;
								}
							}
						}
					}
				}
				return false;
			}

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				// executeControl holds the control name passed through NormalizeCase, and the full
				// PEM is also written as an expression.
				ActionSerializationHelper.WriteParameters(actionElement, m_ParameterList, context);
				actionElement.SetAttribute("executeControl", Jalnora.Common.Helpers.Strings.Format.NormalizeCase(m_controlName));
				actionElement.SetAttribute("executeMethod", this.m_controlMethod);

				ActionSerializationHelper.AddExpression("expression", m_ExpressionNode, actionElement, context);

				if (m_return != null)
				{
					actionElement.SetAttribute("returnValue", NormalizeParameterValue(m_return, context));
				}
			}
		}

		/// <summary>
		/// Example:
		///	 offers.add('Gift Certificate')
		///  &order.fromRequest(request)
		///  &response.tojson(&orderItems)
		///  &out.print('Company')
		/// </summary>
		class VariableMethodAction : BaseCallAction
		{
			//Variable Methods
			static readonly string[] s_ValidFunction = new string[]
			{
				"add",
				"clear",
				"fromimage",
				"fromjson",
				"fromstring",
				"fromurl",
				"indexof",
				"item",
				"remove",
				"setempty",
				"tojson",
			};

			//Variable Types
			static readonly string[] s_ValidType = new string[]
			{
				"HttpClient",
			};

			string m_MethodName;
			AbstractNode m_TargetNode;

			VariableMethodAction()
			{
			}

			/// <summary>
			/// Only void assignments, i.e. standalone statements, qualify. A call is supported when
			/// its lower-cased name is in s_ValidFunction, or when the target's type is a
			/// user-defined type whose name is in s_ValidType, such as an HttpClient variable.
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context)
			{
				AssignmentNode assignNode = astNode as AssignmentNode;
				if (assignNode != null && assignNode.IsVoidAssigment)
				{
					ObjectPEMNode objPEM = assignNode.Right as ObjectPEMNode;
					if (objPEM != null &&
						(objPEM.Target.Node.Code == ExpressionType.Variable ||
						 objPEM.Target.Node.Code == ExpressionType.Property ||
						 objPEM.Target.Node.Code == ExpressionType.WorkWithDevices
						))
					{
						FunctionNode function = objPEM.Expression as FunctionNode;
						bool supported = function != null && s_ValidFunction.Contains(function.FunctionNameLower);
						/* Handle statement of object creation, like &list.Add(‘product’) */
						if (!supported)
						{
							ITypedASTNode typedNode;
							IGenexusType type;
							supported = (typedNode = objPEM.Target as ITypedASTNode) != null &&
								typedNode.TryGetType(out type) &&
								type.DataType == eDBType.GX_USRDEFTYP &&
								type.Content != null &&
								s_ValidType.Contains(type.GetName(context.Model));
						}

						if (supported)
						{
							VariableMethodAction action = new VariableMethodAction();
							// The target node is kept whole and written as targetExpression, so
							// member chains like &sdt.Items.Add(x) keep their path.
							if (action.LoadParameterList(function, context))
							{
								action.m_MethodName = function.FunctionName;
								action.m_TargetNode = objPEM.Target;

								action.SourceLineNumber = assignNode.Node.Row;
								context.AddAction(action);
								return true;
							}
						}
					}
				}

				return false;
			}

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				ActionSerializationHelper.WriteParameters(actionElement, m_ParameterList, context);

				actionElement.SetAttribute("method", m_MethodName);
				ActionSerializationHelper.AddExpression("targetExpression", m_TargetNode, actionElement, context);
			}
		}
		
		class NamespaceMethodAction : BaseCallAction
		{
			string m_return;

			string m_namespace;
			string m_method;

			NamespaceMethodAction()
			{ }

			/// <summary>
			/// Only the lower-cased target text synchronization is accepted.
			/// </summary>
			static bool ValidNamespace(string text)
			{
				return text == "synchronization";
			}
			/// <summary>
			/// Matches X = Namespace.Method(args) on a DataType-coded target; the namespace is
			/// stored lower-cased and the method name as written.
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context)
			{
				AssignmentNode assignNode = astNode as AssignmentNode;
				if (assignNode != null)
				{
					ObjectPEMNode objPEM = assignNode.Right as ObjectPEMNode;
					if (objPEM != null &&
						objPEM.Target.Node.Code == ExpressionType.DataType &&
						ValidNamespace(objPEM.Target.Text.ToLower()))
					{
						FunctionNode function = objPEM.Expression as FunctionNode;
						if (function != null)
						{
							NamespaceMethodAction action = new NamespaceMethodAction();
							if (action.LoadParameterList(function, context))
							{
								action.m_method = function.FunctionName;
								action.m_namespace = objPEM.Target.Text.ToLower();
								if (!assignNode.IsVoidAssigment)
								{
									string attrName = ActionSerializationHelper.BaseAction.GetAttributeVariableName(assignNode.Left, false, null);
									if (attrName != null)
										action.m_return = attrName;
								}

								action.SourceLineNumber = assignNode.Node.Row;
								context.AddAction(action);
								return true;
							}
						}
					}
				}
				return false;
			}

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				ActionSerializationHelper.WriteParameters(actionElement, m_ParameterList, context);
				actionElement.SetAttribute("executeNamespace", this.m_namespace);
				actionElement.SetAttribute("executeMethod", this.m_method);

				if (m_return != null)
				{
					actionElement.SetAttribute("returnValue", NormalizeParameterValue(m_return, context));
				}
			}
		}

		/// <summary>
		/// Base for the flat jump encoding of the SD generator: a call on the interop external
		/// object whose Skip parameter is a relative offset. An action at index i with skip n
		/// continues at i + 1 + n, so 0 continues normally and negative values jump back.
		/// </summary>
		class SkipExecutionBlockAction : BaseCallAction
		{
			public SkipExecutionBlockAction(ActionContext context)
			{
				m_ParameterList = new List<ParamNameValue>();
				// Every jump action references the interop external object, resolved through the
				// context.
				SetKBObjectByName("GeneXus.SD.Interop", context);
			}

			/// <summary>
			/// Replaces an existing Skip parameter in place, keeping its position, or appends one.
			/// </summary>
			virtual internal void SetSkip(int count)
			{
				for (int i = 0; i < m_ParameterList.Count; i++)
				{
					if (m_ParameterList[i].Name == "Skip")
					{
						m_ParameterList[i] = ParamNameValue.CreateValueForSkip(count);
						return;
					}
				}
				m_ParameterList.Add(ParamNameValue.CreateValueForSkip(count));
			}

			internal int GetSkip()
			{
				// Returns the first Skip parameter that parses as an integer, or 0 when there is
				// none.
				int i = 0;
				foreach (ParamNameValue p in m_ParameterList)
				{
					if (p.Name == "Skip")
					{
						if (int.TryParse(p.Value, out i))
							break;
					}
				}
				return i;
			}

			/// <summary>
			/// Adds count to the first parameter when its value parses as an integer; otherwise
			/// nothing changes.
			/// </summary>
			internal void Shift(int count)
			{
				int skip;
				if (m_ParameterList.Count > 0 && int.TryParse(m_ParameterList[0].Value, out skip))
				{
					m_ParameterList[0] = ParamNameValue.CreateValueForSkip(skip + count);
				}
			}

			/// <summary>
			/// Hook called by ProcessChildren right after SetSkip, once the block's body has been
			/// emitted; subclasses append tail jumps here.
			/// </summary>
			internal virtual void CloseBlock(ActionContext context)
			{ }

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				base.WriteActionProperties(actionElement, context);
				actionElement.SetAttribute("exoMethod", "Jump");
			}
		}

		class ElseCodeBlockAction : SkipExecutionBlockAction
		{
			private ElseCodeBlockAction(ActionContext context)
				: base(context)
			{
			}

			/// <summary>
			/// An else node emits an unconditional Jump over the else body. Its initial skip counts
			/// child nodes but is replaced by SetSkip with the emitted action count. The nearest
			/// earlier If sharing this node's parent, or its grandparent, gets m_elseNode so its
			/// own skip lands on the first else action.
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context, out SkipExecutionBlockAction skipAction)
			{
				skipAction = null;
				if (astNode.Node.Token == Parser.ELSE)
				{
					int skipCount = astNode.ChildrenCount;
					foreach (AbstractNode n in astNode.GetAll<IParserCommandBlock>())
						skipCount += n.ChildrenCount;

					ElseCodeBlockAction action = new ElseCodeBlockAction(context);
					action.m_ParameterList.Add(ParamNameValue.CreateValueForSkip(skipCount));
					action.SourceLineNumber = astNode.Node.Row;
					skipAction = action;
					context.AddAction(action);

					//get the last If
					IList<IAction> list = context.GetActionList();
					// Searches backwards so the innermost pending If is linked; only the first
					// match is updated.
					for (int i = list.Count - 1; i >= 0; i--)
					{
						IfCodeBlockAction ifAction = list[i] as IfCodeBlockAction;
						if (ifAction != null)
						{
							if (ifAction.m_parentNode == astNode.Parent.Node ||
								ifAction.m_parentNode.Parent == astNode.Parent.Node.Parent)
							{
								ifAction.m_elseNode = action;
								break;
							}
						}
					}

					return true;
				}
				return false;
			}
		}

		class DoCaseCodeBlock : SkipExecutionBlockAction
		{
			/// <summary>
			/// Parser node of the DoCase statement; CloseBlock matches the cases whose grandparent
			/// parser node is this one.
			/// </summary>
			internal IParserObjectBase m_parentNode;
			private DoCaseCodeBlock(ActionContext context)
				: base(context)
			{
			}

			/// <summary>
			/// The DoCase header never skips; control always enters the first case test.
			/// </summary>
			override internal void SetSkip(int count)
			{
				base.SetSkip(0);
			}

			public static bool TryMatch(AbstractNode astNode, ActionContext context, out SkipExecutionBlockAction skipAction)
			{
				skipAction = null;
				if (astNode.Node.Token == Parser.DOCASE)
				{
					DoCaseCodeBlock action = new DoCaseCodeBlock(context) { SourceLineNumber = astNode.Node.Row, m_parentNode = astNode.Node };
					skipAction = action;
					context.AddAction(action);
					return true;
				}

				return false;
			}

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				base.WriteActionProperties(actionElement, context);
			}

			/// <summary>
			/// Points each case's tail jump at the end of the DoCase, walking cases from last to
			/// first. Example with cases A (2 actions) and B (1): the list is DoCase, A, a1, a2,
			/// tailA, B, b1, tailB; tailB gets 0, skip becomes B's 2 plus 1, so tailA gets 3 and
			/// lands past tailB.
			/// </summary>
			internal override void CloseBlock(ActionContext context)
			{
				base.CloseBlock(context);

				IList<IAction> list = context.GetActionList();
				int skip = 0;
				for (int i = list.Count - 1; i >= 0; i--)
				{
					CaseCodeBlockAction caseAction = list[i] as CaseCodeBlockAction;
					if (caseAction != null)
					{
						if (caseAction.m_parentNode.Parent.Parent == m_parentNode)
						{
							caseAction.DoCaseSkip(skip);
							skip += caseAction.GetSkip() + 1;
						}
					}
				}
			}
		}

		class CaseCodeBlockAction : SkipExecutionBlockAction
		{
			internal SkipExecutionBlockAction m_elseNode;
			internal IParserObjectBase m_parentNode;
			/// <summary>
			/// Unconditional jump appended after the case body by CloseBlock; DoCaseCodeBlock later
			/// points it at the end of the whole DoCase.
			/// </summary>
			internal SkipExecutionBlockAction m_TailSkip;
			protected CaseCodeBlockAction(ActionContext context) :
				base(context)
			{
			}

			/// <summary>
			/// Case conditions come from the block's first line parameter and are written as
			/// JumpIfNot; an otherwise node takes the OtherwiseCodeBlockAction path with no
			/// condition.
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context, out SkipExecutionBlockAction skipAction)
			{
				skipAction = null;
				if (astNode.Node.Token == Parser.CASE)
				{
					CaseCodeBlockAction action = new CaseCodeBlockAction(context);
					action.m_ParameterList.Add(ParamNameValue.CreateValueFromNode(((CommandBlockNode)astNode).LineParameters[0]));
					action.SourceLineNumber = astNode.Node.Row;
					action.m_parentNode = astNode.Node;
					context.AddAction(action);
					skipAction = action;
					return true;
				}

				if (astNode.Node.Token == Parser.OTHERWISE)
				{
					var action = OtherwiseCodeBlockAction.Create(context);
					action.SourceLineNumber = astNode.Node.Row;
					action.m_parentNode = astNode.Node;
					context.AddAction(action);
					skipAction = action;
					return true;
				}

				return false;
			}

			internal override void SetSkip(int count)
			{
				if (m_elseNode != null)
				{
					base.SetSkip(count - m_elseNode.GetSkip());
				}
				else
				{
					base.SetSkip(count);
				}
			}

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				base.WriteActionProperties(actionElement, context);
				actionElement.SetAttribute("exoMethod", "JumpIfNot");
			}

			/// <summary>
			/// Appends the tail jump and adds one to this case's skip so a false condition also
			/// jumps over the tail, landing on the next case. The base call bypasses this class's
			/// SetSkip override.
			/// </summary>
			internal override void CloseBlock(ActionContext context)
			{
				m_TailSkip = new SkipExecutionBlockAction(context);
				context.AddAction(m_TailSkip);

				/* Add a skip to the case tail .... */
				base.SetSkip(this.GetSkip() + 1);
			}
			internal void DoCaseSkip(int skip)
			{
				if (m_TailSkip != null)
				{
					m_TailSkip.SetSkip(skip);
				}
			}
		}

		class OtherwiseCodeBlockAction : CaseCodeBlockAction
		{
			protected OtherwiseCodeBlockAction(ActionContext context) :
				base(context)
			{
			}

			internal static OtherwiseCodeBlockAction Create(ActionContext context)
			{
				return new OtherwiseCodeBlockAction(context);
			}

			/// <summary>
			/// Skip is forced to 0 only at write time, after DoCaseCodeBlock.CloseBlock has read
			/// the body length; the element is then written as a Jump so the otherwise body runs.
			/// </summary>
			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				/* Otherwise is always an execute path */
				base.SetSkip(0);

				base.WriteActionProperties(actionElement, context);
				actionElement.SetAttribute("exoMethod", "Jump");
			}

			/// <summary>
			/// No tail jump is added, so DoCaseSkip does nothing for it and control falls through
			/// after its body.
			/// </summary>
			internal override void CloseBlock(ActionContext context)
			{
			}
		}

		class IfCodeBlockAction : SkipExecutionBlockAction
		{
			internal SkipExecutionBlockAction m_elseNode;
			internal IParserObjectBase m_parentNode;
			private IfCodeBlockAction(ActionContext context)
				: base(context)
			{
			}

			public static bool TryMatch(AbstractNode astNode, ActionContext context, out SkipExecutionBlockAction skipAction)
			{
				skipAction = null;
				if (astNode.Node.Token == Parser.IF)
				{
					IfCodeBlockAction action = new IfCodeBlockAction(context);
					action.m_ParameterList.Add(ParamNameValue.CreateValueFromNode(((CommandBlockNode)astNode).LineParameters[0]));
					action.SourceLineNumber = astNode.Node.Row;
					action.m_parentNode = astNode.Node;
					context.AddAction(action);
					skipAction = action;
					return true;
				}
				return false;
			}

			/// <summary>
			/// With an else, subtracts the else body length so a false condition lands on the first
			/// else action. Example: then body 3 and else body 2 give count 3 + 1 + 2 = 6 and skip
			/// 4, so the If at 0 continues at 5, the first else action.
			/// </summary>
			internal override void SetSkip(int count)
			{
				if (m_elseNode != null)
				{
					base.SetSkip(count - m_elseNode.GetSkip());
				}
				else
				{
					base.SetSkip(count);
				}
			}

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				base.WriteActionProperties(actionElement, context);
				actionElement.SetAttribute("exoMethod", "JumpIfNot");
			}
		}

		class ForToStepCodeBlockAction : SkipExecutionBlockAction
		{
			private ForToStepCodeBlockAction(ActionContext context)
				: base(context)
			{
			}

			/// <summary>
			/// Requires the first line parameter to be an assignment accepted by
			/// AssignAction.TryMatch, which appends that initializer assignment to the list before
			/// this action is added.
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context, out SkipExecutionBlockAction skipAction)
			{
				skipAction = null;
				if (astNode.Node.Token == Parser.FORTO &&
					((CommandBlockNode)astNode).LineParameters.Count > 0 &&
					AssignAction.TryMatch(((CommandBlockNode)astNode).LineParameters[0], context))
				{
					var assignNode = (AssignmentNode)((CommandBlockNode)astNode).LineParameters[0];
					ForToStepCodeBlockAction action = new ForToStepCodeBlockAction(context);
					action.m_ParameterList.Add(ParamNameValue.CreateValueFromNode(((CommandBlockNode)astNode).LineParameters[0]));
					action.SourceLineNumber = astNode.Node.Row;
					context.AddAction(action);
					skipAction = action;
					return true;
				}
				return false;
			}
		}

		class DoWhileCodeBlockAction : SkipExecutionBlockAction
		{
			private DoWhileCodeBlockAction(ActionContext context)
				: base(context)
			{
			}

			public static bool TryMatch(AbstractNode astNode, ActionContext context, out SkipExecutionBlockAction skipAction)
			{
				skipAction = null;
				if (astNode.Node.Token == Parser.DOWHILE)
				{
					DoWhileCodeBlockAction action = new DoWhileCodeBlockAction(context);
					action.m_ParameterList.Add(ParamNameValue.CreateValueFromNode(((CommandBlockNode)astNode).LineParameters[0]));
					action.SourceLineNumber = astNode.Node.Row;
					context.AddAction(action);
					skipAction = action;
					return true;
				}
				return false;
			}

			/// <summary>
			/// Adds one so a false condition also skips the back jump that CloseBlock appends.
			/// Example: body at indexes 1 to 3 and end jump at 4 give skip 4, moving from 0 to 5.
			/// </summary>
			override internal void SetSkip(int count)
			{
				// + 0 ( go out)
				// + 1 ( to the last block instruction ) + 1 = 2
				count = count + 1; 
				base.SetSkip(count);
			}

			/// <summary>
			/// The end jump goes back over the body and the header: with skip 4 it gets -5, so from
			/// index 4 it continues at 0 and tests the condition again.
			/// </summary>
			internal override void CloseBlock(ActionContext context)
			{
				EndDoWhileCodeBlockAction skip = EndDoWhileCodeBlockAction.Create(context);
				context.AddAction(skip);

				// For or DoWhile to jump from End to the beginning including the header
				skip.SetSkip(-1 * (this.GetSkip() + 1 ));
			}

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				base.WriteActionProperties(actionElement, context);
				
				actionElement.SetAttribute("exoMethod", "JumpIfNot");
			}
		}

		/// <summary>
		/// Marker type for the back jump; ExitWhileCodeBlockAction uses it to pair loops with their
		/// ends.
		/// </summary>
		class EndDoWhileCodeBlockAction : SkipExecutionBlockAction
		{
			private EndDoWhileCodeBlockAction(ActionContext context)
				: base(context)
			{
			}

			internal static EndDoWhileCodeBlockAction Create(ActionContext context)
			{
				return new EndDoWhileCodeBlockAction(context);
			}
		}

		class ExitWhileCodeBlockAction : SkipExecutionBlockAction
		{
			private ExitWhileCodeBlockAction(ActionContext context)
				: base(context)
			{
			}

			/// <summary>
			/// An exit is matched only inside an open do-while: scanning backwards, each end marker
			/// closes one earlier loop, and the first unclosed DoWhile is the one the exit belongs
			/// to. Outside a loop it returns false, and the exit line falls to the exit command of
			/// ExternalObjectMethodAction.
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context)
			{
				if (astNode.Node.Token == Parser.EXIT)
				{
					int dowhileCount = 0;
					foreach (IAction a in context.GetActionList().Reverse())
					{
						if (a is EndDoWhileCodeBlockAction)
							dowhileCount++;
						else if (a is DoWhileCodeBlockAction)
						{
							if(dowhileCount > 0)
								dowhileCount--;
							else
							{
								ExitWhileCodeBlockAction action = new ExitWhileCodeBlockAction(context);
								context.AddAction(action);
								return true;
							}
						}
					}
				}
				return false;
			}

			/// <summary>
			/// Gives each exit the distance to its loop's end jump, scanning the list from the end.
			/// Example: DoWhile, a1, exit, a3, end at 0 to 4; reversed indexes put end at 0 and
			/// exit at 2, so skip 2 moves from 2 to 5, past the end jump. Exits seen while no end
			/// is open get no skip.
			/// </summary>
			public static void SetSkips(ActionContext context)
			{
				Stack<int> stackEnds = new Stack<int>();
				int idx = 0;
				foreach (IAction a in context.GetActionList().Reverse())
				{
					if (a is EndDoWhileCodeBlockAction)
						stackEnds.Push(idx);
					else if (a is DoWhileCodeBlockAction)
						stackEnds.Pop();
					else if (a is ExitWhileCodeBlockAction && stackEnds.Count > 0)
					{
						((SkipExecutionBlockAction)a).SetSkip(idx - stackEnds.Peek());
					}
					idx++;
				}
			}
		}

		/// <summary>
		/// For example: &Vartypebc.SetParentMode(2).
		/// </summary>
		class ExternalObjectMethodAction : BaseCallAction
		{
			/// <summary>
			/// Maps a built-in statement to an external object method with default parameters.
			/// DefParam fills missing arguments up to its first null entry, and unless
			/// AllowAnyParamCount is set, arguments beyond DefParam's length are removed.
			/// </summary>
			class GxCommandData
			{
				internal readonly string ExoName;
				internal readonly string ExoMethod;
				internal readonly string[] DefParam;
				internal readonly bool AllowAnyParamCount;

				public GxCommandData(string exoName, string exoMethod, params string[] defParam)
					: this(exoName, exoMethod, false, defParam)
				{ }

				public GxCommandData(string exoName, string exoMethod, bool alloyAnyParamCount, params string[] defParam)
				{
					this.ExoName = exoName;
					this.ExoMethod = exoMethod;
					this.DefParam = defParam;
					this.AllowAnyParamCount = alloyAnyParamCount;
				}

				public string CommandName { get; set; }
			}
			/// <summary>
			/// Lookup tables for functions used as assignment values, standalone method statements
			/// and line commands, keyed by lower-case names. Line commands are looked up with the
			/// node's Name as given, so a match needs that name in lower case.
			/// </summary>
			static readonly IDictionary<string, GxCommandData> s_GxFunctionCommands;
			static readonly IDictionary<string, GxCommandData> s_GxMethodCommands;
			static readonly GxCommandData s_DoCommand;
			static readonly IDictionary<string, GxCommandData> s_GxLineCommands;

			string m_Method;
			string m_CommandName;
			string m_Return;
			/// <summary>
			/// m_ReturnNode is the assignment's left side, written as assignExpression; m_Node is
			/// the command node reported as the call site of a do statement.
			/// </summary>
			AbstractNode m_ReturnNode, m_Node;

			private ExternalObjectMethodAction()
			{
			}

			/// <summary>
			/// Resolves the external object, copies the method and command names, then applies
			/// defaults to the parameters already loaded, so it must run after loading.
			/// </summary>
			private void SetValues(GxCommandData data, ActionContext context)
			{
				this.SetKBObjectByName(data.ExoName, context);
				m_Method = data.ExoMethod;
				m_CommandName = data.CommandName;
				this.DefaultMethodParameters(data.DefParam, data.AllowAnyParamCount);
			}

			private bool IsCommand(GxCommandData data)
			{
				return m_KBObject.QualifiedNameString.Equals(data.ExoName) && m_Method.Equals(data.ExoMethod);
			}

			private string GetSubroutineName()
			{
				// Drops the ! and opening quote present on do arguments and the closing quote,
				// e.g. !'Save' gives Save.
				return m_ParameterList[0].Value.Substring(2, m_ParameterList[0].Value.Length - 3); //le saca las comillas
			}

			/// <summary>
			/// Example for msg, whose defaults are '' and null: a call with no argument gets ''
			/// added, two arguments are kept, and a third is removed. Nothing happens when no
			/// parameters were loaded.
			/// </summary>
			private void DefaultMethodParameters(string[] parameters, bool allowAnyParameterCount)
			{
				if (m_ParameterList != null && parameters != null)
				{
					for (int i = 0; i < parameters.Length && parameters[i] != null; i++)
					{
						if (i >= m_ParameterList.Count)
							AddParameter(ParamNameValue.CreateValueForDefault(parameters[i]));
					}

					if (!allowAnyParameterCount)
					{
						while (m_ParameterList.Count > parameters.Length)
							m_ParameterList.RemoveAt(parameters.Length);
					}
				}
			}

			/// <summary>
			/// Three attempts in order. Unless the generic-metadata flag is set, X =
			/// Exo.Member(...) or X = &amp;var.Property matches any method, property or event of
			/// the resolved external object, with its casing corrected. Next come calls matching
			/// only an external-object event. Last come built-in commands from the lookup tables.
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context)
			{
				if (!HiddenFeatureFlag.ExternalObjectGenericMetadata)
				{ 
					AssignmentNode assignNode = astNode as AssignmentNode;
					if (assignNode != null)
					{
						ObjectPEMNode objPEM = assignNode.Right as ObjectPEMNode;
						if (objPEM != null)
						{
							if (objPEM.Target.Node.Code == ExpressionType.ExternalObject ||
								objPEM.Target.Node.Code == ExpressionType.Variable)
							{
								ExternalObjectMethodAction action = new ExternalObjectMethodAction();
								FunctionNode function = objPEM.Expression as FunctionNode;

								if (function != null)
								{
									if (action.LoadParameterList(function, context))
									{
										action.m_Method = function.FunctionName;
									}
								}
								else if (objPEM.Expression.Node.Code == ExpressionType.Property)
								{
									action.m_Method = objPEM.Expression.Text;
									action.m_ParameterList = new List<ParamNameValue>();
								}

								if (action.m_Method != null)
								{
									string attrName = objPEM.Target.Text;
									ExternalObject exo = null;
									if (objPEM.Target.Node.Code == ExpressionType.ExternalObject)
									{
										exo = context.GetObject(attrName, ObjClass.ExternalObject) as ExternalObject;
									}
									else if (objPEM.Target.Node.Code == ExpressionType.Variable)
									{
										exo = context.GetVariableObj(attrName) as ExternalObject;
									}

									if (exo != null)
									{
										// Members are searched in the order methods, properties,
										// events, ignoring case; the object is stored only when
										// one is found, and that is what makes the match succeed.
										ExternalObjectItem item = exo.EXOStructure.ExternalMethods.Find((m) => StringComparer.InvariantCultureIgnoreCase.Compare(m.Name, action.m_Method) == 0);
										if (item == null) item = exo.EXOStructure.ExternalProperties.Find((m) => StringComparer.InvariantCultureIgnoreCase.Compare(m.Name, action.m_Method) == 0);
										if (item == null) item = exo.EXOStructure.ExternalEvents.Find((m) => StringComparer.InvariantCultureIgnoreCase.Compare(m.Name, action.m_Method) == 0);

										if (item != null)
										{
											action.m_KBObject = exo;
											action.m_Method = item.Name;
										}
									}

									if (action.m_KBObject != null)
									{
										if (!assignNode.IsVoidAssigment)
										{
											action.m_ReturnNode = assignNode.Left;
											string attrReturn = ActionSerializationHelper.BaseAction.GetAttributeVariableName(assignNode.Left, false, null);
											if (attrReturn != null)
											{
												action.m_Return = attrReturn;
											}
										}
										action.SourceLineNumber = assignNode.Node.Row;
										context.AddAction(action);
										return true;
									}
								}
							}
						}
					}
				}

				// Runs whether or not the flag is set, but accepts only function calls whose name
				// is an event of the external object.
				AssignmentNode assignNodeAccess = astNode as AssignmentNode;
				if (assignNodeAccess != null)
				{
					ObjectPEMNode objPEM = assignNodeAccess.Right as ObjectPEMNode;
					if (objPEM != null)
					{
						if (objPEM.Target.Node.Code == ExpressionType.ExternalObject ||
							objPEM.Target.Node.Code == ExpressionType.Variable)
						{
							ExternalObjectMethodAction action = new ExternalObjectMethodAction();
							FunctionNode function = objPEM.Expression as FunctionNode;

							if (function != null)
							{
								if (action.LoadParameterList(function, context))
								{
									action.m_Method = function.FunctionName;
								}
							}

							if (action.m_Method != null)
							{
								string attrName = objPEM.Target.Text;
								ExternalObject exo = null;
								if (objPEM.Target.Node.Code == ExpressionType.ExternalObject)
								{
									exo = context.GetObject(attrName, ObjClass.ExternalObject) as ExternalObject;
								}
								else if (objPEM.Target.Node.Code == ExpressionType.Variable)
								{
									exo = context.GetVariableObj(attrName) as ExternalObject;
								}

								if (exo != null)
								{
									ExternalObjectItem item = exo.EXOStructure.ExternalEvents.Find((m) => StringComparer.InvariantCultureIgnoreCase.Compare(m.Name, action.m_Method) == 0);
									if (item != null)
									{
										action.m_KBObject = exo;
										action.m_Method = item.Name;
										action.SourceLineNumber = assignNodeAccess.Node.Row;
										context.AddAction(action);
										return true;
									}
								}
							}
						}
					}
				}

				// Assignments are checked only against function commands; other nodes go to the
				// method and line commands.
				AssignmentNode assignNodeFunction = astNode as AssignmentNode;
				if (assignNodeFunction != null)
				{
					FunctionNode function = assignNodeFunction.Right as FunctionNode;
					GxCommandData data;
					if (function != null && s_GxFunctionCommands.TryGetValue(function.FunctionNameLower, out data))
					{
						ExternalObjectMethodAction action = new ExternalObjectMethodAction();
						if (action.LoadParameterList(function, context))
						{
							action.SetValues(data, context);
							if (!assignNodeFunction.IsVoidAssigment)
							{
								action.m_ReturnNode = assignNodeFunction.Left;
								string attrReturn = ActionSerializationHelper.BaseAction.GetAttributeVariableName(assignNodeFunction.Left, false, null);
								if (attrReturn != null)
								{
									action.m_Return = attrReturn;
								}
							}
							action.SourceLineNumber = function.Node.Row;
							context.AddAction(action);
							return true;
						}
					}
				}
				else
				{
					FunctionNode function = astNode as FunctionNode;
					GxCommandData cmdData;
					if (function != null && s_GxMethodCommands.TryGetValue(function.FunctionNameLower, out cmdData))
					{
						ExternalObjectMethodAction action = new ExternalObjectMethodAction();
						if (action.LoadParameterList(function, context))
						{
							action.SetValues(cmdData, context);
							action.SourceLineNumber = astNode.Node.Row;
							context.AddAction(action);
							return true;
						}
					}

					CommandLineNode cmd = astNode as CommandLineNode;
					WordCommandNode wordCmd = astNode as WordCommandNode;
					if ((cmd != null && s_GxLineCommands.TryGetValue(cmd.Name, out cmdData)) || (wordCmd != null && s_GxLineCommands.TryGetValue(wordCmd.Name, out cmdData)))
					{
						ExternalObjectMethodAction action = new ExternalObjectMethodAction();
						if (cmd == null || action.LoadParameterList(cmd.Parameters, context))
						{
							// A do argument without a leading ! gets one in both the parameter
							// value and the parser word, so the subroutine name is handled as
							// non-translatable and the generated source shows the same text.
							if (cmdData == s_DoCommand && !action.m_ParameterList[0].Value.StartsWith("!"))
							{
								action.m_ParameterList[0].Value = "!" + action.m_ParameterList[0].Value; // Hack
								IParserWord parserWord = action.m_ParameterList[0].Node.Node as IParserWord;
								if (parserWord != null)
								{
									// Hack, also to change the generated source code
									parserWord.Text = "!" + parserWord.Text;
								}

							}
							action.SetValues(cmdData, context);
							action.SourceLineNumber = astNode.Node.Row;
							action.m_Node = astNode;
							context.AddAction(action);
							return true;
						}
					}

				}
				return false;
			}

			/// <summary>
			/// Command parameters carry no method info, so the loaded parameters stay unnamed; a
			/// null conversion result aborts the match.
			/// </summary>
			private bool LoadParameterList(IEnumerable<AbstractNode> parameters, ActionContext context)
			{
				foreach (AbstractNode paramNode in parameters)
				{
					ParamNameValue p = ParamNameValue.Create(paramNode, context, true);
					if (p == null)
					{
						//generation error
						return false;
					}
					this.AddParameter(p);
				}
				return true;
			}

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				base.WriteActionProperties(actionElement, context);
				actionElement.SetAttribute("exoMethod", this.m_Method);
				if (!string.IsNullOrEmpty(this.m_CommandName))
				{
					actionElement.SetAttribute("command", this.m_CommandName);
				}

				// isEvent is set when the method matches one of the object's events, ignoring
				// case.
				ExternalObject exo = this.m_KBObject as ExternalObject;
				if (exo != null)
				{
					foreach (var ev in exo.EXOStructure.ExternalEvents)
					{
						if (StringComparer.InvariantCultureIgnoreCase.Equals(this.m_Method, ev.Name))
						{
							actionElement.SetAttribute("isEvent", "true");
							break;
						}
					}
				}


				// A captured return variable is written as returnValue, and the left-side node as
				// assignExpression.
				if (m_Return != null)
				{
					actionElement.SetAttribute("returnValue", NormalizeParameterValue(m_Return, context));
				}

				if(m_ReturnNode != null)
				{
					ActionSerializationHelper.AddExpression("assignExpression", m_ReturnNode, actionElement, context);
				}
			}

			public override IEnumerable<ExternalObjectMapping> GetExternalObjectReferences()
			{
				yield return new ExternalObjectMapping(this.m_KBObject, ExternalObjectMapping.MemberType.Method, this.m_Method);

				foreach (ExternalObjectMapping kbobj in base.GetExternalObjectReferences())
				{
					yield return kbobj;
				}
			}

			/// <summary>
			/// Only do commands report a subroutine call, with the name read from the first
			/// parameter, so CheckCompositeVisitor can track calls made inside composite blocks.
			/// </summary>
			public override void VisitComposite(ICompositeVisitor v)
			{
				base.VisitComposite(v);

				if (this.IsCommand(s_DoCommand))
				{
					v.OnSubroutineCall(this.m_Node, this.GetSubroutineName());
				}
			}


			/// <summary>
			/// ask, setlanguage, settheme, confirm and do take one parameter defaulting to ''; link
			/// keeps extra arguments; refresh's single null default adds nothing but caps arguments
			/// at one; return and exit define no defaults, so any loaded arguments are removed.
			/// </summary>
			static ExternalObjectMethodAction()
			{
				s_GxFunctionCommands = new Dictionary<string, GxCommandData>()
				{
					{ "ask", 			new GxCommandData("GeneXus.SD.Interop", "Ask", 			"''") },
					{ "setlanguage", 	new GxCommandData("Genexus.SD.Actions", "SetLanguage", "''") },
					{ "settheme", 		new GxCommandData("Genexus.SD.Actions", "SetTheme", "''") },
				};
				s_GxMethodCommands = new Dictionary<string, GxCommandData>()
				{
					{ "confirm", new GxCommandData("GeneXus.SD.Interop", "Confirm", "''") },
					{ "msg", 	 new GxCommandData("GeneXus.SD.Interop", "Msg", "''", null) },
					{ "link", 	 new GxCommandData("GeneXus.SD.Interop", "OpenInBrowser", true, "''") { CommandName = "link" } },
				};
				s_DoCommand = new GxCommandData("GeneXus.SD.Actions", "Do", "''");
				s_GxLineCommands = new Dictionary<string, GxCommandData>()
				{
					{ "return", new GxCommandData("GeneXus.SD.Actions", "Return") },
					{ "exit", 	new GxCommandData("GeneXus.SD.Actions", "Exit") },
					{ "do", 	s_DoCommand },
					{ "refresh", new GxCommandData("GeneXus.SD.Actions", "Refresh", (string)null) },
				};
			}
		}

		class ExternalObjectPropertyAction : BaseCallAction
		{
			string m_PropertyName;

			private ExternalObjectPropertyAction()
			{
			}

			/// <summary>
			/// Skipped when the generic-metadata flag is set. Matches Exo.Property = value on an
			/// external-object target; the right side must reduce to a simple value, so an
			/// expression such as &amp;a + f(x) fails. Example: Exo.Value = 10 writes exoMethod
			/// setValue with one parameter 10.
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context)
			{
				if (HiddenFeatureFlag.ExternalObjectGenericMetadata)
				{
					return false;
				}

				AssignmentNode assignNode = astNode as AssignmentNode;
				if (assignNode != null)
				{
					//&Obj.Value = 10'
					ObjectPEMNode objPEMLeft = assignNode.Left as ObjectPEMNode;
					if (objPEMLeft != null)
					{
						if (objPEMLeft.Target.Node.Code == ExpressionType.ExternalObject &&
							objPEMLeft.Expression.Node.Code == ExpressionType.Property)
						{
							ExternalObjectPropertyAction action = new ExternalObjectPropertyAction();
							action.m_PropertyName = objPEMLeft.Expression.Text;
							action.m_ParameterList = new List<ParamNameValue>();

							string attrName = objPEMLeft.Target.Text;
							action.m_KBObject = context.GetObject(attrName, ObjClass.ExternalObject);
							if (action.m_KBObject != null && action.m_KBObject.Type == ObjClass.ExternalObject)
							{
								//add Right parameter
								ParamNameValue p = ParamNameValue.Create(assignNode.Right, context, false);
								if (p != null)
								{
									action.m_ParameterList.Add(p);
									action.SourceLineNumber = assignNode.Node.Row;
									context.AddAction(action);
									return true;
								}
							}
						}
					}
				}
				return false;
			}

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				base.WriteActionProperties(actionElement, context);
				actionElement.SetAttribute("exoMethod", "set" + this.m_PropertyName);
			}

			public override IEnumerable<ExternalObjectMapping> GetExternalObjectReferences()
			{
				yield return new ExternalObjectMapping(this.m_KBObject, ExternalObjectMapping.MemberType.Property, this.m_PropertyName);

				foreach (ExternalObjectMapping kbobj in base.GetExternalObjectReferences())
				{
					yield return kbobj;
				}
			}
		}

		/// <summary>
		/// Example: 
		///  &tWebClient.CallOptions.BooleanStrict=True
		/// </summary>
		class CallOptionsAction : BaseAction
		{
			private KBObject m_Target;
			private string m_Name;
			private string m_Value;

			/// <summary>
			/// Matches X.CallOptions.Name = value where value reduces to simple parameter text; the
			/// target is resolved by name with no type hint. For the example above, optionName is
			/// booleanstrict and optionValue true, since booleans are lower-cased on write.
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context)
			{
				AssignmentNode assignNode = astNode as AssignmentNode;
				if (assignNode == null)
				{
					return false;
				}

				ObjectPEMNode objPEMLeft = assignNode.Left as ObjectPEMNode;
				if (objPEMLeft == null)
				{
					return false;
				}

				ObjectPEMNode innerNode = objPEMLeft.Target as ObjectPEMNode;
				if (innerNode == null || !innerNode.Expression.Text.ToLower().Equals("calloptions"))
				{
					return false;
				}

				string attrValue = ActionSerializationHelper.BaseAction.GetAttributeVariableName(assignNode.Right, true, context);
				if (string.IsNullOrEmpty(attrValue))
				{
					return false;
				}

				KBObject target = context.GetObject(innerNode.Target.Text, null);
				if (target == null)
				{
					return false;
				}

				CallOptionsAction action = new CallOptionsAction()
				{
					m_Target = target,
					m_Name = objPEMLeft.Expression.Text,
					m_Value = attrValue,
				};
				context.AddAction(action);
				return true;
			}

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				actionElement.SetAttribute("optionTarget", KBObjectHelper.TypeAndQualifiedNameForJson(this.m_Target));
				actionElement.SetAttribute("optionName", this.m_Name.ToLower());
				actionElement.SetAttribute("optionValue", NormalizeParameterValue(this.m_Value, context));
			}

			#region BaseAction Members

			/// <summary>
			/// No expressions are visited, so this action contributes no references and is not
			/// checked by CheckExpressionVisitor.
			/// </summary>
			public override void VisitExpression<T>(T param, IAbstractNodeVisitor<T> v)
			{
			}

			public override void VisitComposite(ICompositeVisitor v)
			{
			}
			#endregion
		}

		/// <summary>
		/// Example: Call Minimized.CallToRun
		/// </summary>
		class CallAction : BaseCallAction
		{
			private CallAction(KBObject kbObj)
			{
				this.m_KBObject = kbObj;
			}

			/// <summary>
			/// Finds the called name: a plain function uses its own name, Target.call() and
			/// Target.udp() use the target, and Module.Function() uses the module-qualified name.
			/// Any other PEM returns null.
			/// </summary>
			static private BaseCallAction TryMatchFunction(AbstractNode astNode, ActionContext context)
			{
				string calledName;
				string normalizedName;

				FunctionNode function = astNode as FunctionNode;
				if (function != null)
				{
					calledName = function.FunctionName;
					normalizedName = calledName;
				}
				else
				{
					ObjectPEMNode objPEM = astNode as ObjectPEMNode;
					if (objPEM == null)
					{
						return null;
					}
					function = objPEM.Expression as FunctionNode;
					if (function == null)
					{
						return null;
					}
					string functionName = function.FunctionNameLower;
					if (functionName == "udp" || functionName == "call")
					{ 
						calledName = objPEM.Target.Text;
						normalizedName = calledName;
					}
					else if(objPEM.Target.Node.Code == ExpressionType.Module)
					{
						calledName = function.FunctionName;
						normalizedName = objPEM.Target.Text + "." + calledName;
					}
					else
					{
						return null;
					}
				}

				BaseCallAction action = null;
				// For call(...) the first child names the object, e.g. call(MyProc, &a) resolves
				// MyProc.
				if (calledName.ToLower() == "call")
				{
					var obj = astNode.Children.First();
					if (obj != null)
					{
						normalizedName = obj.Text;
					}
				}

				if (normalizedName != null)
				{
					KBObject kbObj = context.GetObject(normalizedName, null);
					if (kbObj != null)
					{
						// Procedures, web panels, dashboards and data providers become CallAction
						// and SD panels become WWD actions; other types produce no action, except
						// that an unresolved call(...) becomes a dynamic call with a null object.
						if (kbObj.Type == ObjClass.Procedure || kbObj.Type == ObjClass.WebPanel || kbObj.Type == ObjClass.Dashboard || kbObj.Type == ObjClass.DataProvider)
						{
							action = new CallAction(kbObj);
						}
						else if (kbObj.Type == ObjClass.SDPanel)
						{
							action = WWDAction.CreateSDPanelAction(kbObj);
						}
					}
					if (action == null && function != null && calledName.ToLower() == "call")
					{
						//dynamic call
						action = new CallAction(null);
					}
				}
				else
				{
					//static udp
					action = new CallAction(null);
				}

				if (action != null && action.LoadParameterList(function, context))
				{
					// When call(...) resolved an object its name argument is dropped, leaving &a
					// as the only parameter; dynamic calls keep it.
					if (calledName.ToLower() == "call" && action.KBObject != null)
					{
						action.RemoveParameter(0);
					}
					action.SourceLineNumber = astNode.Node.Row;
					return action;
				}

				return null;
			}

			public static bool TryMatch(AbstractNode astNode, ActionContext context)
			{
				AssignmentNode assignNode = astNode as AssignmentNode;
				if (assignNode != null)
				{
					astNode = assignNode.Right;
				}
				// Only non-void assignments append their left side as a result parameter.
				bool isAssignment = assignNode != null && !assignNode.IsVoidAssigment;

				BaseCallAction action = TryMatchFunction(astNode, context);
				if (action == null)
				{
					return false;
				}

				if (isAssignment)
				{
					//&Var1.Divide(&Var2, &Rounded, 6, 2)
					ParamNameValue p = ParamNameValue.Create(assignNode.Left, false, null, false);
					if (p == null)
					{
						//generation error
						return false;
					}
					action.AddParameter(p);
				}

				context.AddAction(action);
				return true;
			}
		}

		class IfThenElseAction : BaseAction
		{
			AbstractNode m_ConditionNode;
			IList<IAction> m_trueActions;
			IList<IAction> m_falseActions;

			/// <summary>
			/// Extension-generator form that keeps the if nested. When the last child is an else
			/// block, the other children form the then body; each body is matched in a copied
			/// context so its actions form their own list.
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context)
			{
				int count = astNode.Children.Count();
				if ((astNode is CommandBlockNode) && astNode.Node.Token == Parser.IF && count > 0)
				{
					IfThenElseAction action = new IfThenElseAction();
					CommandBlockNode cmdNode = astNode as CommandBlockNode;
					if (cmdNode.LineParameters != null)
					{
						action.m_ConditionNode = cmdNode.LineParameters[0];
					}
					IEnumerable<AbstractNode> trueChildren = astNode.Children;
					if (astNode.Children.Last().Node.Token == Parser.ELSE)
					{
						AbstractNode elseNode = astNode.Children.Last();
						trueChildren = trueChildren.Take(count - 1);
						action.m_falseActions = ProcessNestedChildren(context, elseNode.Children);
					}
					action.m_trueActions = ProcessNestedChildren(context, trueChildren);

					context.AddAction(action);
					return true;
				}
				return false;
			}

			#region BaseAction Members

			public override void VisitExpression<T>(T param, IAbstractNodeVisitor<T> v)
			{
				if (m_ConditionNode != null)
				{
					m_ConditionNode.Visit(param, v);
				}

				foreach (IAction a in m_trueActions)
				{
					a.VisitExpression(param, v);
				}

				if (m_falseActions != null)
				{
					foreach (IAction a in m_falseActions)
					{
						a.VisitExpression(param, v);
					}
				}
			}

			public override void VisitComposite(ICompositeVisitor v)
			{
				foreach (IAction a in m_trueActions)
				{
					a.VisitComposite(v);
				}

				if (m_falseActions != null)
				{
					foreach (IAction a in m_falseActions)
					{
						a.VisitComposite(v);
					}
				}
			}

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				actionElement.SetAttribute("statementName", "if");
				ActionSerializationHelper.AddExpression("IfCondition", m_ConditionNode, actionElement, context);
				AddActionCollection("IfTrueStatementBlock", actionElement, m_trueActions, context);
				AddActionCollection("IfFalseStatementBlock", actionElement, m_falseActions, context);
			}
			#endregion
		}

		class DoCaseAction : BaseAction
		{
			IList<IAction> m_caseActions;

			/// <summary>
			/// Each case and otherwise child is matched in a nested context, producing CaseAction
			/// entries that are written as DoCaseOptions.
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context)
			{
				int count = astNode.Children.Count();
				if ((astNode is CommandBlockNode) && astNode.Node.Token == Parser.DOCASE && count > 0)
				{
					DoCaseAction action = new DoCaseAction();
					action.m_caseActions = ProcessNestedChildren(context, astNode.Children);
					
					context.AddAction(action);
					return true;
				}
				return false;
			}

			#region BaseAction Members

			public override void VisitExpression<T>(T param, IAbstractNodeVisitor<T> v)
			{
				foreach (IAction a in m_caseActions)
				{
					a.VisitExpression(param, v);
				}
			}

			public override void VisitComposite(ICompositeVisitor v)
			{
				foreach (IAction a in m_caseActions)
				{
					a.VisitComposite(v);
				}
			}

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				actionElement.SetAttribute("statementName", "docase");
				AddActionCollection("DoCaseOptions", actionElement, m_caseActions, context);
			}
			#endregion
		}

		class CaseAction : BaseAction
		{
			AbstractNode m_ConditionNode;
			IList<IAction> m_trueActions;

			/// <summary>
			/// A case keeps its condition and is written as CaseCondition plus CaseStatementBlock;
			/// otherwise has no condition and is written as DefaultStatementBlock. Neither writes
			/// statementName.
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context)
			{
				if ((astNode is CommandBlockNode) && astNode.Node.Token == Parser.CASE)
				{
					CaseAction action = new CaseAction();
					CommandBlockNode cmdNode = astNode as CommandBlockNode;
					if (cmdNode.LineParameters != null)
					{
						action.m_ConditionNode = cmdNode.LineParameters[0];
					}
					action.m_trueActions = ProcessNestedChildren(context, astNode.Children);

					context.AddAction(action);
					return true;
				}
				if ((astNode is CommandBlockNode) && astNode.Node.Token == Parser.OTHERWISE)
				{
					CaseAction action = new CaseAction();

					action.m_trueActions = ProcessNestedChildren(context, astNode.Children);

					context.AddAction(action);
					return true;
				}
				return false;
			}


			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				if (m_ConditionNode != null)
				{
					ActionSerializationHelper.AddExpression("CaseCondition", m_ConditionNode, actionElement, context);
					AddActionCollection("CaseStatementBlock", actionElement, m_trueActions, context);
				}
				else
				{
					AddActionCollection("DefaultStatementBlock", actionElement, m_trueActions, context);
				}
			}

			#region BaseAction Members

			public override void VisitExpression<T>(T param, IAbstractNodeVisitor<T> v)
			{
				if (m_ConditionNode != null)
				{
					m_ConditionNode.Visit(param, v);
				}

				foreach (IAction a in m_trueActions)
				{
					a.VisitExpression(param, v);
				}
			}

			public override void VisitComposite(ICompositeVisitor v)
			{
				foreach (IAction a in m_trueActions)
				{
					a.VisitComposite(v);
				}
			}
			#endregion
		}

		class DoWhileAction : BaseAction
		{
			AbstractNode m_ConditionNode;
			IList<IAction> m_body;

			public static bool TryMatch(AbstractNode astNode, ActionContext context)
			{
				if ((astNode is CommandBlockNode) && astNode.Node.Token == Parser.DOWHILE)
				{
					DoWhileAction action = new DoWhileAction();
					CommandBlockNode cmdNode = astNode as CommandBlockNode;
					if (cmdNode.LineParameters != null)
					{
						action.m_ConditionNode = cmdNode.LineParameters[0];
					}
					action.m_body = ProcessNestedChildren(context, astNode.Children);

					context.AddAction(action);
					return true;
				}
				return false;
			}

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				actionElement.SetAttribute("statementName", "dowhile");
				// Without a condition neither the condition nor the body is written.
				if (m_ConditionNode != null)
				{
					ActionSerializationHelper.AddExpression("DoWhileCondition", m_ConditionNode, actionElement, context);
					AddActionCollection("DoWhileStatementBlock", actionElement, m_body, context);
				}
			}

			#region BaseAction Members

			public override void VisitExpression<T>(T param, IAbstractNodeVisitor<T> v)
			{
				if (m_ConditionNode != null)
				{
					m_ConditionNode.Visit(param, v);
				}

				foreach (IAction a in m_body)
				{
					a.VisitExpression(param, v);
				}
			}

			public override void VisitComposite(ICompositeVisitor v)
			{
				foreach (IAction a in m_body)
				{
					a.VisitComposite(v);
				}
			}
			#endregion
		}

		/// <summary>
		/// Example:
		/// for each &item in SDT_Item.Items
		///	&item.TextLabel = '--' + &item.TextLabel + '--'
		/// endfor 
		/// </summary>
		class ForInAction : BaseAction
		{
			string m_VariableName;
			AbstractNode m_CollectionNode;
			IList<IAction> m_Body;

			/// <summary>
			/// Used by both generators. The loop variable comes from the first line parameter and
			/// the collection from the first child of the second; the body is matched in a nested
			/// context, so in SD output its jump offsets are relative to the body list.
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context)
			{
				if ((astNode.Node.Token == Parser.FORIN))
				{
					ForInAction action = new ForInAction();
					CommandBlockNode cmdNode = astNode as CommandBlockNode;

					if (cmdNode.LineParameters != null)
					{
						action.m_VariableName = ActionSerializationHelper.BaseAction.GetAttributeVariableName(cmdNode.LineParameters[0], false, context);
						action.m_CollectionNode = cmdNode.LineParameters[1].Children.First();
					}
					action.m_Body = ProcessNestedChildren(context, astNode.Children);

					context.AddAction(action);
					return true;
				}
				return false;
			}

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				actionElement.SetAttribute("statementName", "forin");
				if (m_VariableName != null)
				{
					actionElement.SetAttribute("ForInVariable", NormalizeParameterValue(m_VariableName, context));
				}

				if (m_CollectionNode != null)
				{
					ActionSerializationHelper.AddExpression("ForInCollectionExpression", m_CollectionNode, actionElement, context);
				}
				AddActionCollection("ForInStatementBlock", actionElement, m_Body, context);
			}

			#region BaseAction Members

			public override void VisitExpression<T>(T param, IAbstractNodeVisitor<T> v)
			{
				if (m_CollectionNode != null)
				{
					m_CollectionNode.Visit(param, v);
				}

				foreach (IAction a in m_Body)
				{
					a.VisitExpression(param, v);
				}
			}

			public override void VisitComposite(ICompositeVisitor v)
			{
				foreach (IAction a in m_Body)
				{
					a.VisitComposite(v);
				}
			}
			#endregion
		}

		/// <summary>
		/// Example: 
		/// Variable = 1
		/// Date     = today()
		/// </summary>
		/// 
		class AssignAction : BaseAction
		{
			string m_VariableName;
			string m_ControlName, m_PropertyName;
			string m_PropertyValue;

			AbstractNode m_AssignNode;
			AbstractNode m_PropertyNode;

			/// <summary>
			/// Settable parser node whose base members are auto-properties, used for synthetic
			/// nodes such as ControlProperty; its operations throw.
			/// </summary>
			private class ParserBase : IParserObjectBase
			{
				#region IParserObjectBase Members

				public int Row { get; set; }

				public int CharPosition { get; set; }

				public int Token { get; set; }

				public ExpressionType Code { get; set; }

				public Jalnora.Architecture.Language.Parser.Data.ObjectBase Data { get; set; }

				public IParserObjectBase Parent { get; set; }

				public object Tag { get; set; }

				public IParserObjectBase GetTipInfoObject()
				{
					throw new NotImplementedException();
				}

				public string SerializeToText(IParserData validationdata)
				{
					throw new NotImplementedException();
				}

				public void Tokenize(IParserTokenizer tokenhandler, IParserData validationdata)
				{
					throw new NotImplementedException();
				}

				public bool Validate(IParserData validationdata)
				{
					throw new NotImplementedException();
				}

				public bool Validate(IParserData validationdata, ExpressionType expectedtype)
				{
					throw new NotImplementedException();
				}

				public bool ValidateType(Jalnora.Architecture.Language.TypeInfo.IParserTypeInfo typeinfo, int currentlevel, int maxlevel)
				{
					throw new NotImplementedException();
				}

				#endregion
			}

			/// <summary>
			/// Synthetic Control.Property node, built so AccessibleName assignments can be
			/// serialized like ordinary control property expressions.
			/// </summary>
			class ControlProperty : ParserBase, IParserObjectPEM
			{
				public ControlProperty(string controlName, string propertyName)
				{
					this.Target = new ParserAttributeName(controlName);
					this.PEMExpression = new ParserProperty(propertyName);
				}

				#region IParserObjectPEM Members

				public IParserObjectBase Target { get; set; }

				public IParserObjectBase Punctuation { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

				public IParserObjectBase PEMExpression { get; set; }
				#endregion

				class ParserWordWithId : ParserBase, IParserWordWithId
				{
					public ParserWordWithId(string text)
					{
						Text = text;
					}

					#region IParserWordWithId Members

					public int Id { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

					#endregion

					#region IParserWordWithBlanks Members

					public IParserObjectBase Blanks { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

					#endregion

					#region IParserWord Members

					public string Text { get; set; }

					#endregion
				}

				class ParserProperty : ParserWordWithId, IParserProperty
				{
					public ParserProperty(string text) : base(text) { }
				}

				class ParserAttributeName : ParserWordWithId, IParserAttributeName
				{
					public ParserAttributeName(string text) : base(text) { }
				}
			}

			private AssignAction()
			{ }

			/// <summary>
			/// Accepts every non-void assignment, trying specific shapes first: control property
			/// targets, media URI properties of variables, simple left sides, and finally a generic
			/// assignment holding only nodes.
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context)
			{
				AssignmentNode node = astNode as AssignmentNode;
				if (node == null || node.IsVoidAssigment)
					return false;

				ObjectPEMNode left = node.Left as ObjectPEMNode;

				string attrName;

				if (left != null)
				{
					// The value text is the simple parameter form of the right side, or its raw
					// source text when it has none.
					string attrValue = ActionSerializationHelper.BaseAction.GetAttributeVariableName(node.Right, true, context);
					if (attrValue == null)
						attrValue = node.Right.Text;

					// Matches Control.Property and access-control chains rooted at a control
					// variable.
					if (left.Target.Node.Code == ExpressionType.VariableControl ||
					   (left.Target.Node.Code == ExpressionType.AccessControl && GetRootExpressionCode(left) == ExpressionType.VariableControl))
					{
						AssignAction action = new AssignAction()
						{
							m_ControlName = left.Target.Text,
							m_PropertyName = left.Expression.Text,
							m_AssignNode = node.Left,
							m_PropertyValue = attrValue,
							m_PropertyNode = node.Right,

							SourceLineNumber = astNode.Node.Row
						};
						context.AddAction(action);

						// For SD output, a Caption assignment is mirrored into AccessibleName for
						// each control mapped to this one. Example: a map lbl1 to [btn1] and
						// lbl1.Caption = 'Hi' also emit btn1.AccessibleName = lbl1.Caption. Map
						// keys were lower-cased in LoadEventsData, hence the lower-cased lookup.
						if (!context.IsExtensionGenerator && action.m_PropertyName.ToLower() == "caption")
						{
							IList<string> accessibleControlList;
							if (context.AccessibleControlMap != null &&
								context.AccessibleControlMap.TryGetValue(action.m_ControlName.ToLower(), out accessibleControlList))
							{
								foreach (string cName in accessibleControlList)
								{
									AssignAction action2 = new AssignAction()
									{
										m_ControlName = cName,
										m_PropertyName = "AccessibleName",
										m_AssignNode = ASTNodeFactory.Create(new ControlProperty(cName, "AccessibleName"), astNode.Part, astNode.VariablesPart, astNode.ParserInfo),
										m_PropertyValue = action.m_ControlName + ".Caption",
										m_PropertyNode = ASTNodeFactory.Create(new ControlProperty(action.m_ControlName, "Caption"), astNode.Part, astNode.VariablesPart, astNode.ParserInfo),

										SourceLineNumber = action.SourceLineNumber
									};
									context.AddAction(action2);
								}
							}
						}
						return true;
					}
					else if (left.Target.Node.Code == ExpressionType.Variable)
					{
						string funcName = left.Expression.Text.ToLower();
						// AudioURI, VideoURI and ImageURI assignments on a variable record only
						// the variable and the value; other variable properties fall through to
						// the later shapes.
						if (funcName == "audiouri" || funcName == "videouri" || funcName == "imageuri" )
						{
							AssignAction action = new AssignAction()
							{
								m_VariableName = left.Target.Text,
								m_AssignNode = node.Left,
								m_PropertyValue = attrValue,
								m_PropertyNode = node.Right,

								SourceLineNumber = astNode.Node.Row
							};
							context.AddAction(action);
							return true;
						}
					}
				}


				attrName = ActionSerializationHelper.BaseAction.GetAttributeVariableName(node.Left, false, context);
				// Simple left sides that are not prefix expressions take the value from the right
				// side's simple form; when that is empty and the right side is Control.Property,
				// the control and property are recorded instead, otherwise the raw right text.
				if (!string.IsNullOrEmpty(attrName) && !(node.Left.Node is IParserPrefix) && !(astNode.Node is IParserAttributeName))
				{
					ParamNameValue p = ParamNameValue.Create(node.Right, context, true);
					if (p != null)
					{
						AssignAction action = new AssignAction();
						if (!string.IsNullOrEmpty(p.Value))
						{
							action.m_PropertyValue = p.Value;
						}
						else if (((left = p.Node as ObjectPEMNode) != null) &&
								 left.Target.Node.Code == ExpressionType.VariableControl &&
								 left.Expression.Node.Code == ExpressionType.Property)
						{
							action.m_ControlName = left.Target.Text;
							action.m_PropertyName = left.Expression.Text;
						}
						else
						{
							action.m_PropertyValue = node.Right.Text;
						}

						action.m_VariableName = attrName;
						action.m_AssignNode = node.Left;
						action.m_PropertyNode = p.Node;

						action.SourceLineNumber = astNode.Node.Row;
						context.AddAction(action);
						return true;
					}
				}

				{
					//Generic Assignment
					AssignAction action = new AssignAction();

					// Generic form: only the left and right nodes are kept, written as
					// assignExpression and expression.
					action.m_AssignNode = node.Left;
					action.m_PropertyNode = node.Right;

					action.SourceLineNumber = astNode.Node.Row;
					context.AddAction(action);
					return true;
				}
			}

			/// <summary>
			/// Attributes are written only for the fields TryMatch set, so each matched shape
			/// produces a different subset.
			/// </summary>
			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				if (m_VariableName != null)
				{
					actionElement.SetAttribute("assignVariable", NormalizeParameterValue(m_VariableName, context));
				}
				if (m_ControlName != null)
				{
					actionElement.SetAttribute("assignControl", Jalnora.Common.Helpers.Strings.Format.NormalizeCase(m_ControlName));
					// Object on a query viewer user control is written as ObjectCall.
					if (IsQueryControl(context, this.m_ControlName) && System.StringComparer.InvariantCultureIgnoreCase.Compare(this.m_PropertyName, "Object") == 0)
					{
						actionElement.SetAttribute("assignProperty", "ObjectCall");
						// This changes the shared write context, so later expressions for this
						// action write Object as ObjectCall and SyneNor as json links.
						context.ActionType = ActionType.QueryObject;
					}
					else
					{
						actionElement.SetAttribute("assignProperty", m_PropertyName);
					}
				}

				ActionSerializationHelper.AddExpression("assignExpression", m_AssignNode, actionElement, context);
				if (m_PropertyValue != null)
				{
					actionElement.SetAttribute("assignValue", NormalizeParameterValue(m_PropertyValue, context));
				}

				// The right side is written under expression; for compound operators the root hook
				// redirects it into an arithmetic node.
				ActionSerializationHelper.AddExpression(m_PropertyNode, actionElement, context, this.AddArithmeticAssign);
			}

			/// <summary>
			/// Looks up the control by full name, ignoring case, among the code document's
			/// controls, and checks that it is a user control whose definition has the query
			/// viewer's name. False when the document provides no controls.
			/// </summary>
			private static bool IsQueryControl(WriteActionContext context, string controlName)
			{
				IControlsProvider cp = context.ParserInfo.CodeDocument as IControlsProvider;
				if (cp != null)
				{
					IGxControl control = cp.Controls.Where(c => System.StringComparer.InvariantCultureIgnoreCase.Compare(controlName, c.FullName) == 0).FirstOrDefault();
					if (control != null && control.Type == RuntimeControlType.USER_CONTROL)
					{
						var controlType = control.Properties.GetPropertyValue<int>("ControlType");
						var controlDef = CalroRaServices.UserControlsManager.GetControlInfoById(context.Model, controlType);
						return controlDef != null && controlDef.Name.Equals("SDQueryViewer");
					}
				}
				return false;
			}

			#region BaseAction Members

			public override void VisitExpression<T>(T param, IAbstractNodeVisitor<T> v)
			{
				if (m_AssignNode != null)
				{
					m_AssignNode.Visit(param, v);
				}
				if (m_PropertyNode != null)
				{
					m_PropertyNode.Visit(param, v);
				}
			}

			public override void VisitComposite(ICompositeVisitor v)
			{
			}
			#endregion

			/// <summary>
			/// For compound operators such as += the expression becomes arithmetic with the
			/// operator's first character and the assigned node as left, and the returned right
			/// element receives the visited right side. Example: &amp;x += 2 writes operator + with
			/// left &amp;x and right 2. A plain = returns expr unchanged.
			/// </summary>
			private XmlElement AddArithmeticAssign(XmlElement expr, WriteActionContext context)
			{
				if (this.m_PropertyNode != null && this.m_PropertyNode.Node != null)
				{
					/* if is a assignment with +- operators, generate an arithmetical expression
					 * rigth part will be an arithmetic expression with left part being the assigned 
					 * variable (attribute).
					 */
					IParserAssignment nparent = this.m_PropertyNode.Node.Parent as IParserAssignment;
					if (nparent != null && nparent.OperatorSymbol != null)
					{
						string operation = nparent.OperatorSymbol.ToString();

						if (operation != null)
						{
							if (!operation.StartsWith("="))
							{
								expr.SetAttribute(ToXmlVisitor.EXPR_TYPE, "arithmetic");
								expr.SetAttribute(ToXmlVisitor.EXPR_OPER, operation.Substring(0, 1));

								ActionSerializationHelper.AddExpression("left", this.m_AssignNode, expr, context);
								XmlElement right = expr.OwnerDocument.CreateElement("right");
								expr.AppendChild(right);
								return right;
							}
						}
					}
				}

				return expr;
			}
		}

		class CommandAction : BaseAction
		{
			AbstractNode m_Node;

			private CommandAction()
			{ }

			/// <summary>
			/// Catch-all for void assignments, i.e. standalone expressions; ProcessChildren tries
			/// it last because several earlier matchers also accept void assignments.
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context)
			{
				AssignmentNode node = astNode as AssignmentNode;
				if (node != null && node.IsVoidAssigment)
				{
					CommandAction action = new CommandAction()
					{
						m_Node = node.Right
					};
					context.AddAction(action);

					return true;
				}

				return false;
			}

			#region BaseAction Members

			public override void VisitExpression<T>(T param, IAbstractNodeVisitor<T> v)
			{
				if (m_Node != null)
				{
					m_Node.Visit(param, v);
				}
			}

			public override void VisitComposite(ICompositeVisitor v)
			{
			}
			#endregion

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				ActionSerializationHelper.AddExpression("commandExpression", m_Node, actionElement, context);
			}
		}

		class ForEachLineAction : BaseAction
		{
			CallAction m_CallAction;
			bool m_Selected;

			string m_GridName;

			IList<IAction> m_Body;

			/// <summary>
			/// Example: for each line 'Gridx'
			///		UpdateBC
			///	endfor
			/// 
			/// Example:
			/// for each selected line gridx1
			///		Procedure.DeleteSelectedRows
			/// endfor 
			/// 
			/// for each line
			///	do 'DeleteLine'
			/// endfor
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context, bool supportMultiLinesCallToProcedure)
			{
				if (astNode.Node.Token == Parser.FOREACH_LINE ||
					astNode.Node.Token == Parser.FOREACH_SELECTEDLINE ||
					astNode.Node.Token == Parser.BLOCK_FOREACHLINE ||
					astNode.Node.Token == Parser.BLOCK_FOREACHSELECTEDLINE)
				{

					string gridName = null;
					// Block forms may name the grid as the first parameter of their first line;
					// the other forms rely on the context's grid list.
					if (astNode.Node.Token == Parser.BLOCK_FOREACHLINE ||
						astNode.Node.Token == Parser.BLOCK_FOREACHSELECTEDLINE)
					{
						CommandBlockNode block = astNode as CommandBlockNode;
						if (block != null && block.LineParameters.Count > 0)
						{
							CommandLineNode cmd = block.LineParameters[0] as CommandLineNode;
							if (cmd != null && cmd.Parameters.Count > 0)
							{
								gridName = Jalnora.Architecture.Language.Helpers.NameHelper.GetName(cmd.Parameters[0].Node);
							}
						}
					}


					// Without a named grid exactly one data grid must exist: none reports
					// ForEachLineGridNeeded, more than one reports ForEachAmbiguousGrid, and no
					// action is added.
					if (gridName == null)
					{
						if (context.DataGridNames == null || context.DataGridNames.Count == 0)
						{
							context.AddError(astNode, Jalnora.Patterns.SmartDevices.Common.Resources.Messages.ForEachLineGridNeeded);
							return false;
						}					
					}

					if (gridName == null && context.DataGridNames.Count > 1)
					{
						context.AddError(astNode, Jalnora.Patterns.SmartDevices.Common.Resources.Messages.ForEachAmbiguousGrid);
						return false;
					}
					

					// For SD output, a body made of a single call is tried as a CallAction; the
					// matcher appends it, so it is removed again at once. It is kept only when it
					// calls a procedure; otherwise the body is matched normally in a nested
					// context.
					CallAction callAction = null;
					if (supportMultiLinesCallToProcedure &&
						astNode.Children.Count() == 1 &&
						CallAction.TryMatch(astNode.Children.First(), context))
					{
						callAction = context.GetLastAction() as CallAction;
						context.RemoveLastAction();
					}

					bool onlyCallToProcedure = callAction?.KBObject?.Type == ObjClass.Procedure;

					ForEachLineAction action = new ForEachLineAction()
					{
						m_CallAction = onlyCallToProcedure ? callAction : null,
						m_Selected = astNode.Node.Token == Parser.FOREACH_SELECTEDLINE || astNode.Node.Token == Parser.BLOCK_FOREACHSELECTEDLINE,
						m_GridName = gridName ?? context.DataGridNames[0],
						m_Body = onlyCallToProcedure ? null : ProcessNestedChildren(context, astNode.Children),
						SourceLineNumber = astNode.Node.Row
					};

					context.AddAction(action);
					return true;
				}
				return false;
			}

			/// <summary>
			/// The procedure form writes foreachlineproc and puts the call's own attributes and
			/// parameters on this same element instead of a statement block.
			/// </summary>
			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				actionElement.SetAttribute("statementName", m_Body != null ? "foreachline" : "foreachlineproc");
				actionElement.SetAttribute(FOR_EACH_LINE_TYPE, m_Selected ? FOR_EACH_LINE_TYPE_SELECTED : FOR_EACH_LINE_TYPE_ALL);
				if (m_GridName != null)
				{
					actionElement.SetAttribute(FOR_EACH_LINE_GRID, m_GridName);
				}

				if (m_CallAction != null)
				{
					m_CallAction.WriteActionProperties(actionElement, context);
				}

				if (m_Body != null)
				{
					AddActionCollection("ForEachLineStatementBlock", actionElement, m_Body, context);
				}
			}

			#region BaseAction Members

			public override void VisitExpression<T>(T param, IAbstractNodeVisitor<T> v)
			{
				if (m_Body != null)
				{
					foreach (IAction a in m_Body)
					{
						a.VisitExpression(param, v);
					}
				}
			}

			public override void VisitComposite(ICompositeVisitor v)
			{
				if (m_Body != null)
				{
					foreach (IAction a in m_Body)
					{
						a.VisitComposite(v);
					}
				}
			}
			#endregion
		}

		class CompositeAction : BaseAction
		{
			IList<IAction> m_Body;
			AbstractNode m_Node;

			/// <summary>
			/// Composite blocks nested inside a body; a composite at the very start of an event or
			/// subroutine is unwrapped by GetActionList instead.
			/// </summary>
			public static bool TryMatch(AbstractNode astNode, ActionContext context)
			{
				if ((astNode is CommandBlockNode) && astNode.Node.Token == Parser.BEGINCOMPOSITE)
				{
					CompositeAction action = new CompositeAction();
					action.m_Body = ProcessNestedChildren(context, astNode.Children);
					action.m_Node = astNode;
					context.AddAction(action);
					return true;
				}
				return false;
			}

			public override void WriteActionProperties(System.Xml.XmlElement actionElement, WriteActionContext context)
			{
				actionElement.SetAttribute("statementName", "composite");
				AddActionCollection("block", actionElement, m_Body, context);
			}

			public override void VisitExpression<T>(T param, IAbstractNodeVisitor<T> v)
			{
				foreach (IAction a in m_Body)
				{
					a.VisitExpression(param, v);
				}
			}

			/// <summary>
			/// Brackets the body with start and end notifications, which is how
			/// CheckCompositeVisitor detects a composite inside another.
			/// </summary>
			public override void VisitComposite(ICompositeVisitor v)
			{
				v.OnStartComposite(m_Node);

				foreach (IAction m in m_Body)
				{
					m.VisitComposite(v);
				}

				v.OnEndComposite();
			}
		}

		/// <summary>
		/// Parsed events and subroutines of one object, keyed by lower-cased names without quotes
		/// or a leading !, plus the variable types, grid names and accessible-control map used
		/// while matching.
		/// </summary>
		class EventsData
		{
			public KBObject Object;
			VariablesTypeCache m_VariablesTypeCache = new VariablesTypeCache();
			public IDictionary<string, CommandEventNode> Events = new Dictionary<string, CommandEventNode>();
			public IDictionary<string, CommandSubroutineNode> Subroutines = new Dictionary<string, CommandSubroutineNode>();

			public IList<string> DataGridNames;
			public IDictionary<string, IList<string>> AccessibleControlMap;

			public void LoadVariables(ParserInfo info)
			{
				this.m_VariablesTypeCache.LoadVariables(info);
			}

			public KBObject GetVariableObj(string varName)
			{
				return this.m_VariablesTypeCache.GetVariableObj(varName);
			}
		}

		class ParamNameValue
		{
			string m_Value;
			public string Name;

			/// <summary>
			/// Value falls back to the node text only when no value was set; an explicitly set
			/// empty value stays empty.
			/// </summary>
			public string Value
			{
				get
				{
					return m_Value ?? Node.Text;
				}
				set
				{
					m_Value = value;
				}
			}

			public AbstractNode Node
			{
				get;
				private set;
			}

			/// <summary>
			/// Treats the node as a parameter when deriving its simple value.
			/// </summary>
			static public ParamNameValue Create(AbstractNode node, ActionContext context, bool addExpression)
			{
				return Create(node, /*isParameter*/true, context, addExpression);
			}

			/// <summary>
			/// With addExpression every node gives an instance that keeps the node, with an empty
			/// value when the expression is not simple, so it is written as an expression. Without
			/// it, non-simple expressions return null and simple ones give a value without a node.
			/// </summary>
			static public ParamNameValue Create(AbstractNode node, bool isParameter, ActionContext context, bool addExpresion)
			{
				string attrName = ActionSerializationHelper.BaseAction.GetAttributeVariableName(node, isParameter, context);
				if (addExpresion)
				{
					if (String.IsNullOrEmpty(attrName))
					{
						//mark as empty value
						return new ParamNameValue() { Node = node, Value = string.Empty };
					}
					else
					{
						return new ParamNameValue() { Node = node, Value = attrName };
					}
				}
				else
				{
					if (String.IsNullOrEmpty(attrName))
					{
						return null;
					}
					else
					{
						return new ParamNameValue() { Value = attrName };
					}
				}
			}
			/// <summary>
			/// Value-less parameter whose Value reads the node text; used for block conditions.
			/// </summary>
			static public ParamNameValue CreateValueFromNode(AbstractNode node)
			{
				return new ParamNameValue() { Node = node };
			}
			/// <summary>
			/// Skip parameters are identified by the name Skip and hold the offset as decimal text.
			/// </summary>
			static public ParamNameValue CreateValueForSkip(int skip)
			{
				return new ParamNameValue() { Value = skip.ToString(), Name = "Skip" };
			}
			static public ParamNameValue CreateValueForDefault(string defaultValue)
			{
				return new ParamNameValue() { Value = defaultValue };
			}
		}

		/// <summary>
		/// Matches the body as SD actions (null platform) and walks their composite structure.
		/// Subroutine calls made inside a composite are merged into state, keeping the first call
		/// site per name. A nested composite throws, which adds NestedCompositeNotAllowed and
		/// returns null.
		/// </summary>
		static CheckCompositeVisitor CheckCompositeBlocks(IEnumerable<AbstractNode> children, ref CompositeCheckState state)
		{
			ActionList bodyList = GetActionList(state.data, children, state.output, null);
			try
			{
				CheckCompositeVisitor visitor = new CheckCompositeVisitor(bodyList.IsComposite);
				foreach (IAction a in bodyList.Actions)
				{
					a.VisitComposite(visitor);
				}

				foreach (KeyValuePair<string, AbstractNode> p in visitor.SubroutineNamesCallInComposite)
					if (!state.subroutineNamesCallInComposite.ContainsKey(p.Key))
						state.subroutineNamesCallInComposite.Add(p.Key, p.Value);

				return visitor;
			}
			catch (ErrorActionException e)
			{
				state.output.Add(CreateOutputError(e.Node, Jalnora.Patterns.SmartDevices.Common.Resources.Messages.NestedCompositeNotAllowed));
				return null;
			}
		}

		/// <summary>
		/// Passed by ref so every check shares the same output and name tables.
		/// </summary>
		private struct CompositeCheckState
		{
			public EventsData data;
			public Jalnora.Common.Diagnostics.OutputMessages output;
			public Dictionary<string, AbstractNode> subroutineNamesCallInComposite;
			public Dictionary<string, IList<string>> subroutineNamesCallList;
			public Dictionary<string, AbstractNode> subroutineNamesWithComposite;
		}

		class CheckCompositeVisitor : ICompositeVisitor
		{
			/// <summary>
			/// HasComposite is true once any composite is seen, HasRootComposite only when the
			/// whole body is one, and m_isComposite tracks whether the walk is currently inside
			/// one.
			/// </summary>
			internal bool HasComposite;
			internal bool HasRootComposite;
			bool m_isComposite;
			internal IDictionary<string, AbstractNode> SubroutineNamesCallInComposite = new Dictionary<string, AbstractNode>();
			internal IList<string> SubroutineNamesCallNoComposite = new List<string>();

			public CheckCompositeVisitor(bool isComposite)
			{
				this.m_isComposite = isComposite;
				this.HasComposite = isComposite;
				this.HasRootComposite = isComposite;
			}

			#region ICompositeVisitor Members

			/// <summary>
			/// Entering a composite while already inside one throws ErrorActionException carrying
			/// the node, aborting the walk.
			/// </summary>
			public void OnStartComposite(AbstractNode astNode)
			{
				if (this.m_isComposite)
					throw new ErrorActionException() { Node = astNode };

				this.m_isComposite = true;
				HasComposite = true;
			}

			public void OnEndComposite()
			{
				if (this.m_isComposite)
					this.m_isComposite = false;
			}

			/// <summary>
			/// Names are lower-cased; calls inside a composite keep their first call node, the
			/// others only their name.
			/// </summary>
			public void OnSubroutineCall(AbstractNode astNode, string name)
			{
				var lcName = name.ToLower();

				if (this.m_isComposite)
				{
					if (!SubroutineNamesCallInComposite.ContainsKey(lcName))
						SubroutineNamesCallInComposite.Add(lcName, astNode);
				}
				else
				{
					if (!SubroutineNamesCallNoComposite.Contains(lcName))
					{
						SubroutineNamesCallNoComposite.Add(lcName);
					}
				}
			}
			#endregion
		}

		class ErrorActionException : Exception
		{
			public AbstractNode Node;
		}

		#region Externally-called methods
		/// <summary>
		/// objData is the value returned by LoadEventsData; any other object is ignored. Names are
		/// looked up lower-cased and trimmed, like the keys.
		/// </summary>
		static public void RemoveEvent(object objData, string name)
		{
			EventsData data = objData as EventsData;
			if (data != null)
			{
				data.Events.Remove(name.ToLower().Trim());
			}
		}

		/// <summary>
		/// Yields the names as written in source, without quotes or a leading !, for the events
		/// that are not server events.
		/// </summary>
		static public IEnumerable<string> GetEventNames(object objData)
		{
			EventsData data = objData as EventsData;
			if (data != null)
			{
				foreach (CommandEventNode evn in data.Events.Values)
				{
					yield return RemoveNoTranslated(RemoveQuotes(evn.Name));
				}
			}
		}

		static public IEnumerable<string> GetSubroutineNames(object objData)
		{
			EventsData data = objData as EventsData;
			if (data != null)
			{
				foreach (CommandSubroutineNode evn in data.Subroutines.Values)
				{
					yield return RemoveNoTranslated(RemoveQuotes(evn.Name));
				}
			}
		}

		/// <summary>
		/// Null when the data is not EventsData or the event does not exist.
		/// </summary>
		static public ActionList GetActionList(object objData, string eventName, Jalnora.Common.Diagnostics.OutputMessages output, string targetPlatform)
		{
			EventsData data = objData as EventsData;

			CommandEventNode eventNode;
			if (data == null || !data.Events.TryGetValue(eventName.ToLower().Trim(), out eventNode))
			{
				return null;
			}
			return GetActionList(data, eventNode.Children, output, targetPlatform);
		}

		static public ActionList GetSubroutineActionList(object objData, string name, Jalnora.Common.Diagnostics.OutputMessages output, string targetPlatform)
		{
			EventsData data = objData as EventsData;

			CommandSubroutineNode subroutineNode;
			if (data == null || !data.Subroutines.TryGetValue(name.ToLower().Trim(), out subroutineNode))
			{
				return null;
			}
			return GetActionList(data, subroutineNode.Children, output, targetPlatform);
		}

		/// <summary>
		/// Returns the input unchanged when the event is unknown.
		/// </summary>
		static public string GetCaseSensitiveEventName(object objData, string name)
		{
			EventsData data = objData as EventsData;

			CommandEventNode eventNode;
			if (data == null || !data.Events.TryGetValue(name.ToLower().Trim(), out eventNode))
			{
				return name;
			}
			return RemoveNoTranslated(RemoveQuotes(eventNode.Name));
		}

		static public string GetCaseSensitiveSubroutineName(object objData, string name)
		{
			EventsData data = objData as EventsData;

			CommandSubroutineNode subroutineNode;
			if (data == null || !data.Subroutines.TryGetValue(name.ToLower().Trim(), out subroutineNode))
			{
				return name;
			}
			return RemoveNoTranslated(RemoveQuotes(subroutineNode.Name));
		}

		/// <summary>
		/// Writes one parameter element per declared event parameter, unwrapping list items and
		/// normalizing each parameter's data text; events without parameters write nothing.
		/// </summary>
		static public void WriteEventParameters(XmlElement actionElement, object objData, string name, WriteActionContext context)
		{
			EventsData data = objData as EventsData;

			CommandEventNode eventNode;
			if (data != null && data.Events.TryGetValue(name.ToLower().Trim(), out eventNode)
				&& eventNode.Element.Parameters != null && eventNode.Element.Parameters.Count > 0)
			{
				XmlNode eventParameters = actionElement.OwnerDocument.CreateElement("eventParameters");
				actionElement.AppendChild(eventParameters);

				foreach (IParserObjectBase myParm in eventNode.Element.Parameters)
				{
					IParserObjectBase pBase = myParm;
					if (pBase is IParserListItem)
						pBase = ((IParserListItem)pBase).Content;

					XmlElement myParmXml = actionElement.OwnerDocument.CreateElement("parameter");
					eventParameters.AppendChild(myParmXml);
					myParmXml.SetAttribute("value", NormalizeParameterValue(pBase.Data.ToString(), context));
				}
			}
		}

		#endregion

		#region Internals

		/// <summary>
		/// A body whose first child is a composite block is unwrapped and flagged composite; only
		/// the first child is checked. Exit skips are assigned once all actions exist.
		/// </summary>
		static ActionList GetActionList(EventsData data, IEnumerable<AbstractNode> children, Jalnora.Common.Diagnostics.OutputMessages output, string targetPlatform)
		{
			ActionContext context = new ActionContext(data, output, GetGeneratorType(targetPlatform));

			bool isComposite = false;
			CommandBlockNode block = children.FirstOrDefault() as CommandBlockNode;
			if (block != null && block.Node.Token == Parser.BEGINCOMPOSITE)
			{
				children = block.Children;
				isComposite = true;
			}
			ProcessChildren(context, children);
			ExitWhileCodeBlockAction.SetSkips(context);

			return new ActionList(context.GetActionList(), isComposite);
		}

		/// <summary>
		/// Nested bodies get their own list so they can be written as a child collection; exit
		/// skips are computed within that list.
		/// </summary>
		static IList<IAction> ProcessNestedChildren(ActionContext parentContext, IEnumerable<AbstractNode> children)
		{
			ActionContext forLoopContext = parentContext.Copy();

			ProcessChildren(forLoopContext, children);
			ExitWhileCodeBlockAction.SetSkips(forLoopContext);
			return forLoopContext.GetActionList();
		}

		/// <summary>
		/// Each node goes to the first matcher that accepts it, so order matters. For SD output
		/// block statements are emitted inline: the body is processed into the same list, the
		/// block's skip is the number of actions it added, and only then may CloseBlock append tail
		/// jumps, which that count excludes.
		/// </summary>
		static void ProcessChildren(ActionContext context, IEnumerable<AbstractNode> children)
		{
			foreach (AbstractNode n in children)
			{
				if (!context.IsExtensionGenerator)
				{
					SkipExecutionBlockAction skip;
					if (DoWhileCodeBlockAction.TryMatch(n, context, out skip) ||
						DoCaseCodeBlock.TryMatch(n, context, out skip) ||
						CaseCodeBlockAction.TryMatch(n, context, out skip) ||
						IfCodeBlockAction.TryMatch(n, context, out skip) ||
						ElseCodeBlockAction.TryMatch(n, context, out skip))
					{
						int before = context.GetActionList().Count;
						ProcessChildren(context, n.Children);
						int after = context.GetActionList().Count;
						int skipCount = after - before;
						skip.SetSkip(skipCount);
						skip.CloseBlock(context);
						continue;
					}
				}

				// The extension generator keeps if, docase, case and do-while as nested
				// statements.
				if (context.IsExtensionGenerator &&
					(IfThenElseAction.TryMatch(n, context) ||
					 DoCaseAction.TryMatch(n, context) ||
					 CaseAction.TryMatch(n, context) ||
					 DoWhileAction.TryMatch(n, context)))
				{
					continue;
				}

				// for in, for each line and composite blocks are handled the same way for both
				// generators.
				if (ForInAction.TryMatch(n, context) ||
					ForEachLineAction.TryMatch(n, context, !context.IsExtensionGenerator) ||
					CompositeAction.TryMatch(n, context))
				{
					continue;
				}

				/* exit is only processed for SD */
				if (!context.IsExtensionGenerator && ExitWhileCodeBlockAction.TryMatch(n, context))
				{

				}
				else if (WWDAction.TryMatch(n, context) ||
						 ExternalObjectMethodAction.TryMatch(n, context) ||
						 ExternalObjectPropertyAction.TryMatch(n, context) ||
						 CallOptionsAction.TryMatch(n, context) ||
						 CallAction.TryMatch(n, context) ||
						 NamespaceMethodAction.TryMatch(n, context) ||
						 AssignAction.TryMatch(n, context) ||
						 ControlMethodAction.TryMatch(n, context) ||
						 VariableMethodAction.TryMatch(n, context) ||
						 CommandAction.TryMatch(n, context))
				{

				}
				else
				{
					// Nodes no matcher accepts are reported as non-interpretable and skipped.
					// Because AssignAction accepts every non-void assignment, the matchers after
					// it only see void assignments and other node kinds.
					context.AddError(n, Jalnora.Patterns.SmartDevices.Common.Resources.Messages.NonInterpretableLine);
				}
			}

			// After matching, every action's expressions are checked for unsupported functions,
			// properties and methods, iterating over a snapshot of the list.
			CheckExpressionVisitor visitor = new CheckExpressionVisitor(context);
			foreach (IAction action in new List<IAction>(context.GetActionList()))
			{
				action.VisitExpression(null, visitor);
			}
		}

		class CheckExpressionVisitor : BaseAbstractNodeVisitor<Object>
		{
			ActionContext m_context;
			public CheckExpressionVisitor(ActionContext context)
			{
				this.m_context = context;
			}

			/// <summary>
			/// Names are compared in lower case.
			/// </summary>
			HashSet<string> s_InvalidFunction = new HashSet<string>() { "average", "cols", "count", "exists", "find", "getlocation", "isnull", "max", "min", "null", "nullvalue", "rows", "setlanguage", "sum" };
			HashSet<string> s_InvalidProperty = new HashSet<string>() { "fromurl" };
			HashSet<string> s_InvalidMethod = new HashSet<string>() { "fromstring", "frombase64string", "tobase64string", "fromtimezone", "htmlclean", "matches", "splitregex", "xsltapply",  "add", "clone", "fromxml", "fromjsonfile", "fromxmlfile", "toxml", "remove", "sort", "check", "udp", "udf" };
			void AddError(AbstractNode n, string reason)
			{
				m_context.AddError(n, Jalnora.Patterns.SmartDevices.Common.Resources.Messages.FormatNonInterpretableExpression(reason));
			}

			public override void VisitProperty(object parm, ObjectPropertyNode n)
			{
				if (s_InvalidProperty.Contains(n.PropertyName.ToLower()))
				{
					AddError(n, Jalnora.Patterns.SmartDevices.Common.Resources.Messages.FormatNonInterpretableExpression_Property(n.PropertyName));
				}
				base.VisitProperty(parm, n);
			}

			public override void VisitMethod(object parm, ObjectMethodNode n)
			{
				// External-object targets, variables typed as external objects and
				// DataType.FromString are exempt from the method check.
				if (n.Target.Node.Code != ExpressionType.ExternalObject)
				{
					VariableNameNode varNode = n.Target as VariableNameNode;
					bool isExternalObjectVariable = varNode != null && varNode.Variable != null && varNode.Variable.Type == eDBType.GX_EXTERNAL_OBJECT;
					if (!isExternalObjectVariable &&
						(n.Target.Node.Code != ExpressionType.DataType || !n.MethodName.ToLower().Equals("fromstring")))
					{
						if (s_InvalidMethod.Contains(n.MethodName.ToLower()))
						{
							AddError(n, Jalnora.Patterns.SmartDevices.Common.Resources.Messages.FormatNonInterpretableExpression_Method(n.MethodName));
						}
					}
				}
				base.VisitMethod(parm, n);
			}

			public override void VisitFunction(object parm, FunctionNode n)
			{
				// Only Function-coded nodes are checked, so object calls named like these
				// functions are not flagged.
				if (n.Node.Code == ExpressionType.Function && s_InvalidFunction.Contains(n.FunctionNameLower))
				{
					AddError(n, Jalnora.Patterns.SmartDevices.Common.Resources.Messages.FormatNonInterpretableExpression_Function(n.FunctionName));
				}
				base.VisitFunction(parm, n);
			}
		}

		/* END internals */

		public class ActionList
		{
			public IList<IAction> Actions { get; private set; }
			public bool IsComposite { get; private set; }

			public ActionList(IList<IAction> actions, bool isComposite)
			{
				this.Actions = actions;
				this.IsComposite = isComposite;
			}
		}

		#endregion

		/// <summary>
		/// Checks every event and subroutine for nested composites. Subroutine names drop their
		/// first and last characters and are lower-cased, e.g. 'Save' gives save. A subroutine
		/// called inside a composite is reported when it, or one it calls outside composites,
		/// contains a composite: an error at the call site when that composite is nested, a warning
		/// at its first statement when the whole body is one.
		/// </summary>
		static public void ValidateEventsCanBeConvertedToActions(object objData, Jalnora.Common.Diagnostics.OutputMessages output)
		{
			EventsData data = objData as EventsData;
			if (data == null)
				return;

			var c = new CompositeCheckState
			{
				output = output,
				data = data,
			};
			c.subroutineNamesCallInComposite = new Dictionary<string, AbstractNode>();
			c.subroutineNamesWithComposite = new Dictionary<string, AbstractNode>();
			c.subroutineNamesCallList = new Dictionary<string, IList<string>>();

			foreach (var data2 in data.Events.Values)
			{
				CheckCompositeBlocks(data2.Children, ref c);
			}

			if (data.Subroutines != null)
			{
				foreach(var data2 in data.Subroutines.Values)
				{
					var visitor = CheckCompositeBlocks(data2.Children, ref c);
					if (visitor == null)
						continue;

					var name = data2.Name.Substring(1, data2.Name.Length - 2).ToLower();

					if (visitor.HasComposite)
					{
						AbstractNode first = null;
						if (visitor.HasRootComposite)
							first = data2.Children.First();
						if (!c.subroutineNamesWithComposite.ContainsKey(name))
							c.subroutineNamesWithComposite.Add(name, first);
					}

					if (!c.subroutineNamesCallList.ContainsKey(name))
						c.subroutineNamesCallList.Add(name, visitor.SubroutineNamesCallNoComposite);
				}

				foreach (var p in c.subroutineNamesCallInComposite)
				{
					AbstractNode subNode;
					if (c.subroutineNamesWithComposite.TryGetValue(p.Key, out subNode) ||
						FindSubWithComposite(p.Key, Enumerable.Empty<String>(), out subNode, ref c))
					{
						if (subNode == null)
							c.output.Add(CreateOutputError(p.Value, Jalnora.Patterns.SmartDevices.Common.Resources.Messages.CallCompositeSubInComposite, MessageLevel.Error));
						else
							c.output.Add(CreateOutputError(subNode, Jalnora.Patterns.SmartDevices.Common.Resources.Messages.CompositeIgnoredInSubroutine, MessageLevel.Warning));
					}
				}
			}
		}

		/// <summary>
		/// Depth-first search through the call lists recorded outside composites, skipping names
		/// already on the path so recursive subroutines terminate. Example: a calls b, b calls c,
		/// and c has a composite, so searching from a returns c's entry. subNode is null when the
		/// found subroutine's composite is not at its root.
		/// </summary>
		private static bool FindSubWithComposite(string name, IEnumerable<string> callStack, out AbstractNode subNode, ref CompositeCheckState c)
		{
			var newCallStack = new HashSet<string>(callStack);
			newCallStack.Add(name);

			IList<string> callList;
			if (c.subroutineNamesCallList.TryGetValue(name, out callList))
			{
				foreach (var call in callList)
				{
					if (!newCallStack.Contains(call))
					{
						if (c.subroutineNamesWithComposite.TryGetValue(call, out subNode))
						{
							return true;
						}
						else if (FindSubWithComposite(call, newCallStack, out subNode, ref c))
						{
							return true;
						}
					}
				}
			}

			subNode = null;
			return false;
		}

		/// <summary>
		/// start, refresh, load and names ending in .load or .refresh are server events;
		/// LoadEventsData leaves them out and WriteDynamicProperties reads only them.
		/// </summary>
		public static bool IsServerEvent(string eventName)
		{
			eventName = eventName.ToLower();

			return eventName == "start" || eventName == "refresh" || eventName == "load" ||
				eventName.EndsWith(".load") || eventName.EndsWith(".refresh");
		}

		/// <summary>
		/// Validates the text with a new engine; on failure errors are reported only when
		/// showErrors is set, and null is returned. Subroutine validation errors are always
		/// reported.
		/// </summary>
		static public object LoadEventsData(ParserInfo info, KBObjectPart part, VariablesPart varPart, string eventsText, IList<string> dataGridNames, IDictionary<string, IList<string>> accessibleControlMap, bool showErrors, bool validateSubroutines)
		{
			IParserEngine2 engine = Jalnora.Elderen.Common.Services.CalroRaServices.Language.CreateEngine() as IParserEngine2;
			if (!engine.Validate(info, eventsText))
			{
				if (showErrors)
				{
					CommonServices.Output.AddErrorLine(Jalnora.Patterns.SmartDevices.Common.Resources.Messages.FormatValidateOnGenerationFailed(info.CurrentObject.Name));
					CommonServices.Output.AddAll(engine.Output, true);
				}
				return null;
			}

			if (validateSubroutines)
			{
				Jalnora.Common.Diagnostics.OutputMessages diagnostics = new Jalnora.Common.Diagnostics.OutputMessages();
				if (!SourceHelper.ValidateSubroutines(part, engine, info, diagnostics))
				{
					CommonServices.Output.AddAll(diagnostics, true);
					return null;
				}
			}

			return LoadEventsData(info, part, varPart, engine.Structure, dataGridNames, accessibleControlMap);
		}

		static public object LoadEventsData(ParserInfo info, KBObjectPart part, VariablesPart varPart, IParserObjectBase structure, IList<string> dataGridNames, IDictionary<string, IList<string>> accessibleControlMap)
		{
			// The owner is the pattern instance's owner object for pattern parts, or the part's
			// own object otherwise.
			PatternBasePart sourceCode = part as PatternBasePart;
			EventsData data = new EventsData()
			{
				Object = sourceCode != null ? sourceCode.PatternInstance.OwnerObject : part.KBObject /*DataProvider*/
			};

			AbstractNode astNodeRoot = ASTNodeFactory.Create(structure, part, varPart, info);
			//gets CommandEvent position containing Actions
			foreach (CommandEventNode cmdEvent in astNodeRoot.GetAll<IParserCommandEvent>())
			{
				// A later event with the same normalized name replaces an earlier one.
				string eventName = cmdEvent.Name.ToLower();
				if (!IsServerEvent(eventName))
				{
					eventName = RemoveNoTranslated(RemoveQuotes(eventName));
					data.Events[eventName] = cmdEvent;
				}
			}

			foreach (ASTNode<IParserSubroutine> routine in astNodeRoot.GetAll<IParserSubroutine>())
			{
				CommandSubroutineNode subroutineNode = (CommandSubroutineNode)routine;
				data.Subroutines[RemoveNoTranslated(RemoveQuotes(subroutineNode.Name.ToLower()))] = subroutineNode;
			}

			data.LoadVariables(info);
			data.DataGridNames = dataGridNames;
			// Keys are lower-cased so AssignAction can match control names case-insensitively.
			data.AccessibleControlMap = accessibleControlMap != null ?
				accessibleControlMap.ToDictionary((p) => p.Key.ToLower(), (p) => p.Value) : null;

			return data;
		}

		/// <summary>
		/// For server events, collects each control's assigned property names, normalized and
		/// deduplicated, and writes one dynprop element per control with a control child and one
		/// property child per property. Nothing is written when the text fails validation.
		/// </summary>
		static public void WriteDynamicProperties(ParserInfo info, KBObjectPart part, VariablesPart varPart, string eventsText, XmlElement parent)
		{
			IParserEngine2 engine = Jalnora.Elderen.Common.Services.CalroRaServices.Language.CreateEngine() as IParserEngine2;
			if (engine.Validate(info, eventsText))
			{
				Dictionary<string, HashSet<string>> props=new Dictionary<string, HashSet<string>>();
				AbstractNode astNodeRoot = ASTNodeFactory.Create(engine.Structure,part , varPart, info);
				{
					//gets CommandEvent position containing Actions
					foreach (CommandEventNode cmdEvent in astNodeRoot.GetAll<IParserCommandEvent>())
						if (IsServerEvent(cmdEvent.Name))
							foreach (AssignmentNode assigment in cmdEvent.GetAll<IParserAssignment>())
							{
								ObjectPEMNode left = assigment.Left as ObjectPEMNode;
								if (left != null && left.Target.Node.Code == ExpressionType.VariableControl)
								{
									string v = Jalnora.Common.Helpers.Strings.Format.NormalizeCase(left.Target.Text);
									string expression = Jalnora.Common.Helpers.Strings.Format.NormalizeCase(left.Expression.Text);
									HashSet<string> l;
									if (!props.TryGetValue(v, out l))
									{
										l = new HashSet<string>();
										props.Add(v, l);
									}
									if (!l.Contains(expression))
										l.Add(expression);
								}
							}
				}
				foreach (KeyValuePair<string, HashSet<string>> d in props)
				{
					XmlElement dynprop=parent.OwnerDocument.CreateElement("dynprop");
					parent.AppendChild(dynprop);
					XmlElement control=parent.OwnerDocument.CreateElement("control");
					dynprop.AppendChild(control);
					control.InnerText=d.Key;
					foreach(string s in d.Value)
					{
						XmlElement property = parent.OwnerDocument.CreateElement("property");
						dynprop.AppendChild(property); 
						// The namespaced Array attribute tells the JSON conversion to emit an
						// array even for a single property.
						property.SetAttribute("Array", "http://james.newtonking.com/projects/json", "true"); //require a Array filter to convert into an array
						property.InnerText = s;
					}

				}
			}
		}

		static string RemoveNoTranslated(string eventName)
		{
			if (!string.IsNullOrEmpty(eventName) && eventName[0] == '!')
			{
				return eventName.Substring(1);
			}
			return eventName;
		}
		/// <summary>
		/// Strips the first and last characters when the text starts with a quote, e.g. 'Save'
		/// gives Save; the closing character is not checked.
		/// </summary>
		public static string RemoveQuotes(string eventName)
		{
			if (eventName.StartsWith("'") || eventName.StartsWith("\""))
			{
				return eventName.Substring(1, eventName.Length - 2);
			}
			return eventName;
		}

		/// <summary>
		/// errorText is a format string; {0} becomes the node's trimmed text, and the position is
		/// the node's row and character.
		/// </summary>
		static OutputError CreateOutputError(AbstractNode astNode, string errorText, MessageLevel level = MessageLevel.Error)
		{
			string errorCause = astNode.Node.ToString().Trim();
			string errorName = string.Format(errorText, errorCause);
			TextPosition position = new TextPosition(astNode.Node.Row, astNode.Node.CharPosition);
			return new OutputError(errorName, level, position);
		}

		/// <summary>
		/// Writes nothing for a null or empty list. Each parameter gets its name, its normalized
		/// value when not empty, and an expression child when it holds a node.
		/// </summary>
		static void WriteParameters(XmlElement actionElement, IList<ParamNameValue> paramList, WriteActionContext context)
		{
			if (paramList != null && paramList.Count > 0)
			{
				string listName = context.IsWWD ? "parameters" : "Parameters"; // For WWD only
				XmlNode parameters = actionElement.OwnerDocument.CreateElement(listName);
				actionElement.AppendChild(parameters);

				foreach (ParamNameValue p in paramList)
				{
					XmlElement param = actionElement.OwnerDocument.CreateElement("parameter");
					parameters.AppendChild(param);
					if (p.Name != null)
					{
						param.SetAttribute("name", p.Name);
					}

					if (!String.IsNullOrEmpty(p.Value))
						param.SetAttribute("value", NormalizeParameterValue(p.Value, context));

					AddExpression(p.Node, param, context);

				}
			}
		}

		static void AddExpression(AbstractNode node, XmlElement parent, WriteActionContext context)
		{
			AddExpression(node, parent, context, null);
		}
		static void AddExpression(AbstractNode node, XmlElement parent, WriteActionContext context, Func<XmlElement, WriteActionContext, XmlElement> addRootExpression)
		{
			AddExpression("expression", node, parent, context, addRootExpression);
		}

		static void AddExpression(string xmlName, AbstractNode node, XmlElement parent, WriteActionContext context)
		{
			AddExpression(xmlName, node, parent, context, null);
		}
		/// <summary>
		/// The hook may return a different element, which then receives the visited expression, as
		/// AddArithmeticAssign does with right. A null node writes nothing.
		/// </summary>
		static void AddExpression(string xmlName, AbstractNode node, XmlElement parent, WriteActionContext context, Func<XmlElement, WriteActionContext, XmlElement> addRootExpression)
		{
			if (node != null)
			{
				XmlElement actionElement = parent.OwnerDocument.CreateElement(xmlName);
				parent.AppendChild(actionElement);

				if (addRootExpression != null)
					actionElement = addRootExpression(actionElement, context);
				
				node.Visit(actionElement, new ToXmlVisitor(context));
			}
		}

		/// <summary>
		/// One element per action, all named xmlName, each appended after it is filled; null writes
		/// nothing.
		/// </summary>
		static void AddActionCollection(string xmlName, XmlElement parent, IEnumerable<IAction> actions, WriteActionContext context)
		{
			if (actions != null)
			{
				XmlElement elem;
				
				foreach (IAction a in actions)
				{
					elem = parent.OwnerDocument.CreateElement(xmlName);
					a.WriteActionProperties(elem, context);
					parent.AppendChild(elem);
				}
			}
		}

		/// <summary>
		/// Empty string when the node has no simple textual form.
		/// </summary>
		public static string GetNormalizedParameter(AbstractNode astNode, WriteActionContext context)
		{
			string s = BaseAction.GetAttributeVariableName(astNode, true, null);
			return string.IsNullOrEmpty(s) ? string.Empty : NormalizeParameterValue(s, context);
		}

		/// <summary>
		/// Picks a quote character absent from the text; when both occur, splits at the later of
		/// their first positions and joins the quoted parts with +. Example: it's "x" splits at 5
		/// into it's and "x", giving "it's "+'"x"'.
		/// </summary>
		public static string AddQuotes(string caption)
		{
			var idxSingle = caption.IndexOf('\'');
			if (idxSingle == -1)
				return $"'{caption}'";

			var idxDouble = caption.IndexOf('"');
			if (idxDouble == -1)
				return $"\"{caption}\"";

			var max = Math.Max(idxSingle, idxDouble);
			return $"{AddQuotes(caption.Substring(0, max))}+{AddQuotes(caption.Substring(max))}";
		}

		/// <summary>
		/// True for text wrapped in the same quote character at both ends, with at least one
		/// character inside and no inner copy of that quote: 'abc' passes, 'a'b' does not.
		/// </summary>
		public static bool IsLiteral(string caption)
		{
			return IsStringConstantValue(caption) &&
				 caption.Length > 2 &&
				 caption[0] == caption[caption.Length - 1] && 
				 !caption.Substring(1, caption.Length - 2).Contains(caption[0]);
		}

		public static string GetAttributeVariableName(AbstractNode astNode, bool isParameter)
		{
			return BaseAction.GetAttributeVariableName(astNode, isParameter, null);
		}

		/// <summary>
		/// Only for android or no target platform, and only for interface objects: copies the
		/// module's PACKAGE property into androidPackage, a later entry replacing an earlier one.
		/// </summary>
		private static void AddExternalModulePackageIfNeeded(XmlElement elem, KBObject kbObj, WriteActionContext context)
		{
			if (context.TargetPlatform == null ||
				context.TargetPlatform == "android")
			{
				if (kbObj.IsInterface)
				{
					var props = BLServices.ModuleManager.GetProperties(kbObj.Module, MODULE_PROPERTIES_ANDROID);
					foreach (var p in props)
					{
						if ("PACKAGE".Equals(p.Key))
						{
							elem.SetAttribute("androidPackage", p.Value);
						}
					}
				}
			}
		}

		/// <summary>
		/// Rewrites each path segment with the declared casing of the matching member, walking down
		/// the object's member tree; stops at the first segment with no match and leaves the rest.
		/// Example: [level1, detail] may become [Level1, Detail].
		/// </summary>
		public static void FixCase(KBObject kbObj, List<String> path)
		{
			IMultiCallableObject obj = kbObj as IMultiCallableObject;

			for (int i = 0; i < path.Count; i++)
			{
				if (obj == null) return;
				obj = FixCaseMember(path, i, obj.GetMembers());
			}
		}

		private static IMultiCallableObject FixCaseMember(List<string> path, int n, IEnumerable<IMultiCallableObject> members)
		{
			foreach (IMultiCallableObject member in members)
			{
				if (string.Compare(member.MemberName, path[n], true) == 0)
				{
					path[n] = member.MemberName;
					return member;
				}
			}
			return null;
		}

		/// <summary>
		/// &Var.Button1.Caption.ToUpper()
		/// es una expresión del tipo: method( property( property ( variable ))))
		/// 				es un 	: (Method( (Property( (Property( (Variable )))
		/// esta función retorna el code variable
		/// </summary>
		/// <param name="objPemNode"></param>
		/// <returns></returns>
		private static ExpressionType GetRootExpressionCode(ObjectPEMNode objPemNode)
		{
			AbstractNode nAux = objPemNode.Target;
			ObjectPEMNode opn;
			while ((opn = nAux as ObjectPEMNode) != null)
			{
				nAux = opn.Target;
			}
			return nAux.Node.Code;
		}

		public static string NormalizeVariableName(string varName)
		{
			return Jalnora.Common.Helpers.Strings.Format.NormalizeCase(varName);
		}

		/// <summary>
		/// Checks in order: empty gives empty; tagged values lose their two-character prefix,
		/// source-tagged ones being re-normalized as code when parser info exists; true, false and
		/// keep are lower-cased; !-prefixed values stay as is; quoted strings may be translated;
		/// other constants stay; &amp;variables get their first segment case-normalized and
		/// recorded in UsedVariables; anything else is returned trimmed.
		/// </summary>
		private static string NormalizeParameterValue(string val, WriteActionContext context)
		{
			val = val?.Trim();

			if (string.IsNullOrEmpty(val))
			{
				return String.Empty;
			}
			else if (val[0] == SPECIAL_MARK && val.Length > 1)
			{
				char kind = val[1];
				val = val.Substring(2);
				if (kind == SPECIAL_MARK_SOURCE)
				{
					if(context.ParserInfo != null)
					{
						OutputMessages messages;
						// Messages from re-normalization are not used here.
						NormalizeSourceValue(context, ref val, out messages);
					}
				}				
				return val;
			}	 
			else if(IsBooleanConstantValue(val) ||
				    IsKeywordValue(val))
			{
				return val.ToLower();
			}
			else if (IsNonTranslatableStringConstantValue(val))
			{
				return val;
			}
			else if (IsStringConstantValue(val))
			{
				return TranslateString(val, context);
			}
			else if (IsConstantValue(val))
			{
				return val;
			}
			else if (val[0] == '&')
			{
				// Only the part before the first dot is normalized; member names after it are kept
				// as written.
				string[] vars = val.Substring(1).Split('.');
				vars[0] = NormalizeVariableName(vars[0]).TrimEnd();
				if (context.UsedVariables != null && !context.UsedVariables.Contains(vars[0]))
				{
					context.UsedVariables.Add(vars[0]);
				}
				return "&" + string.Join(".", vars);
			}
			else
			{
				return val;
			}
		}
		/// <summary>
		/// Only with a language set and a text longer than two characters whose first and last
		/// characters match; the inner text is looked up and re-wrapped with the original quote.
		/// Without a translation the text is returned unchanged.
		/// </summary>
		private static string TranslateString(string text, WriteActionContext context)
		{
			if (context.LanguageId != 0 && text.Length > 2 && text[0] == text[text.Length-1])
			{
				string translation = Jalnora.Elderen.Common.Objects.Translations.TranslationCache.GetTranslationFor(context.Model.KB, context.LanguageId, text.Substring(1, text.Length-2), true);
				if (translation != null)
				{
					return string.Format("{1}{0}{1}", translation, text[0]);
				}				
			}
			return text;
		}
		/// <summary>
		/// Builds a throwaway write context flagged as a transaction, holding the model and the
		/// used-variable set, then normalizes with it.
		/// </summary>
		public static string NormalizeParameterName(string paramName, KBModel model, HashSet<string> usedVariables)
		{
			return NormalizeParameterValue(paramName, new WriteActionContext(/*isTrn*/true, model, usedVariables, null));
		}
		private static bool IsBooleanConstantValue(string val)
		{
			string normVal = val.ToLower();
			return (normVal == "false" || normVal == "true");
		}

		private static bool IsKeywordValue(string val)
		{
			return val.ToLower() == "keep";
		}

		private static bool IsNonTranslatableStringConstantValue(string val)
		{
			// The ! prefix marks a value not to be translated; it is kept in the output.
			return val.Length > 0 && val[0] == '!';
		}

		private static bool IsStringConstantValue(string val)
		{
			return val.Length > 0 && (val[0] == '\"' || val[0] == '\'');
		}

		/// <summary>
		/// Tests only the first character: a quote, #, +, -, . or a digit.
		/// </summary>
		public static bool IsConstantValue(string val)
		{
			return val.Length > 0 && (val[0] == '\"' || val[0] == '\'' || val[0] == '#' || val[0] == '+' || val[0] == '-' || val[0] == '.' || Char.IsNumber(val[0]));
		}

		/// <summary>
		/// errorMessages is null when the attribute is empty; the attribute is rewritten only when
		/// normalization changed it.
		/// </summary>
		public static void NormalizeSourceProperty(XmlElement xmlElement, string propName, ParserInfo info, HashSet<string> usedVariables, out OutputMessages errorMessages)
		{
			string attrValue = xmlElement.GetAttribute(propName);
			if (!String.IsNullOrEmpty(attrValue))
			{
				string normalizedValue = attrValue;
				if (NormalizeSourceValue(new WriteActionContext(/*isTrn*/true, info, usedVariables, null), ref normalizedValue, out errorMessages))
					xmlElement.SetAttribute(propName, normalizedValue);
			}
			else
				errorMessages = null;
		}

		/// <summary>
		/// Tokenizes the source and normalizes each character, date and number constant, e.g.
		/// translating string literals; the source is re-serialized only when a token changed,
		/// otherwise only trailing spaces are trimmed. If tokenizing yields no list, validation
		/// collects error messages. Exceptions are swallowed, and the result tells whether source
		/// changed.
		/// </summary>
		static bool NormalizeSourceValue(WriteActionContext context, ref string source, out OutputMessages errorMessages)
		{
			bool normalized = false;
			errorMessages = null;
			try
			{ 
				IParserEngine genexusEngine = Jalnora.Elderen.Common.Services.CalroRaServices.Language.CreateEngine();
				TypeConverter tokenConverter = genexusEngine.TokenConverter;
				Jalnora.Common.Properties.TypeDescriptorContext descriptorContext = new Jalnora.Common.Properties.TypeDescriptorContext(null, context.ParserInfo);
				TokenDataList tokenList = tokenConverter.ConvertFromString(descriptorContext, source) as TokenDataList;

				if (tokenList != null)
				{
					foreach (TokenData data in tokenList)
					{
						if(data.Token == IdentifierTokens.CONST_CHARACTER ||
						   data.Token == IdentifierTokens.CONST_DATE ||
						   data.Token == IdentifierTokens.CONST_NUMBER)
						{
							string normalizedValue = NormalizeParameterValue(data.Word, context);
							if (!normalizedValue.Equals(data.Word))
							{
								data.Word = normalizedValue;
								normalized = true;
							}
						}
					}
					if (normalized)
					{
						string normalizedSource = tokenConverter.ConvertToString(descriptorContext, tokenList);
						source = normalizedSource.TrimEnd();
					}
					else
					{
						string sourceTrimmed = source.TrimEnd();
						if (normalized = (source != sourceTrimmed))
							source = sourceTrimmed;
					}
				}
				else if (!genexusEngine.Validate(context.ParserInfo, source))
				{
					errorMessages = genexusEngine.Output;
				}
			}
			catch{}
			return normalized;
		}

		/// <summary>
		/// Plain-value counterpart of NormalizeSourceProperty; empty attributes are left alone.
		/// </summary>
		public static void NormalizeProperty(XmlElement xmlElement, string propName, KBModel model, HashSet<string> usedVariables)
		{
			string attrValue = xmlElement.GetAttribute(propName);
			if (!String.IsNullOrEmpty(attrValue))
			{
				xmlElement.SetAttribute(propName, NormalizeParameterValue(attrValue, new WriteActionContext(/*isTrn*/true, model, usedVariables, null)));
			}
		}
	}
}
