/*
 * Builds an Attribute instance from text such as "My.Attr(a=1, b=2)". The type name is resolved
 * through TypeLoader, and when parentheses are present the text between them is parsed into a
 * CustomAttributeArgument and passed to the attribute's constructor. Any failure, including null
 * input, is logged and yields null.
 */
using System;
using Jalnora.Common.Exceptions;

namespace Jalnora.Common.Properties
{
    public class CustomAttributeFactory
    {
        private CustomAttributeFactory()
        {
        }

        public static Attribute Create(string data)
        {
            try
            {
                string args = null;

                if (data.Contains("(") && data.Contains(")"))
                {
                    args = GetArguments(ref data);
                }

                Type type = TypeLoader.GetType(data);

                if (args != null)
                {
                    CustomAttributeArgument argument = new CustomAttributeArgument(args);
                    // With arguments, the attribute type needs a constructor taking one
                    // CustomAttributeArgument. "()" gives an empty argument string rather than
                    // null, so this branch is still taken.
                    return (Attribute)Activator.CreateInstance(type, new object[] { argument });
                }
                else
                {
                    return (Attribute)Activator.CreateInstance(type);
                }
            }
            catch (Exception exp)
            {
                ExceptionManager.LogException(exp);
            }

            return null;
        }

        private static string GetArguments(ref string data)
        {
            string original = data;

            int indexParentesis = data.IndexOf("(");
            int lastIndexParentesis = data.LastIndexOf(")");

            // Uses the first '(' and the last ')', so nested parentheses stay inside the
            // arguments, and any text after the last ')' is kept as part of the type name.
            data = data.Substring(0, indexParentesis) + data.Substring(lastIndexParentesis + 1);

            return original.Substring(indexParentesis + 1, lastIndexParentesis - indexParentesis - 1);
        }
    }
}
