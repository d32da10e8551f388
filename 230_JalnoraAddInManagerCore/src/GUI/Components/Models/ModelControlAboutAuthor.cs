/*
 * Supplies bindable text for an author panel: localized captions, the author name, an avatar
 * source, and a one-line summary of the author's published work. Setting Author recounts that work
 * by scanning every MKP add-in, counting those whose Author string equals the author's DisplayName
 * per type, and joining the non-zero counts into a comma-separated, localized phrase. The string
 * properties raise PropertyChanged only when their value actually changes, and the summary reaches
 * the view through TxtAuthorWork's notification rather than Author's.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.GUI.Components.Models
{
    internal class ModelControlAboutAuthor : INotifyPropertyChanged
    {
        #region IMPLEMENT INOTOFYPROPERTYCHANGED INTERFACE
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion IMPLEMENT INOTOFYPROPERTYCHANGED INTERFACE

        #region PRIVATE PROPERTY
        private string _TxtAuthorName;
        private string _GravatarSrc;
        private string _TxtAuthorWork;
        private User _Author;
        #endregion PRIVATE PROPERTY

        #region CONSTRUCTORS
        public ModelControlAboutAuthor()
        {
            // Caption texts are read once here and never notify, so they will not follow a later
            // language switch.
            this.TxtAboutTitle = TranslationManager.Manager["CONTROL_ABOUT_AUTHOR_STR_01"];
            this.TxtViewProfile = TranslationManager.Manager["CONTROL_ABOUT_AUTHOR_STR_02"];
        }
        #endregion CONSTRUCTORS

        #region PROPERTIES
        public float AuthorRating { get; set; }
        #endregion PROPERTIES

        #region PUBLIC PROPERTIES
        public string TxtAboutTitle { get; set; }
        public string TxtViewProfile { get; set; }
        public string TxtAuthorName { get { return this._TxtAuthorName; } set { if (this._TxtAuthorName == value) { return; } this._TxtAuthorName = value; Notify("TxtAuthorName"); } }
        public string TxtAuthorWork { get { return this._TxtAuthorWork; } set { if (this._TxtAuthorWork == value) { return; } this._TxtAuthorWork = value; Notify("TxtAuthorWork"); } }

        public User Author
        {
            get { return this._Author; }
            set
            {
                // The setter raises no notification of its own; binding sees only the
                // TxtAuthorWork change produced by the recount.
                this._Author = value;
                this.CalculateAuthorWork();
            }
        }

        private void CalculateAuthorWork()
        {
            // The recount covers all types from the MKP source and is repeated on each Author
            // assignment.
            List<Addin> listAddins = AddinsManager.Manager.GetAddins(AddinTypes.All, AddinsSource.MKP);
            int uc = 0, patt = 0, sua = 0, exto = 0, exttool = 0;

            foreach (var addin in listAddins)
            {
                // Matching compares the add-in's author text with the display name exactly, so a
                // differently spelled name counts nothing.
                if (addin.Author == this.Author.DisplayName)
                {
                    // Add-in types outside these five cases are not counted.
                    switch (addin.Type)
                    {
                        case AddinTypes.UserControls:
                            {
                                uc++;
                            }
                            break;
                        case AddinTypes.Patterns:
                            {
                                patt++;                                
                            }
                            break;
                        case AddinTypes.Extension:
                            {
                                sua++;
                            }
                            break;
                        case AddinTypes.ExternalObjects:
                            {
                                exto++;
                            }
                            break;
                        case AddinTypes.ExternalTools:
                            {
                                exttool++;
                            }
                            break;
                    }
                }
            }

            // Pieces are appended in a fixed order: user controls, extensions, patterns, external
            // objects, external tools.
            string loc = string.Empty;
            
            if (uc > 0)
            {
                loc += loc != string.Empty ? ", " : string.Empty;
                // Plain assignment works here because loc is still empty when this first piece is
                // built.
                loc = string.Format( TranslationManager.Manager["CONTROL_ABOUT_AUTHOR_STR_03"] , uc);
            }

            if (sua > 0)
            {
                // A separator is added only when an earlier piece exists. Example: 2 user controls
                // and 1 pattern give the STR_03 text with 2, then ", ", then the STR_05 text with
                // 1.
                loc += loc != string.Empty ? ", " : string.Empty;
                loc += string.Format(TranslationManager.Manager["CONTROL_ABOUT_AUTHOR_STR_04"], sua);
            }

            if (patt > 0)
            {
                loc += loc != string.Empty ? ", " : string.Empty;
                loc += string.Format(TranslationManager.Manager["CONTROL_ABOUT_AUTHOR_STR_05"], patt);
            }

            if (exto > 0)
            {
                loc += loc != string.Empty ? ", " : string.Empty;
                loc += string.Format(TranslationManager.Manager["CONTROL_ABOUT_AUTHOR_STR_06"], exto);
            }

            if (exttool > 0)
            {
                loc += loc != string.Empty ? ", " : string.Empty;
                loc += string.Format(TranslationManager.Manager["CONTROL_ABOUT_AUTHOR_STR_07"], exttool);
            }

            // With no matches the summary becomes an empty string.
            this.TxtAuthorWork = loc;
        }

        public string GravatarSrc { get { return this._GravatarSrc; } set { if (this._GravatarSrc == value) { return; } this._GravatarSrc = value; Notify("GravatarSrc"); } }
        #endregion PUBLIC PROPERTIES

        #region PRIVATE METHODS
        private void Notify(string propertyName) { if (this.PropertyChanged != null) { this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } }
        #endregion PRIVATE METHODS
    }
}
