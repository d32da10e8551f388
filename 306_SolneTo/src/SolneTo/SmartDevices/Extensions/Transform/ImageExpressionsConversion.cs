/*
 * Rewrites image-related nodes of the generator's metadata tree into calls the generated code can
 * run. Visitor checks each node by kind. Image URI assignments and image literals become
 * createFromValue calls. Link on an image literal, and image properties with no mapping, become
 * AppService.imageToURL. Media calls on the photo library or camera types get an extra appService
 * argument in place. Other image methods and properties go through createAPIMethod and are swapped
 * only when the Types service reports a method reference, which also adds an import of the
 * manipulation type to the root node. Image method statements are passed to MethodStatementImage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class ImageExpressionsConversion : Jalnora.Generators.Extensions.MetadataVisitor
	{
		/// <summary>
		/// Branches that build a replacement set oOut and return true. Branches that only append a
		/// parameter change the node in place, leave oOut as the input and return false. Name
		/// matches go through ToLower, so casing in the model does not matter.
		/// </summary>
		public override bool Visitor(string path, System.Type t, object o, out object oOut)
		{
			bool result = false;
			oOut = o;
			if (o is AssignStatement)
			{
				// A variable set to an image: img1 = "path"
				AssignStatement assign = o as AssignStatement;
				if (assign.AssignExpression is PropertyExpression)
				{
					// A variable property set to an image: img1.imageUri = "path"
					PropertyExpression prop = assign.AssignExpression as PropertyExpression;
					// Example: img1.ImageURI = "a.png" becomes img1 =
					// Image.createFromValue("a.png"); the property's target is assigned, not the
					// property.
					if (prop.PropName.ToLower() == "imageuri")
					{
						oOut = ExpressionsHelper.CreateAssignStatement(
							prop.Target,
							ExpressionsHelper.CreateMethodExpression(
								ExpressionsHelper.CreateTypeExpression(
										Jalnora.Generators.GeneratorType.FromType("Image")
								),
								"createFromValue",
								Jalnora.Generators.GeneratorType.FromType("Image"),
								ExpressionsHelper.CreateCallParameters(new Expression[] { assign.Expression })
							)
						);
						// base.apply receives the new node with the current path before returning;
						// the ImageExpression branch below returns without this call.
						base.apply(oOut, path);
						return true;
					}
				}
			}
			if (o is ImageExpression)
			{
				// Image expression like {img.jpg}
				ImageExpression prop = o as ImageExpression;
				// The literal becomes self.app.createFromValue(string). When ExprType is "image",
				// a URI scheme prefix is put in front of ExprValue; any other ExprType passes
				// ExprValue through unchanged.
				oOut = ExpressionsHelper.CreateMethodExpression(
					ExpressionsHelper.CreatePropertyExpression("app", Jalnora.Generators.GeneratorType.FromType("AppContainer"), ExpressionsHelper.CreateSelfExpression()),
					"createFromValue",
					Jalnora.Generators.GeneratorType.FromType("Image"),
					ExpressionsHelper.CreateCallParameters(new Expression[] { ExpressionsHelper.CreateStringExpression(prop.ExprType == "image" ? "gx-image://" + prop.ExprValue : prop.ExprValue) })
				);
				return true;
			}
			if (o is MethodExpression)
			{
				// Expression of type Image
				// Image expressions all converted to Methods e.g. Jpg, PNG, Link
				MethodExpression method = o as MethodExpression;
				// Only Link applied directly to an image literal is turned into
				// AppService.imageToURL returning VarChar(40). Link on any other target falls
				// through to the checks below.
				if (method.MethName.ToLower() == "link" &&
					method.Target is ImageExpression)
				{
					oOut = ExpressionsHelper.CreateMethodExpression(
						ExpressionsHelper.CreateTypeExpression(Jalnora.Generators.GeneratorType.FromType("AppService")),
						"imageToURL",
						Jalnora.Generators.GeneratorType.FromType("VarChar", 40, 0),
						ExpressionsHelper.CreateCallParameters(new Expression[] { method.Target })
					);
					base.apply(oOut, path);
					return true;
				}
				if (method.MethName.ToLower() == "chooseimage" || method.MethName.ToLower() == "chooseimages")
				{
					MethodExpression m = (MethodExpression)o;
					// The appService argument is appended only when the target's data type is the
					// photo library type; otherwise the call is left as it is. The append mutates
					// the existing parameter list, so oOut still refers to the original node.
					if (Jalnora.Generators.GeneratorType.FromType(m.Target.ExprDataType).Type == "EldeRen.SD.Media.PhotoLibrary")
					{
						m.Parameters.Parameter.Add(ExpressionsHelper.CreateCallParameter("appService", "", ExpressionsHelper.CreateTypeExpression(Jalnora.Generators.GeneratorType.FromType("AppService"))));
						return false;
					}
				}
				else if (method.MethName.ToLower() == "takephoto")
				{
					MethodExpression m = (MethodExpression)o;
					if (Jalnora.Generators.GeneratorType.FromType(m.Target.ExprDataType).Type == "EldeRen.SD.Media.Camera")
					{
						m.Parameters.Parameter.Add(ExpressionsHelper.CreateCallParameter("appService", "", ExpressionsHelper.CreateTypeExpression(Jalnora.Generators.GeneratorType.FromType("AppService"))));
						return false;
					}
				}
				else if (method.MethName.ToLower() == "recordvideo")
				{
					MethodExpression m = (MethodExpression)o;
					if (Jalnora.Generators.GeneratorType.FromType(m.Target.ExprDataType).Type == "EldeRen.SD.Media.Camera")
					{
						m.Parameters.Parameter.Add(ExpressionsHelper.CreateCallParameter("appService", "", ExpressionsHelper.CreateTypeExpression(Jalnora.Generators.GeneratorType.FromType("AppService"))));
						return false;
					}
				}
				else if (Jalnora.Generators.GeneratorType.FromType(method.Target.ExprDataType).Type == "Image")
				{
					// Image method I don't know how to convert in the generator
					// I convert it to a call using the SDK (If I have a mapping).
					// I can pass all the parameters of the method and get the result
					// It has more parameters than the original function so it is flexible
					// It is not optimal from a code size pointof view. I'm not changing the original model
					// but generating something else...
					var imageType = Jalnora.Generators.GeneratorType.FromType("ImageManipulation");
					// Example: img.resize(a, b) with a mapping becomes
					// ImageManipulation.resize(_target: img, a, b, appService: self.app); the
					// trailing argument is added because the last argument here is true.
					var newExpr = createAPIMethod(method.MethName, method.Target, Jalnora.Generators.GeneratorType.FromType(method.Target.ExprDataType), method.Parameters, method.ExprType, imageType, true);
					// Without a method reference for the built call, the node is left untouched
					// and false comes from the end of Visitor.
					if (Web.Generator.Services.Services.Types.GetMethodReference(newExpr) != null)
					{
						// If there is a reference to this function, I change it.
						Web.Generator.Services.Services.Types.AddImport(RootNode as ITypesContainer, imageType);
						oOut = newExpr;
						base.apply(oOut, path);
						return true;
					}
				}
			}
			if (o is MethodStatement)
			{
				MethodStatement method = o as MethodStatement;
				// The Image-type check comes first, so a method statement on an image never
				// reaches the media checks below, whatever its name.
				if (Jalnora.Generators.GeneratorType.FromType(method.TargetExpression.ExprDataType).Type == "Image")
				{
					// Method statement on image:
					// .fromImage, .fromURL, .fromUrl, .setEmpty
					return MethodStatementImage(method, path, o, out oOut);
				}
				if (method.Method.ToLower() == "chooseimage" || method.Method.ToLower() == "chooseimages")
				{
					if (Jalnora.Generators.GeneratorType.FromType(method.TargetExpression.ExprDataType).Type == "EldeRen.SD.Media.PhotoLibrary")
					{
						method.Parameters.Parameter.Add(ExpressionsHelper.CreateCallParameter("appService", "", ExpressionsHelper.CreateTypeExpression(Jalnora.Generators.GeneratorType.FromType("AppService"))));
						return false;
					}
				}
				else if (method.Method.ToLower() == "takephoto")
				{
					if (Jalnora.Generators.GeneratorType.FromType(method.TargetExpression.ExprDataType).Type == "EldeRen.SD.Media.Camera")
					{
						method.Parameters.Parameter.Add(ExpressionsHelper.CreateCallParameter("appService", "", ExpressionsHelper.CreateTypeExpression(Jalnora.Generators.GeneratorType.FromType("AppService"))));
						return false;
					}
				}
				else if (method.Method.ToLower() == "recordvideo")
				{
					if (Jalnora.Generators.GeneratorType.FromType(method.TargetExpression.ExprDataType).Type == "EldeRen.SD.Media.Camera")
					{
						method.Parameters.Parameter.Add(ExpressionsHelper.CreateCallParameter("appService", "", ExpressionsHelper.CreateTypeExpression(Jalnora.Generators.GeneratorType.FromType("AppService"))));
						return false;
					}
				}
			}
			if (o is PropertyExpression) 
			{
				PropertyExpression prop = o as PropertyExpression;
				if (Jalnora.Generators.GeneratorType.FromType(prop.Target.ExprDataType).Type == "Image")
				{
					// Image property I don't know how to convert in the generator
					// I convert it to a call using the SDK (If I have a mapping).
					var imageType = Jalnora.Generators.GeneratorType.FromType("ImageManipulation");
					// A property has no arguments, so an empty parameter list is passed and no
					// appService argument is added; the result is ImageManipulation.name(_target:
					// img).
					var newExpr = createAPIMethod(prop.PropName, prop.Target, Jalnora.Generators.GeneratorType.FromType(prop.Target.ExprDataType), ExpressionsHelper.CreateCallParameters(new System.Collections.Generic.Dictionary<string, string>()), prop.ExprType, imageType, false);
					if (Web.Generator.Services.Services.Types.GetMethodReference(newExpr) != null)
					{
						// If there is a reference to this function, I change it.
						Web.Generator.Services.Services.Types.AddImport(RootNode as ITypesContainer, imageType);
						oOut = newExpr;
						base.apply(oOut, path);
						return true;
					}
					// With no mapping, any image property falls back to
					// AppService.imageToURL(target), dropping the property name; this path returns
					// without calling base.apply.
					oOut = ExpressionsHelper.CreateMethodExpression(
						ExpressionsHelper.CreateTypeExpression(Jalnora.Generators.GeneratorType.FromType("AppService")),
						"imageToURL",
						Jalnora.Generators.GeneratorType.FromType("VarChar", 40, 0),
						ExpressionsHelper.CreateCallParameters(new Expression[] { prop.Target })
					);
					return true;
				}
			}
			return result;
		}

		/// <summary>
		/// Turns method statements on an image into assignments to the statement's target.
		/// fromimage and fromurl read Parameters.Parameter[0], so they need at least one argument.
		/// Any other name returns false with oOut set to the original node.
		/// </summary>
		private bool MethodStatementImage(MethodStatement ms, string path, object o, out object oOut)
		{
			switch (ms.Method.ToLower())
			{
				case "fromimage":
				{
					// Only one level of code with no other properties or methods is generated here. Other steps will handle this case
					// Example: img1.fromImage(img2)
					oOut = ExpressionsHelper.CreateAssignStatement(ms.TargetExpression, ms.Parameters.Parameter[0].Expression);
					base.apply(oOut, path);
					return true;
				}
				case "fromurl":
				{
					// Example: img1.fromURL("path")
					oOut = ExpressionsHelper.CreateAssignStatement(ms.TargetExpression, ExpressionsHelper.CreateMethodExpression(
						ExpressionsHelper.CreateTypeExpression(
								Jalnora.Generators.GeneratorType.FromType("Image")
						),
						"createFromValue",
						Jalnora.Generators.GeneratorType.FromType("Image"),
						ExpressionsHelper.CreateCallParameters(new Expression[] { ms.Parameters.Parameter[0].Expression })
					)
					);
					base.apply(oOut, path);
					return true;
				}
				case "setempty":
				{
					// Example: img1.setEmpty()
					oOut = ExpressionsHelper.CreateAssignStatement(ms.TargetExpression, ExpressionsHelper.CreateNewExpression(Jalnora.Generators.GeneratorType.FromType("Image"), null));
					return true;
				}
				default:
				{
					oOut = o;
					return false;
				}
			}
		}

		/// <summary>
		/// Builds a call on the API type rather than on the image. The image goes first as a
		/// _target parameter typed with targetType, then the original parameters in order, then
		/// optionally appService bound to self.app. ExprDataType is set from exprType, so the call
		/// keeps the original result type.
		/// </summary>
		private MethodExpression createAPIMethod(string name, Expression target, Jalnora.Generators.GeneratorType targetType, CallParameters parameters, string exprType, Jalnora.Generators.GeneratorType apiType, bool addAppContainerParameter)
		{
			MethodExpression me = new MethodExpression()
			{
				MethName = name,
				Target = ExpressionsHelper.CreateTypeExpression(apiType),
				ExprDataType = exprType
			};
			me.Parameters.Parameter.Add(ExpressionsHelper.CreateCallParameter("_target",  "", target, targetType));
			me.Parameters.Parameter.AddRange(parameters.Parameter);
			if (addAppContainerParameter)
			{
				me.Parameters.Parameter.Add(ExpressionsHelper.CreateCallParameter("appService", "", ExpressionsHelper.CreatePropertyExpression("app", Jalnora.Generators.GeneratorType.FromType("AppContainer"), ExpressionsHelper.CreateSelfExpression())));
			}
			return me;
		}
	}
}
