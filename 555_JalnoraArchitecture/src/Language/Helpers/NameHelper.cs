/*
 * Turns parser nodes into display text. GetName returns a word's text, or a fallback for any other
 * node. GetExpressionText walks member-access (PEM) nodes recursively and joins the target and the
 * expression with dots, using a qualified name when the target's tag holds a KBObject.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Helpers
{
	public class NameHelper
	{
		public static string GetName(IParserObjectBase obj)
		{
			// A null node gives a null fallback, so GetName(null) returns null and does not throw.
			return NameHelper.GetName(obj, obj==null?null:obj.ToString());
		}
		
		public static string GetName(IParserObjectBase obj, string defaultName)
		{
			return(obj as IParserWord==null?defaultName:((IParserWord)obj).Text);
		}

		public static string GetExpressionText(IParserObjectBase obj)
		{
			IParserObjectPEM pem = obj as IParserObjectPEM;
			if (pem!=null)
			{
				IParserObjectBase t = pem.Target;
				IParserObjectBase e = pem.PEMExpression;
				// When the target is tagged with a KBObject, its QualifiedName replaces the
				// target's own text, and only the expression side keeps recursing.
				KBObject k = t.Tag as KBObject;
				if (k!=null)
					return string.Format("{0}.{1}", k.QualifiedName, NameHelper.GetExpressionText(e));
				return string.Format("{0}.{1}", NameHelper.GetExpressionText(t), NameHelper.GetExpressionText(e));
			}
			else
			{
				IParserWord word = obj as IParserWord;
				if (word!=null)
					return word.Text;
				IParserFunction func = obj as IParserFunction;
				if (func!=null)
					return string.Format("{0}()", NameHelper.GetExpressionText(func.Name));

				return obj.ToString();
			}
		}
	}
}
