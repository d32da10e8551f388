namespace DesignFileReader.Visitors
{
    /// <summary>
    /// Strips the "ExternalDesign" text from an enum value's name, so "ExternalDesignFoo" becomes
    /// "Foo".
    /// </summary>
    static public class BaseStyleExtension
    {
        static public string Name(this BaseStyle baseStyle)
        {
            return baseStyle.ToString().Replace("ExternalDesign", "");
        }
    }
}
