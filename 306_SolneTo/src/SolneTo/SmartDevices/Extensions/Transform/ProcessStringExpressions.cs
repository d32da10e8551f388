/*
 * Normalizes string-bearing nodes. Plain string literals become translated string expressions. A
 * leading "!" on a literal or call option marks text that only loses the marker and is not
 * translated. Style class values are quoted and escaped, HTML text block captions are
 * HTML-escaped, and strings under a caption or labelcaption path are escaped.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.GXApp.Common.WWSDForBC;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class ProcessStringExpressions : MetadataVisitor
    {
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            bool visitChildren = false;
            oOut = o;

            if(o is MethodExpression) // Do not translate parameters of type Translation
            {
                if((o as MethodExpression).MethName == "translate")
                {
                    return true;
                }
            }
            else if (o is StringExpression)
            {
                StringExpression strex = o as StringExpression;
                // A marked literal loses the "!", is unquoted, has its quotes escaped and is
                // quoted again, staying a plain string literal instead of a translated one.
                if (strex.ExprValue.StartsWith("!"))
                {                    
                    strex.ExprValue = strex.ExprValue.Substring(1);
                    strex.ExprValue = ExpressionsHelper.QuoteString(ExpressionsHelper.EscapeQuotes(ExpressionsHelper.UnquoteString(strex.ExprValue)));
                    visitChildren = true;
                }
                else
                {
					// Without the marker, the unquoted, quote-escaped text is wrapped in a new
					// translated string expression that replaces the node through oOut.
					string strValue = ExpressionsHelper.EscapeQuotes(ExpressionsHelper.UnquoteString(strex.ExprValue));
					oOut = ExpressionsHelper.CreateTranslatedStringExpression(strValue);
					visitChildren = true;
				}
            }
            else if(o is StyleClassExpression)
            {
                (o as StyleClassExpression).ExprValue = ExpressionsHelper.QuoteString(ExpressionsHelper.EscapeString(ExpressionsHelper.UnquoteString((o as StyleClassExpression).ExprValue)));
				visitChildren = true;
			}
            else if (o is CallOptionStatement)
            {
                CallOptionStatement option = o as CallOptionStatement;
                // On a call option the "!" is only stripped; unlike string literals, the value is
                // not requoted or escaped.
                if (option.OptionValue.StartsWith("!"))
                {
                    option.OptionValue = option.OptionValue.Substring(1);
                    visitChildren = true;
                }
            }
            else if (o is TextblockDefinition)
            {
                TextblockDefinition textBlock = o as TextblockDefinition;
                // The format test is case-sensitive; text blocks in any other format keep their
                // caption untouched.
                if (textBlock.Format == "HTML")
                {
                    textBlock.Caption = ExpressionsHelper.EscapeHtmlString(textBlock.Caption);
					visitChildren = true;
                }
            }
            else
            {
                // Both path tests are case-insensitive, so "/Caption" and "/LabelCaption" match;
                // the escaped string replaces the value through oOut.
                if ((o != null) && (path.ToLower().EndsWith("/caption")))
                {
                    string pr = o as string;
                    oOut = ExpressionsHelper.EscapeString(pr);
					visitChildren = true;
                }
                if ((o!=null) && (path.ToLower().EndsWith("/labelcaption")))
                {
                    string pr = o as string;
					oOut = ExpressionsHelper.EscapeString(pr);
					visitChildren = true;
				}
            }
			return visitChildren;
		}
    }
}
