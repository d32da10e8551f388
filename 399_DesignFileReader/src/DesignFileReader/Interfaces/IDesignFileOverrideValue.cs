/*
 * Declares one named override value with its visibility, as listed by a symbol instance.
 */
namespace DesignFileReader.Interfaces
{
    public interface IDesignFileOverrideValue
    {
        string OverrideName { get; set; }
        string Value { get; set; }        
        bool IsVisible { get; set; }
    }
}
