/*
 * Simple holders for a reference name and a file item name, each set by its constructor and
 * settable afterwards.
 */
namespace Jalnora.Packages.Deployment.Utils
{
    internal class Reference
    {
        public string Name { get; set; }

        public Reference(string name)
        {
            this.Name = name;
        }
    }

    internal class ItemFile
    {
        public string Name { get; set; }

        public ItemFile(string name)
        {
            this.Name = name;
        }
    }
}
