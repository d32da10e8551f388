using System;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common.Statement;
using Jalnora.Generators.Metadata.BC.Common;
using Jalnora.Generators.Metadata.GXApp.Common;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class ResolveTypes : MetadataVisitor
	{
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;
			////Method Types
			if (o is MethodExpression)
			{
				MethodExpression me = o as MethodExpression;
				if (Services.Types.IsAvailable(me))
				{
					// The reference supplies the name to emit, replacing the name from the source
					// model.
					SolneTo.SmartDevices.Extensions.Types.IReference reference = Services.Types.GetMethodReference(me);
					if (reference != null)
					{
						me.MethName = reference.GetName();						
					}
					else
					{
						if (isSdtSubclass(me.Target))
						{
							MethodExpression mecopy = ExpressionsHelper.CreateMethodExpression(ExpressionsHelper.CreateTypeExpression(GeneratorType.FromType("SDT/*")), me.MethName, GeneratorType.FromType(me.ExprDataType), me.Parameters);
							var super = Services.Types.GetMethodReference(mecopy);
							if (super != null)
							{
								me.MethName = super.GetName();
							}
						}
						else
						{
							// This is checked only when the target is not an SDT. If neither
							// fallback finds a reference, the name stays as it was.
							if (isDomainSubclass(me.Target))
							{
								MethodExpression mecopy = ExpressionsHelper.CreateMethodExpression(ExpressionsHelper.CreateTypeExpression(GeneratorType.FromType("DOMAIN/*")), me.MethName, GeneratorType.FromType(me.ExprDataType), me.Parameters);
								var super = Services.Types.GetMethodReference(mecopy);
								if (super != null)
								{
									me.MethName = super.GetName();
								}
							}
						}
					}
				}
				else
				{
					// The node is replaced with a comment naming the method and the target's data
					// type, and true is returned.
					oOut = Jalnora.Generators.Metadata.WWSD.Common.Statement.ExpressionsHelper.CreateCommentExpression(string.Format("Method {0} is unavailable for type {1}", me.MethName, me.Target.ExprDataType));
					return true;
				}
			}
			else if (o is MethodStatement)
			{
				MethodStatement ms = o as MethodStatement;
				if (Services.Types.IsAvailable(ms))
				{
					
						SolneTo.SmartDevices.Extensions.Types.IReference reference = Services.Types.GetMethodReference(ms);
						if (reference != null)
						{
							ms.Method = reference.GetName();
						}
						else
						{
							if (isSdtSubclass(ms.TargetExpression))
							{
								MethodStatement mscopy = ExpressionsHelper.CreateMethodStatement(ExpressionsHelper.CreateTypeExpression(GeneratorType.FromType("SDT/*")), ms.Method, ms.Parameters);
								var super = Services.Types.GetMethodReference(mscopy);
								if (super != null)
								{
									ms.Method = super.GetName();
								}
							}
						}
				}
				else
				{
					oOut = Jalnora.Generators.Metadata.WWSD.Common.Statement.ExpressionsHelper.CreateCommentExpression(string.Format("Method {0} is unavailable for type {1}", ms.Method, ms.TargetExpression.ExprDataType));
					return true;
				}
			}
			//PropertyTypes
			else if (o is PropertyExpression)
			{
				PropertyExpression pe = o as PropertyExpression;
				if (Services.Types.IsAvailable(pe))
				{
						SolneTo.SmartDevices.Extensions.Types.IReference reference = Services.Types.GetPropertyReference(pe);
						if (reference != null)
						{
							pe.PropName = reference.GetName();
						}	
				}
				else
				{
					oOut = Jalnora.Generators.Metadata.WWSD.Common.Statement.ExpressionsHelper.CreateCommentExpression(string.Format("Property {0} in unavailable for type {1}", pe.PropName, pe.Target.ExprDataType));
					return true;
				}
			}
			else if (o is FunctionExpression)
			{
				FunctionExpression fe = o as FunctionExpression;

				if (Services.Types.IsAvailable(fe))
				{
					// The key is read before the function is renamed, and it is imported only when
					// a reference is found.
					string key = Services.Types.GetKey(fe) ;
					SolneTo.SmartDevices.Extensions.Types.IReference reference = Services.Types.GetFunctionReference(fe);
					if (reference != null)
					{
						fe.FuncName = reference.GetName();
						Services.Types.AddImport(RootNode as ITypesContainer, GeneratorType.FromType(key));
					}
				}
				else
				{
					oOut = Jalnora.Generators.Metadata.WWSD.Common.Statement.ExpressionsHelper.CreateCommentExpression(string.Format("Function {0} in unavailable", fe.FuncName));
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Both checks look only at the type part of the target's data type, matching it by prefix.
		/// </summary>
		private bool isSdtSubclass(Jalnora.Generators.Metadata.WWSD.Common.Expression target)
		{
			return GeneratorType.FromType(target.ExprDataType).Type.StartsWith("SDT/");
		}

		private bool isDomainSubclass(Jalnora.Generators.Metadata.WWSD.Common.Expression target)
		{
			return GeneratorType.FromType(target.ExprDataType).Type.StartsWith("DOMAIN/");
		}
	}
}
