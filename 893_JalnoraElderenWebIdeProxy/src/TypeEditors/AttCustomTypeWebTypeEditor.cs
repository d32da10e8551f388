/*
 * Drop-down web editor for custom attribute types; it points its store at the data type provider
 * page and reports the types-combo editor name.
 */
namespace Jalnora.Elderen.WebIdeProxy.TypeEditors
{
    /// <summary>
    /// Editor de propiedades AttCustomType
    /// </summary>
    public class AttCustomTypeWebTypeEditor : DropDownWebTypeEditor
    {
        public AttCustomTypeWebTypeEditor() : base()
        {
            this.SetProperty("storeUrl", DATATYPE_PROVIDER_URL);
        }

        public override string Name
        {
            get { return TYPESCOMBO_DIALOG_TYPE; }
        }
    }
}
