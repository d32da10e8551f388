using System.Collections.Generic;
using Jayrock.Json.Conversion;
using Jayrock.Json;
using System.ComponentModel;

namespace Jalnora.Gam.Common
{
    /// <summary>
    /// A role tree node for check-box selection. Check keeps checked nodes' descendants checked,
    /// and Uncheck only starts from the topmost checked node.
    /// </summary>
    public class TreeRoleNode : INotifyPropertyChanged
    {
        private bool m_IsChecked = false;
        /// <summary>
        /// Starts false. Check(bool) and Uncheck(bool) set it for the duration of the call and
        /// always leave it true.
        /// </summary>
        private bool m_FirePropertyChangedEvent;

        public TreeRoleNode(long id, string description, string guid, string name)
        {
            this.Id = id;
            this.Description = description;
            this.Guid = guid;
            this.Name = name;
            this.Children = new List<TreeRoleNode>();
            this.Parent = null;
        }

        /// <summary>
        /// Only Parent is set: this node is not added to parent.Children, so the caller must add
        /// it, as FromJsonObject does.
        /// </summary>
        public TreeRoleNode(long id, string description, string guid, string name, TreeRoleNode parent)
            : this(id, description, guid, name)
        {
            this.Parent = parent;
        }

        /// <summary>
        /// Copies the given list, so later changes to it don't reach this node. The children's
        /// Parent is left unchanged.
        /// </summary>
        public TreeRoleNode(long id, string description, string guid, string name, IList<TreeRoleNode> children)
            : this(id, description, guid, name)
        {
            this.Children = new List<TreeRoleNode>(children);
        }

        public TreeRoleNode(long id, string description, string guid, string name, TreeRoleNode parent, IList<TreeRoleNode> children)
            : this(id, description, guid, name, parent)
        {
            this.Children = new List<TreeRoleNode>(children);
        }

        /// <summary>
        /// Determina si el nodo es una hoja del árbol.
        /// </summary>
        public bool IsLeaf()
        {
            return (this.Children.Count == 0);
        }

        /// <summary>
        /// Determina si el nodo es una raíz del árbol.
        /// </summary>
        public bool IsRoot()
        {
            return (this.Parent == null);
        }        

        /// <summary>
        /// Elimina el hijo en la posición indicada y devuelve el hijo eliminado.
        /// </summary>
        public TreeRoleNode RemoveChildAt(int index)
        {
            // A bad index throws ArgumentOutOfRangeException. The removed child keeps its Parent
            // reference, so its IsRoot stays false.
            TreeRoleNode child = this.Children[index];
            this.Children.RemoveAt(index);
            return child;
        }

        /// <summary>
        /// Determina si el nodo puede marcarse como seleccionado.
        /// </summary>
        public bool CanCheck()
        {
            return !IsChecked;
        }

        /// <summary>
        /// Marca el nodo como seleccionado.
        /// </summary>
        public void Check()
        {
            Check(true);
        }

        /// <summary>
        /// Determina si el nodo puede desmarcarse como seleccionado.
        /// </summary>
        public bool CanUncheck()
        {
            bool result = false;
            if (IsChecked)
            {
                // A node under a checked ancestor can't be unchecked on its own; unchecking that
                // ancestor clears the whole subtree.
                return !IsCheckedSomeParent();
            }
            
            return result;
        }
        
        /// <summary>
        /// Desmarca el nodo como seleccionado.
        /// </summary>
        public void Uncheck()
        {
            Uncheck(true);
        }

        /// <summary>
        /// Determina si el nodo tiene algún padre marcado.
        /// </summary>
        public bool IsCheckedSomeParent()
        {
            // Walks up to the root, so the cost grows with depth.
            return (this.Parent != null && (this.Parent.IsChecked || this.Parent.IsCheckedSomeParent()));
        }

        /// <summary>
        /// Retorna los nodos raíces seleccionados del nodo
        /// </summary>
        /// <returns>
        /// Si el nodo o alguno de sus descendientes está seleccionado, retorna ese nodo y no
        /// explora más en sus descendientes.
        /// Si el nodo no está seleccionado, retorna una lista con los nodos raíces de sus descendientes.
        /// </returns>
        public List<TreeRoleNode> GetSelectedRootNodes()
        {
            // Example: an unchecked root with a checked child A (which has a checked child A1) and
            // an unchecked child B (which has a checked child B1) returns [A, B1]. A1 is left out
            // because A covers it.
            List<TreeRoleNode> selectedRoles = new List<TreeRoleNode>();

            if (this.IsChecked)
            {
                selectedRoles.Add(this);
            }
            else
            {
                foreach (TreeRoleNode child in this.Children)
                {
                    selectedRoles.AddRange(child.GetSelectedRootNodes());
                }
            }

            return selectedRoles;
        }

