/*
 * Lists letter-case changes applied to text: none, upper or lower.
 */
namespace DesignFileReader.Interfaces
{
    public enum TextTransformation
    {
        None, Upper, Lower    
    }
}
