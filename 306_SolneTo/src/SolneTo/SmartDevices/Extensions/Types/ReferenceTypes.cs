/*
 * Three IReference implementations describe how a generator-level symbol maps onto its
 * implementation. ComponentReference covers a whole type with an optional constructor and package.
 * MemberReference covers a method, property or event reached through a component instance.
 * FunctionReference covers a standalone function. Each class only stores what its constructor
 * receives and answers the interface getters from it, returning null or false for what its kind
 * does not carry. TypesLoader builds these objects and returns them from its lookup tables.
 */
namespace SolneTo.SmartDevices.Extensions.Types
{
    /// <summary>
    /// Type-level entry; GetName and GetComponentName both return ComponentName, and the async,
    /// instance-modifying and static flags are always false. AliasName is null for components read
    /// from JSON metadata, while external objects get their qualified name with dots replaced by
    /// underscores.
    /// </summary>
    public class ComponentReference : IReference
    {
        public string ComponentName { get; set; }
        public string ModuleName { get; set; }
        public string AliasName { get; set; }

        public string Constructor { get; set; }

        public string PackageReference { get; set; }
        /// <summary>
        /// Arguments are stored as given; any of them may be null, and getters then return null.
        /// </summary>
        public ComponentReference(string componentName, string moduleName, string aliasName, string constructor, string packageReference)
        {
            this.ComponentName = componentName;
            this.ModuleName = moduleName;
            this.AliasName = aliasName;
            this.Constructor = constructor;
            this.PackageReference = packageReference;
        }

        public string GetName()
        {
            return ComponentName;
        }

        public string GetAliasName()
        {
            return AliasName;
        }

        public string GetComponentName()
        {
            return ComponentName;
        }

        public string GetModuleName()
        {
            return ModuleName;
        }

        public bool IsAsync()
        {
            return false;
        }

        public bool ModifiesInstance()
        {
            return false;
        }

        public bool IsStatic()
        {
            return false;
        }

        public string GetConstructor()
        {
            return Constructor;
        }

        public string GetPackageRefrence()
        {
            return PackageReference;
        }
    }
    /// <summary>
    /// Instance-member entry whose ComponentName holds the implementation name of the owning
    /// component, so generated code can reach the member through that component; it never carries
    /// an alias, constructor or package reference.
    /// </summary>
    public class MemberReference : IReference
    {
        public string MemberName { get; set; }
        public string ComponentName { get; set; }
        public string ModuleName { get; set; }
        /// <summary>
        /// Private, so the async flag is only readable through IsAsync.
        /// </summary>
        bool isAsync { get; set; }

        public MemberReference(string memberName, string componentName, string moduleName, bool isAsync)
        {
            this.MemberName = memberName;
            this.ComponentName = componentName;
            this.ModuleName = moduleName;
            this.isAsync = isAsync;
        }

        public string GetName()
        {
            return MemberName;
        }

        public string GetAliasName()
        {
            return null;
        }

        public string GetComponentName()
        {
            return ComponentName;
        }

        public string GetModuleName()
        {
            return ModuleName;
        }

        public bool IsAsync()
        {
            return isAsync;
        }

        public bool ModifiesInstance()
        {
            return false;
        }

        public bool IsStatic()
        {
            return false;
        }

        public string GetConstructor()
        {
            return null;
        }

        public string GetPackageRefrence()
        {
            return null;
        }
    }
    /// <summary>
    /// Function entry: FunctionName is the implementation name, and AliasName joins the owning
    /// component's implementation name and the method's external name with an underscore.
    /// </summary>
    public class FunctionReference : IReference
    {
        public string FunctionName { get; set; }
        public string AliasName { get; set; } //native function name (native package + native name)
        public string ModuleName { get; set; } //Module to import that contains this function
        bool isAsync { get; set; }

        bool modifiesInstance { get; set; }
        bool isStatic { get; set; }
        /// <summary>
        /// Set from external-object metadata; functions read from JSON metadata leave it null.
        /// </summary>
        string PackageReference { get; set; }
        public FunctionReference(string functionName, string aliasName, string moduleName, bool isAsync, bool modifiesInstance, bool isStatic, string packageReference)
        {
            this.FunctionName = functionName;
            this.AliasName = aliasName;
            this.ModuleName = moduleName;
            this.isAsync = isAsync;
            this.modifiesInstance = modifiesInstance;
            this.isStatic = isStatic;
            this.PackageReference = packageReference;
        }

        /// <summary>
        /// Returns the alias rather than FunctionName, so GetName and GetAliasName agree while
        /// GetComponentName yields the implementation name.
        /// </summary>
        public string GetName()
        {
            return AliasName;
        }

        public string GetAliasName()
        {
            return AliasName;
        }

        public string GetComponentName()
        {
            return FunctionName;
        }

        public string GetModuleName()
        {
            return ModuleName;
        }

        public bool IsAsync()
        {
            return isAsync;
        }

        public bool ModifiesInstance()
        {
            return modifiesInstance;
        }

        public bool IsStatic()
        {
            return isStatic;
        }

        public string GetConstructor()
        {
            return null;
        }

        public string GetPackageRefrence()
        {
            return PackageReference;
        }
    }
}