        /// <summary>
        /// Obtiene una representación textual.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", this.Name, this.Guid);
        }
        #region Operaciones internas de la clase

        /// <summary>
        /// Marca el nodo como seleccionado.
        /// </summary>
        /// <paramref name="firePropertyChangedEvent">Indica si se debe disparar el evento de cambio de propiedad.</paramref>
        public void Check(bool firePropertyChangedEvent)
        {
            // The flag applies to this node only. Descendants are checked through child.Check(),
            // which always notifies.
            m_FirePropertyChangedEvent = firePropertyChangedEvent;

            if (CanCheck())
                CheckUnsafe();

            // Reset to true so that later changes notify by default.
            m_FirePropertyChangedEvent = true;
        }

        /// <summary>
        /// Desmarca el nodo como seleccionado.
        /// </summary>
        /// <paramref name="firePropertyChangedEvent">Indica si se debe disparar el evento de cambio de propiedad.</paramref>
        public void Uncheck(bool firePropertyChangedEvent)
        {
            m_FirePropertyChangedEvent = firePropertyChangedEvent;

            if (CanUncheck())
                UncheckUnsafe();

            m_FirePropertyChangedEvent = true;
        }
        #endregion

        #region Propiedades publicas

        /// <summary>
        /// Obtiene o establece el identificador del rol.
        /// </summary>
        public long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Obtiene o establece la descripcion del rol.
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Obtiene o establece el GUID del rol.
        /// </summary>
        public string Guid
        {
            get;
            set;
        }

        /// <summary>
        /// Obtiene o establece el nombre del rol.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Obtiene o establece la lista de hijos.
        /// </summary>
        public IList<TreeRoleNode> Children
        {
            get;
            private set;
        }

        /// <summary>
        /// Obtiene o establece el padre.
        /// </summary>
        public TreeRoleNode Parent
        {
            get;
            private set;
        }

        /// <summary>
        /// Obtiene o establece el tag asociado con el elemento.
        /// </summary>
        public object Tag
        {
            get;
            set;
        }

        /// <summary>
        /// Obtiene o establece true si el elemento esta chequeado.
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return m_IsChecked;
            }
            private set
            {
                // Raises IsChecked only on an actual change, and only when Notify's flag allows
                // it.
                if (m_IsChecked != value)
                {
                    m_IsChecked = value;
                    Notify("IsChecked");
                }
            }
        }
        #endregion

        private void CheckUnsafe()
        {
            this.IsChecked = true;
            foreach (TreeRoleNode child in this.Children)
            {
                // Goes through Check, so a child that is already checked is skipped and its
                // subtree left as it is.
                child.Check();
            }
        }

        private void UncheckUnsafe()
        {
            this.IsChecked = false;
            foreach (TreeRoleNode child in this.Children)
            {
                // Calls UncheckUnsafe directly so the whole subtree is cleared. That includes
                // unchecked children with checked descendants, where CanUncheck would stop.
                child.UncheckUnsafe();
            }
        }

        public static List<TreeRoleNode> ListFromJson(string json)
        {
            // Null or empty text gives null, not an empty list, while "[]" gives an empty list.
            if (string.IsNullOrEmpty(json))
                return null;

            List<TreeRoleNode> result = new List<TreeRoleNode>();

            JsonArray jsonArray = (JsonArray)JsonConvert.Import(typeof(JsonArray), json);
            foreach (JsonObject jsonObject in jsonArray)
            {
                // Top-level entries become roots with no parent.
                result.Add(FromJsonObject(jsonObject, null));
            }

            return result;
        }

        private static TreeRoleNode FromJsonObject(JsonObject jsonObject, TreeRoleNode parent)
        {
            // "Id" must be present and numeric, "GUID" is upper case, and "Children" is optional.
            // Recursion depth equals tree depth.
            TreeRoleNode result = new TreeRoleNode(((JsonNumber)jsonObject["Id"]).ToInt64(),
                                                   (string)jsonObject["Description"],
                                                   (string)jsonObject["GUID"],
                                                   (string)jsonObject["Name"],
                                                   parent);

            JsonArray jsonChildren = (JsonArray)jsonObject["Children"];
            if (jsonChildren != null)
            {
                foreach (JsonObject jsonChild in jsonChildren)
                {
                    result.Children.Add(FromJsonObject(jsonChild, result));
                }
            }

            return result;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void Notify(string propertyName)
        {
            // Fires only when the flag is set and there is at least one subscriber.
            if (m_FirePropertyChangedEvent)
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
