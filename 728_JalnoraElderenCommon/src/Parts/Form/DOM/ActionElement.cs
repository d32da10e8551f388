/*
 * Abstract base for form elements whose Do action does nothing unless overridden.
 */
namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
    public abstract class ActionElement : FormElement
    {
	    internal ActionElement(string propObj) : base(propObj)
	    {
	    }

	    public virtual void Do() { }
    }
}
