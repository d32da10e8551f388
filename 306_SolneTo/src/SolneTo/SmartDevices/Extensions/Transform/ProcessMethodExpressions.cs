/*
 * Rewrites method calls, event statements, function calls and property reads on GX object
 * references into calls on navigation or service helpers, or into literals. The helpers are
 * reached through an "nvg" property of self. Each node is tested by its runtime type. When a
 * pattern matches, the replacement goes out through oOut and Visitor returns true; otherwise the
 * node goes back unchanged and false is returned. Besides building new expressions through
 * ExpressionsHelper, some branches change the original nodes in place by retyping arguments to
 * varchar(40) or rewriting object names.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.GXApp.Common.WWSDForBC;
using Jalnora.Generators.Metadata.WWSD.Common;
using System.Linq;
using Jalnora.Generators;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class ProcessMethodExpressions : MetadataVisitor
    {
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;
			
			if (o is MethodExpression)
			{
				var meth = o as MethodExpression;

                // Method names here are compared case-sensitively, unlike function names further
                // down, which are lower-cased first. A "link" call becomes nvg.linkUrl on a
                // CompositeService property, typed varchar(40), built with the original arguments.
                if (meth.MethName == "link" && meth.Target is GxObjectExpression)
                {
                    var target = (meth.Target as GxObjectExpression);
                    var me = ExpressionsHelper.CreateMethodExpression(
                        ExpressionsHelper.CreatePropertyExpression("nvg", GeneratorType.FromType("CompositeService"), ExpressionsHelper.CreateSelfExpression()),
                        "linkUrl",
                        GeneratorType.FromType("varchar", 40, 0),
                        meth.Parameters);
                    // The linked object is passed as a leading string argument named "_target",
                    // holding the name CallToObjectName derives from the target's text, ahead of
                    // the original arguments.
                    me.Parameters.Parameter.Insert(0, ExpressionsHelper.CreateCallParameter("_target", string.Empty, ExpressionsHelper.CreateStringExpression(ExpressionsHelper.CallToObjectName(target.ExprValue))));
                    // Each original argument is retyped as varchar(40) in place, matching the
                    // string type given to the new call.
                    foreach (var param in meth.Parameters.Parameter)
                    {
                        param.GeneratorType = GeneratorType.FromType("varchar", 40, 0).ToString();
                    }
                    oOut = me;
                    return true;                    
                }
                else if ((meth.MethName == "create") && meth.Target is GxObjectExpression)
                {
                    var target = (meth.Target as GxObjectExpression);
                    // "create" on an object becomes nvg.uriFromObject on a CompositeNavigation
                    // property; the "createfromurl" branch below builds the identical call, so
                    // both names give the same output.
                    var me = ExpressionsHelper.CreateMethodExpression(
                        ExpressionsHelper.CreatePropertyExpression("nvg", GeneratorType.FromType("CompositeNavigation"), ExpressionsHelper.CreateSelfExpression()),
                        "uriFromObject",
                        GeneratorType.FromType("varchar", 40, 0),
                        meth.Parameters);
                    me.Parameters.Parameter.Insert(0, ExpressionsHelper.CreateCallParameter("_target", string.Empty, ExpressionsHelper.CreateStringExpression(ExpressionsHelper.CallToObjectName(target.ExprValue))));
                    foreach (var param in meth.Parameters.Parameter)
                    {
                        param.GeneratorType = GeneratorType.FromType("varchar", 40, 0).ToString();
                    }
                    oOut = me;
                    return true;                    
                }
                else if ((meth.MethName == "createfromurl") && meth.Target is GxObjectExpression)
                {
                    var target = (meth.Target as GxObjectExpression);
                    var me = ExpressionsHelper.CreateMethodExpression(
                        ExpressionsHelper.CreatePropertyExpression("nvg", GeneratorType.FromType("CompositeNavigation"), ExpressionsHelper.CreateSelfExpression()),
                        "uriFromObject",
                        GeneratorType.FromType("varchar", 40, 0),
                        meth.Parameters);
                    me.Parameters.Parameter.Insert(0, ExpressionsHelper.CreateCallParameter("_target", string.Empty, ExpressionsHelper.CreateStringExpression(ExpressionsHelper.CallToObjectName(target.ExprValue))));
                    foreach (var param in meth.Parameters.Parameter)
                    {
                        param.GeneratorType = GeneratorType.FromType("varchar", 40, 0).ToString();
                    }
                    oOut = me;
                    return true;                    
                }
                else if ((meth.MethName == "jsonlink") && meth.Target is GxObjectLinkExpression)
                {
                    // A "jsonlink" collapses into one string literal holding a JSON-style array;
                    // its first entry is "query" when the call has no data type and "dp"
                    // otherwise.
                    var composite = new System.Collections.Generic.List<string>();
                    composite.Add(meth.ExprDataType == null ? "query" : "dp");
                    // The pattern needs a GUID-shaped prefix (8-4-4-4-12 lowercase letters or
                    // digits) and a hyphen; the group captures everything after it.
                    var m = System.Text.RegularExpressions.Regex.Match(((GxObjectLinkExpression)meth.Target).ExprValue, "[a-z0-9]{8}-[a-z0-9]{4}-[a-z0-9]{4}-[a-z0-9]{4}-[a-z0-9]{12}-(.*)");
                    if (m.Groups.Count == 2) composite.Add(m.Groups[1].Value);

                    // Parameter values are appended as they stand. Example: no data type, captured
                    // text "Orders", parameters "1" and "2" give ["query","Orders","1","2"].
                    meth.Parameters.Parameter.ForEach(var => composite.Add(var.Value));
                    oOut = ExpressionsHelper.CreateStringExpression("[\"" + string.Join("\",\"", composite) + "\"]");
                    return true;
                }
            }
			else if (o is MethodStatement)
			{
				var sm = o as MethodStatement;
				// Only event calls made on a datatype are rewritten; other method statements pass
				// through unchanged.
				if ((sm.TargetExpression is DatatypeExpression) && sm.IsEvent)
				{
					var ge = ExpressionsHelper.CreateTypeExpression(GeneratorType.FromType("GlobalEvents"));
					var localNameEvent = ((sm.TargetExpression as DatatypeExpression)).ExprValue;
					var parameters = new System.Collections.Generic.List<CallParameter>();
					// Example: datatype text "Cart" and method "Changed" give "_target" =
					// "Cart.Changed", placed before the original arguments of the Publish call on
					// the GlobalEvents type.
					parameters.Add(ExpressionsHelper.CreateCallParameter("_target", string.Empty, ExpressionsHelper.CreateStringExpression(localNameEvent + "." + sm.Method)));
					parameters.AddRange(sm.Parameters.Parameter);
					var cp = new CallParameters() { Parameter = parameters };
					var me = ExpressionsHelper.CreateMethodStatement(ge, "Publish", cp, sm.IsEvent);
					oOut = me;
					return true;
				}

			}
			else if (o is FunctionExpression)
			{
				var fe = o as FunctionExpression;
				// As a function, createfromurl reduces to its first argument's expression; with no
				// arguments the node falls through unchanged and false is returned.
				if (fe.FuncName.ToLower() == "createfromurl")
				{
					if (fe.Parameters.Parameter.Count > 0)
					{
						oOut = fe.Parameters.Parameter[0].Expression;
						return true;
					}
				}
				else if((fe.FuncName.ToLower()=="create") && (fe.Parameters.Parameter.Count>0))
				{
                    var me = ExpressionsHelper.CreateMethodExpression(
                        ExpressionsHelper.CreatePropertyExpression("nvg", GeneratorType.FromType("CompositeNavigation"), ExpressionsHelper.CreateSelfExpression()),
                        "uriFromObject",
                        GeneratorType.FromType("varchar", 40, 0),
                        fe.Parameters);
                    
                    // Unlike the method-call branches, which insert "_target", this overwrites the
                    // first parameter slot of the new call, and only when that argument is an
                    // object reference.
                    if(fe.Parameters.Parameter[0].Expression is GxObjectExpression)
                    {
                        var target = (fe.Parameters.Parameter[0].Expression as GxObjectExpression);
                        me.Parameters.Parameter[0] = ExpressionsHelper.CreateCallParameter("_target", string.Empty, ExpressionsHelper.CreateStringExpression(ExpressionsHelper.CallToObjectName(target.ExprValue)));                        
                    }
                    foreach (var param in fe.Parameters.Parameter)
                    {
                        param.GeneratorType = GeneratorType.FromType("varchar", 40, 0).ToString();
                    }
                    oOut = me;
					return true;
				}
			}
            else if(o is PropertyExpression)
            {
                var me = o as PropertyExpression;
                if (me.Target is GxObjectExpression)
                {
                    var target = (me.Target as GxObjectExpression);                    
                    // The target's text is rewritten in place before it becomes the target of the
                    // new call.
                    target.ExprValue = ExpressionsHelper.CallToObjectName(target.ExprValue);
                    // A property read on an object becomes a zero-argument method call of the same
                    // name, keeping the property's data type.
                    oOut = ExpressionsHelper.CreateMethodExpression(target, me.PropName, GeneratorType.FromType(me.ExprDataType), new CallParameters());
                    return true;
                }
            }
			return false;
		}		
        }
    }
