/*
 * Works on the dotted chain to the left of a node whose parent is a PEM expression, following each
 * PEM's Target until an attribute name ends the chain. GetModulePath turns that chain into text.
 * ResolveModulePath fills zero ids along the chain with the ids of successive enclosing modules.
 */
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Helpers
{
	internal static class ModuleHelper
	{
		/// <summary>
		/// Names are prepended while walking outward, so targets PEM(C), then PEM(B), then
		/// attribute A give "A.B.C". A link that is neither kind returns false with a null path. A
		/// parent that is not a PEM returns true with a null path.
		/// </summary>
		public static bool GetModulePath(IParserObjectBase current, out string modulePath)
		{
			bool continueChecking = true;
			StringBuilder path = new StringBuilder();
			if (current.Parent is IParserObjectPEM)
			{
				IParserObjectBase target = ((IParserObjectPEM)current.Parent).Target;
				while (continueChecking)
				{
					if (target is IParserAttributeName)
					{
						if (path.Length > 0)
						{
							path.Insert(0, ".");
						}
						path.Insert(0, ((IParserAttributeName)target).Text);
						break;
					}
					else if (target is IParserObjectPEM
						&& ((IParserObjectPEM)target).PEMExpression is IParserProperty)
					{
						if (path.Length > 0)
						{
							path.Insert(0, ".");
						}
						path.Insert(0, ((IParserProperty)((IParserObjectPEM)target).PEMExpression).Text);
						target = ((IParserObjectPEM)target).Target;
						continue;
					}
					else
					{
						continueChecking = false;
					}
				}
			}
			if (continueChecking && path.Length > 0)
			{
				modulePath = path.ToString();
			}
			else
			{
				modulePath = null;
			}
			return continueChecking;
		}

		/// <summary>
		/// Sets the module path targeting to the given object represented by the path. If the modulepath does not resolve with the 
		/// given kbObj, it is ignored.
		/// </summary>
		public static void ResolveModulePath(IParserObjectBase current, KBObject kbObj)
		{
			IParserObjectPEM pem = current.Parent as IParserObjectPEM;
			if (pem != null)
			{
				IParserObjectBase target = pem.Target;
				while (true)
				{
					// The module is stepped before each link is examined. For an object in M1
					// inside M2, the nearest property gets M1's id and the next gets M2's, and the
					// walk stops when the modules run out.
					kbObj = kbObj.Module;
					if (kbObj == null)
					{
						break;
					}
					IParserAttributeName attribute = target as IParserAttributeName;
					if (attribute != null)
					{
						if (attribute.Id != 0)
						{
							break;
						}
						attribute.Id = kbObj.Id;
						return;
					}
					pem = target as IParserObjectPEM;
					if (pem == null)
					{
						break;
					}
					IParserProperty property = pem.PEMExpression as IParserProperty;
					if (property == null)
					{
						break;
					}
					if (property.Id == 0)
					{
						property.Id = kbObj.Id;
					}
					target = pem.Target;
				}
			}
		}
	}
}
