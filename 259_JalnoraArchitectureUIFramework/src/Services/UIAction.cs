/*
 * Abstract base for a named action: subclasses implement Do, and Name can be set freely.
 */
namespace Jalnora.Architecture.UI.Framework.Services
{
    public abstract class UIAction
    {
        private string name;

        protected UIAction()
        {
        }

        public abstract void Do();

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
