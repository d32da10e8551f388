/*
 * Turns a call written in the source editor into a new object. From the line under the cursor it
 * proposes a Procedure, Data Provider or panel, then creates it. DefineSelectedObject parses that
 * line and matches its AST against several call shapes to fill a CreateObjectData with the name,
 * parameters, allowed types, default type and return flag. The user adjusts this in
 * DefineObjectDialog, and CreateObject then builds the object, its variables and its parm rule
 * from the data and saves it.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.AST;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.UI.Common.Editor;
using Jalnora.FrameworkDE.Text;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.UI.Common.Refactoring
{
	public class Refactor
	{

		public static void DefineSelectedObject(GxTextEditor editor)
		{
			KBObjectPart part = editor.GetPart();
			// Only the single line holding the token under the cursor is parsed, not the whole
			// part.
			string curLine = editor.Document.Lines[editor.Document.Lines.IndexOf(editor.CurrentCursorOverToken.StartOffset)].Text;

			IParserEngine2 engine = UIServices.Language.CreateEngine() as IParserEngine2;
			ParserInfo parserInfo = editor.GetParserInfo();
			// A line from the variables part is validated with procedure-part parser info for the
			// same object and entity type.
			if (parserInfo.Type == ParserType.Variables)
				parserInfo = new ParserInfo(editor.GetPart().KBObject, ParserType.ProcedurePart, ((Entity)editor.GetPart()).Type);
			engine.Validate(parserInfo, curLine);
			AbstractNode lineNode = ASTNodeFactory.Create(engine.Structure, part, editor.GetVariablesPart(), null);

			CreateObjectData data = new CreateObjectData(part.Model);
			data.ParentGuid = part.KBObject.ParentGuid;
			data.AllowedTypes.Add(ObjClass.Procedure);
			data.AllowedTypes.Add(ObjClass.DataProvider);
			// The default is a Procedure, with Data Provider also allowed; the branches below
			// widen or change this.
			data.ObjectType = ObjClass.Procedure;

			// When the line parses to a collection node, only its first statement is examined.
			if (lineNode is ObjectBaseCollectionNode)
				lineNode = ((ObjectBaseCollectionNode)lineNode).Body[0];

			// Handles an assignment from a function. For call-style functions the first argument
			// names the object: &x = udp(MyProc, &a) gives the name MyProc and the params &a, then
			// &x with a return value. For any other function the function itself is the object,
			// taking all its arguments.
			if (lineNode.IsMatch(Match.Create(typeof(AssignmentNode), 1), 
							     Match.Create(typeof(FunctionNode))))
			{
				FunctionNode func = ((AssignmentNode)lineNode).Right as FunctionNode;
				string funcName = func.FunctionNameLower;
				if (funcName == "udf" || funcName == "udp" || funcName == "link" || funcName == "call" || funcName == "submit" || funcName == "popup")
				{
					if (func.Parameters.Count == 0)
						return;
					data.Name = func.Parameters[0].Text;
					for (int i = 1; i < func.Parameters.Count; i++)
						data.Params.Add(func.Parameters[i]);
				}
				else
				{
					data.Name = func.FunctionName;
					data.Params.AddRange(func.Parameters);
				}
				if (!((AssignmentNode)lineNode).IsVoidAssigment)
				{
					data.Params.Add(((AssignmentNode)lineNode).Left);
					data.HasReturnValue = true;
				}
				if (funcName == "link")
				{
					data.AllowedTypes.Add(ObjClass.WebPanel);
					data.AllowedTypes.Add(ObjClass.Transaction);
					data.ObjectType = ObjClass.WebPanel;
				}
			}
			else if (lineNode.IsMatch(Match.Create(typeof(FunctionNode), "FunctionNameLower", "call"))||
                                      lineNode.IsMatch(Match.Create(typeof(FunctionNode), "FunctionNameLower", "udp"))||
                                      lineNode.IsMatch(Match.Create(typeof(FunctionNode), "FunctionNameLower", "udf"))||
                                      lineNode.IsMatch(Match.Create(typeof(FunctionNode), "FunctionNameLower", "link"))||
                                      lineNode.IsMatch(Match.Create(typeof(FunctionNode), "FunctionNameLower", "popup"))||
                                      lineNode.IsMatch(Match.Create(typeof(FunctionNode), "FunctionNameLower", "submit")))
			{
				FunctionNode func = lineNode as FunctionNode;
				data.Name = func.Parameters[0].Text;
                string funcName = func.FunctionNameLower;
                if (funcName != "submit")
				{
					data.AllowedTypes.Add(ObjClass.WebPanel);
					data.AllowedTypes.Add(ObjClass.Transaction);
					if (funcName != "link" && funcName != "popup")
					{
						data.AllowedTypes.Add(ObjClass.WorkPanel);
						if (part.KBObject is WorkPanel)
							data.ObjectType = ObjClass.WorkPanel;
					}
					else
						data.ObjectType = ObjClass.WebPanel;
				}
				for (int i = 1; i < func.Parameters.Count; i++)
					data.Params.Add(func.Parameters[i]);
			}
			else if (lineNode.IsMatch(Match.Create(typeof(FunctionNode))))
			{
				FunctionNode func = lineNode as FunctionNode;
				data.Name = func.FunctionName;
				data.Params.AddRange(func.Parameters);
			}
			else if (lineNode.IsMatch(Match.Create(typeof(AssignmentNode), 1), Match.Create(typeof(ObjectPEMNode))) ||
				     lineNode.IsMatch(Match.Create(typeof(AssignmentNode), 1), Match.Create(typeof(ObjectMethodNode))))
			{
				ObjectPEMNode objPEM = ((AssignmentNode)lineNode).Right as ObjectPEMNode;
				data.Name = objPEM.Target.Text;
				FunctionNode func = objPEM.Expression as FunctionNode;
				data.AllowedTypes.Add(ObjClass.WebPanel);
				data.AllowedTypes.Add(ObjClass.Transaction);
				string funcName = func != null ? func.FunctionNameLower : null;
				if (func == null || (funcName != "call" && funcName != "popup" && funcName != "link" &&
                                     funcName != "udf" && funcName != "udp" && funcName != "submit"))
					return;
				if (funcName == "link" || funcName == "popup")
					data.ObjectType = ObjClass.WebPanel;
				else
				{
					data.AllowedTypes.Add(ObjClass.WorkPanel);
					if (part.KBObject is WorkPanel)
						data.ObjectType = ObjClass.WorkPanel;
				}
				data.Params.AddRange(func.Parameters);
				if (!((AssignmentNode)lineNode).IsVoidAssigment)
				{
					data.Params.Add(((AssignmentNode)lineNode).Left);
					data.HasReturnValue = true;
				}
			}
			else if (lineNode.IsMatch(Match.Create(typeof(CommandBlockNode), "Name", "for")) && ((CommandBlockNode)lineNode).LineParameters.Count == 2)
			{
				VariableNameNode var = ((CommandBlockNode)lineNode).LineParameters[0] as VariableNameNode;
				if (var == null)
					return;
				AbstractNode expression = ((CommandBlockNode)lineNode).LineParameters[1];
				if (expression.IsMatch(Match.Create(typeof(CommandLineNode), "Name", "in"), Match.Create(typeof(FunctionNode))))
				{
					FunctionNode func = ((CommandLineNode)expression).Parameters[0] as FunctionNode;
					data.Name = func.Text;
					data.ObjectType = ObjClass.DataProvider;
					data.Params.AddRange(func.Parameters);
					data.HasReturnValue = true;
					data.Params.Add(var);
					data.IsIterator = true;
					if (var.Variable != null && var.Variable.Type != eDBType.GX_SDT &&
						var.Variable.Type != eDBType.GX_BUSCOMP && var.Variable.Type != eDBType.GX_BUSCOMP_LEVEL)
					{
						data.ObjectType = ObjClass.Procedure;
						data.AllowedTypes.Remove(ObjClass.Procedure);
					}
				}
			}
			using (DefineObjectDialog dialog = new DefineObjectDialog())
			{
				Rectangle rect = editor.GetCursorRectangle();
				// The dialog is placed at the right edge of the cursor rectangle, 25 pixels below
				// its bottom, in screen coordinates.
				dialog.Location = editor.PointToScreen(new Point(rect.Right, rect.Bottom + 25));
				dialog.Data = data;
				if (dialog.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
				{
					// Nothing is created when the name is empty or when an object of the chosen
					// type with that name already exists in the parent's module.
					if (String.IsNullOrEmpty(data.Name) || KBObject.Get(data.Parent.Model, data.ObjectType, new QualifiedName(data.Parent.Module, data.Name)) != null)
						return;
					CreateObject(part, dialog.Data);
					editor.Modified = true;
					editor.EnableSyntaxChecking();
				}
			}
		}

		/// <summary>
		/// Each collected parameter node becomes a variable of the new object and an entry in its
		/// parm rule.
		/// </summary>
		private static void CreateObject(KBObjectPart part, CreateObjectData data)
		{
			KBObject newObj = KBObject.Create(data.Model, data.ObjectType);
			VariablesPart vars = newObj.Parts[PartType.Variables] as VariablesPart;
			RulesPart rules = newObj.Parts[PartType.Rules] as RulesPart;
			newObj.Name = data.Name;
			List<string> parms = new List<string>();
			int varNumber = 1;
			foreach (AbstractNode child in data.Params)
			{
				// For a Data Provider the last parameter is its output, so it is neither declared
				// as a variable nor listed in parm.
				if (data.ObjectType == ObjClass.DataProvider && (child == data.Params[data.Params.Count - 1]))
					break;
				// Each new entry marks the previous one as in:, so only the final entry's
				// direction is decided after the loop.
				if (parms.Count > 0)
					parms[parms.Count - 1] = String.Format("in:{0}", parms[parms.Count - 1]);
				bool varCreated = false;
				if (child is VariableNameNode)
				{
					Variable var = ((VariableNameNode)child).Variable;
					if (var != null)
					{
						var = var.Clone(vars);
						vars.Add(var);
						parms.Add(String.Format("&{0}", var.Name));
						varCreated = true;
					}
				}
				else if (child is AttributeNameNode)
				{
					// An attribute becomes a variable named after it and based on it.
					Jalnora.Elderen.Common.Objects.Attribute att = ((AttributeNameNode)child).Attribute;
					if (att != null)
					{
						Variable var = new Variable(att.Name, vars);
						var.AttributeBasedOn = att;
						vars.Add(var);
						parms.Add(String.Format("&{0}", var.Name));
						varCreated = true;
					}
				}
				if (!varCreated)
				{
					IElderenType guessType;
					// Any other node, or a variable or attribute that did not resolve, becomes
					// parmN. When its type can be inferred, the type's name is appended. N counts
					// only these generated variables.
					Variable var = new Variable(String.Format("parm{0}", varNumber++), vars);
					if (child is ITypedASTNode && ((ITypedASTNode)child).TryGetType(out guessType))
					{
						var.Type = guessType.DataType;
						var.IsCollection = guessType.IsCollection;
						var.Decimals = guessType.Decimals;
						var.Signed = guessType.Signed;
						var.Name = String.Format("{0}_{1}", var.Name, Enum.GetName(typeof(eDBType), var.Type));
					}
					vars.Add(var);
					parms.Add(String.Format("&{0}", var.Name));
				}
			}
			if (parms.Count > 0)
			{
				// The last entry is out: when the line used a return value, except for Data
				// Providers. For example, &x = udp(MyProc, &a, &b) yields parm(in:&a, in:&b,
				// out:&x);.
				if (data.HasReturnValue && data.ObjectType != ObjClass.DataProvider)
					parms[parms.Count - 1] = String.Format("out:{0}", parms[parms.Count - 1]);
				else
					parms[parms.Count - 1] = String.Format("in:{0}", parms[parms.Count - 1]);
				rules.Source = "parm(" + String.Join(", ", parms) + ");";
			}
			// The for-in case sets IsIterator, which makes the new object output a collection.
			if (data.IsIterator)
				newObj.SetPropertyValue("OutputCollection", true);

			if (data.ObjectType == ObjClass.DataProvider && !String.IsNullOrEmpty(data.DPOutputName))
				PropertyAccessor.SetValueString(newObj, "OutputSDT", data.DPOutputName);

			newObj.Parent = data.Parent;
			UIServices.Objects.Save(newObj);
		}
	}
}
