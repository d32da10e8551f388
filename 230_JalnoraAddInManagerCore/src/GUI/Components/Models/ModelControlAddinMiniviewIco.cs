/*
 * Prepares an add-in for a small icon tile, exposing it together with a display name that has its
 * whitespace stripped and is shortened to fit. Initialize must run before use; it stores the
 * add-in and subscribes to its changes. Later Name changes recompute the short name, and any other
 * add-in property change is re-raised as "Addin." plus its name so bindings on nested paths can
 * refresh.
 */
using System.ComponentModel;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Core.Model;

namespace Jalnora.AddInManager.Core.GUI.Components.Models
{
    internal class ModelControlAddinMiniviewIco : INotifyPropertyChanged
    {
        /// <summary>
        /// Example: a 20-character name keeps its first 14 characters plus "...", 17 in total; a
        /// 17-character name is shown whole.
        /// </summary>
        const int MAX_NAME_LENGTH = 17;

        #region IMPLEMENT INOTOFYPROPERTYCHANGED INTERFACE

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion IMPLEMENT INOTOFYPROPERTYCHANGED INTERFACE

        #region PRIVATE PROPERTY

        private string _AddinName;
        #endregion PRIVATE PROPERTY

        #region CONSTRUCTORS
        public ModelControlAddinMiniviewIco()
        {
            this.Addin = null;
        }
        #endregion CONSTRUCTORS

        #region PUBLIC METHODS
        public void Initialize(Addin addin)
        {
            this.Addin = addin;
            this.Addin.PropertyChanged += new PropertyChangedEventHandler(Addin_PropertyChanged);

            // Whitespace is removed before measuring, so spaces never count toward the limit.
            string tempName = this.Addin.Name.DelWhiteSpaces();
            this.AddinName = (tempName.Length > MAX_NAME_LENGTH) ? tempName.Substring(0, MAX_NAME_LENGTH - 3) + "..." : tempName;
        }
        #endregion

        #region PUBLIC PROPERTIES

        public Addin Addin { get; set; }

        public string AddinName
        {
            get { return this._AddinName; }
            set { if (this._AddinName == value) { return; } this._AddinName = value; Notify("AddinName"); }
        }

        void Addin_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Name":
                    string tempName = this.Addin.Name.DelWhiteSpaces();
                    this.AddinName = (tempName.Length > MAX_NAME_LENGTH) ? tempName.Substring(0, MAX_NAME_LENGTH - 3) + "..." : tempName;
                    break;
                default:
                    // Re-raised under a prefixed name such as "Addin.Rating", so the view hears
                    // about nested changes through this model.
                    Notify("Addin." + e.PropertyName);
                    break;
            }
        }
        #endregion PUBLIC PROPERTIES

        #region PRIVATE METHODS
        private void Notify(string propertyName) { if (this.PropertyChanged != null) { this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } }
        #endregion PRIVATE METHODS
    }
}
