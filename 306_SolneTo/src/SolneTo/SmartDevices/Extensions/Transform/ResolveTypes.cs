/*
 * Resolves member names in expression trees through the generator's type service and sets
 * signature types. ResolveTypes renames methods, method statements, properties and functions to
 * the names their references carry. Any member the service reports as unavailable is replaced with
 * a comment expression naming it. SetSignatureTypes is a separate visitor that gives every mod
 * function a VarChar data type. For a root that is not a component definition, both return true at
 * once.
 */
using System;
using Jalnora.Core;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Generators.Metadata.BC.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Architecture.UI.Framework.Services;
using SolneTo.SmartDevices.Extensions.Types;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class ResolveTypes : MetadataVisitor
	{
		private ComponentDefinition panel;

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;

			if (path == "/")
			{
				panel = RootNode as ComponentDefinition;
				if (panel == null)
				{
					return true;
				}
			}

			if (o is MethodExpression)
			{
				MethodExpression methodExpression = o as MethodExpression;
				if (Web.Generator.Services.Services.Types.IsAvailable(methodExpression))
				{
					IReference typeReference = Web.Generator.Services.Services.Types.GetMethodReference(methodExpression);
					if (typeReference != null)
					{
						methodExpression.MethName = typeReference.GetName();
					}
					else if (isSdtSubclass(methodExpression.Target))
					{
						MethodExpression subclassExpression = ExpressionsHelper.CreateMethodExpression(ExpressionsHelper.CreateTypeExpression(GeneratorType.FromType("SDT/*")), methodExpression.MethName,
							GeneratorType.FromType(methodExpression.ExprDataType),
							methodExpression.Parameters);
						IReference refernce = Web.Generator.Services.Services.Types.GetMethodReference(subclassExpression);
						if (refernce != null)
						{
							methodExpression.MethName = refernce.GetName();
						}
					}
				}
				else
				{
					// The comment expression is handed back through oOut in place of the method
					// expression; its text names the method and the target's data type.
					oOut = ExpressionsHelper.CreateCommentExpression(string.Format("Method {0} is unavailable for type {1}", methodExpression.MethName, methodExpression.Target.ExprDataType));
					return true;
				}
			}
			else if (o is MethodStatement)
			{
				MethodStatement methodStatement = o as MethodStatement;
				if (Web.Generator.Services.Services.Types.IsAvailable(methodStatement))
				{
					IReference typeReference = Web.Generator.Services.Services.Types.GetMethodReference(methodStatement);
					if (typeReference != null)
					{
						methodStatement.Method = typeReference.GetName();
					}
					else if (isSdtSubclass(methodStatement.TargetExpression))
					{
						// Same fallback as for method expressions, except that a statement carries
						// no return type.
						MethodStatement subclassStatement = ExpressionsHelper.CreateMethodStatement(ExpressionsHelper.CreateTypeExpression(GeneratorType.FromType("SDT/*")), methodStatement.Method,
							methodStatement.Parameters);
						IReference refernce = Web.Generator.Services.Services.Types.GetMethodReference(subclassStatement);
						if (refernce != null)
						{
							methodStatement.Method = refernce.GetName();
						}
					}
				}
				else
				{
					oOut = ExpressionsHelper.CreateCommentExpression(string.Format("Method {0} is unavailable for type {1}", methodStatement.Method, methodStatement.TargetExpression.ExprDataType));
					return true;
				}
			}
			else if (o is PropertyExpression)
			{
				PropertyExpression propertyExpression = o as PropertyExpression;
				if (Web.Generator.Services.Services.Types.IsAvailable(propertyExpression))
				{
					// Properties have no structured-data fallback; with no reference the name is
					// left as written.
					IReference typeReference = Web.Generator.Services.Services.Types.GetPropertyReference(propertyExpression);
					if (typeReference != null)
					{
						propertyExpression.PropName = typeReference.GetName();
					}
				}
				else
				{
					oOut = ExpressionsHelper.CreateCommentExpression(string.Format("Property {0} in unavailable for type {1}", propertyExpression.PropName, propertyExpression.Target.ExprDataType));
					return true;
				}
			}
			else if (o is FunctionExpression)
			{
				FunctionExpression functionExpression = o as FunctionExpression;
				if (Web.Generator.Services.Services.Types.IsAvailable(functionExpression))
				{
					// The key is read first so that, once a reference is found, the type it names
					// can be imported into the component.
					string key = Web.Generator.Services.Services.Types.GetKey(functionExpression);
					IReference typeReference = Web.Generator.Services.Services.Types.GetFunctionReference(functionExpression);
					if (typeReference != null)
					{
						functionExpression.FuncName = typeReference.GetName();
						Web.Generator.Services.Services.Types.AddImport(RootNode as ComponentDefinition, GeneratorType.FromType(key));
					}
				}
				else
				{
					oOut = ExpressionsHelper.CreateCommentExpression(string.Format("Function {0} in unavailable", functionExpression.FuncName));
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Parses the target's data type and checks its prefix, so "SDT/Customer" counts and
		/// "BC/Customer" does not.
		/// </summary>
		private bool isSdtSubclass(Expression target)
		{
			return GeneratorType.FromType(target.ExprDataType).Type.StartsWith("SDT/");
		}

	}

	public class SetSignatureTypes : MetadataVisitor
	{
		private ComponentDefinition panel;

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;

			if (path == "/")
			{
				panel = RootNode as ComponentDefinition;
				if (panel == null)
				{
					return true;
				}
			}

			if (o is FunctionExpression)
			{
				FunctionExpression functionExpression = o as FunctionExpression;
				// The name is compared in lower case, so "MOD" and "Mod" also get the VarChar
				// type.
				if (functionExpression.FuncName.ToLower() == "mod")
				{
					functionExpression.ExprDataType = GeneratorType.FromType("VarChar", 40, 0).ToString();
				}
			}

			return false;
		}

	}
}
