using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.ComponentModel;
using Jalnora.AddInManager.Core.GUI.Utils;
using Jalnora.AddInManager.Core.Model;
using System.Collections.Generic;
using Jalnora.AddInManager.Helpers;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.GUI.Components;
using Jalnora.AddInManager.Core.GUI.Events;

namespace Jalnora.AddInManager.Core.GUI
{
    /// <summary>
    /// Modelo asociado a la página del addin
    /// </summary>
    internal class ModelAddinPage : INotifyPropertyChanged
    {
        private const int MAX_SIMILAR_ADDINS = 5;
        private const string DEFAULT_USER_PHOTO = "/Jalnora.AddInManager.Core;component/Resources/Images/no_user_img.png";

        #region public events
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region private variables
        private ControlAddinPresentation _ControlAddinPresentation;
        #endregion

        #region public properties
        /// <summary>
        /// Asigna o retorna el addin.
        /// </summary>
        public Addin Addin
        {
            get;
            set;
        }
        /// <summary>
        /// Asigna o retorna el texto de información del addin.
        /// </summary>
        public string TxtMoreInfo
        {
            get;
            set;
        }
        /// <summary>
        /// Asigna o retorna el texto del titulo de addins similares.
        /// </summary>
        public string TxtSimilarAddins
        {
            get;
            set;
        }
        /// <summary>
        /// Asigna o retorna el texto del botón de volver.
        /// </summary>
        public string BtnGoBackContent
        {
            get;
            set;
        }
        #endregion

        #region constructors
        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public ModelAddinPage()
        {
            TxtMoreInfo = TranslationManager.Manager["CONTROL_ADDIN_PAGE_STR_01"];
            TxtSimilarAddins = TranslationManager.Manager["CONTROL_ADDIN_PAGE_STR_02"];
            BtnGoBackContent = TranslationManager.Manager["CONTROL_ADDIN_PAGE_STR_03"];
        }
        #endregion

        #region public Methods
        /// <summary>
        /// Inicializa el modelo
        /// </summary>
        /// <param name="addin">Addin a mostrar</param>
        public void Initialize(Addin addin)
        {
            Addin = addin;
        }
        /// <summary>
        /// Obtiene la presentación del addin
        /// </summary>
        /// <returns>Preentación del addin</returns>
        public UIElement GetAddinPresentation()
        {
            // A new control is made on each call and the field always points to the latest one,
            // which InitInstallation then acts on.
            _ControlAddinPresentation = new ControlAddinPresentation();
            _ControlAddinPresentation.HorizontalAlignment = HorizontalAlignment.Stretch;
            _ControlAddinPresentation.VerticalAlignment = VerticalAlignment.Stretch;
            _ControlAddinPresentation.Initialize(Addin);
            return _ControlAddinPresentation;
        }
        /// <summary>
        /// Obtiene una lista con los addins relacionados
        /// </summary>
        /// <returns>Lista de addins relacionados</returns>
        public UIElement GetRelatedAddins()
        {
            StackPanel stp = new StackPanel();
            // At most MAX_SIMILAR_ADDINS items are requested; each gets a separator drawn above
            // it.
            List<Addin> addins = AddinsManager.Manager.GetSimilarAddins(Addin, MAX_SIMILAR_ADDINS);
            for (int addin = 0; addin < addins.Count; addin++)
            {
                Addin currentAddin = addins[addin];
                stp.Children.Add(CreateListItemSeparator());
                ListItem item = new ListItem();
                item.Margin = new Thickness(0, 8, 0, 7);
                item.Action = TxtMoreInfo;
                item.Author = currentAddin.Author;
                item.Rating = currentAddin.Rating;
                item.ShowRating = true;
                item.Title = currentAddin.Name;
                // The addin is kept in Tag so the click handler can get it back from the sender.
                item.Tag = currentAddin;
                item.ActionFired += new ActionFiredEventHandler(RelAddinItem_ActionFired);
                stp.Children.Add(item);
            }
            return stp;
        }
        /// <summary>
        /// Inicializa el control encargado de la instalación de los addins
        /// </summary>
        /// <param name="action"></param>
        public void InitInstallation(ControlInstallAddin.Action action)
        {
            // Only works after GetAddinPresentation has created the presentation control; before
            // that the field is null and this throws.
            _ControlAddinPresentation.InitInstallation(action);
        }
        /// <summary>
        /// Obtiene un control con la información del creador del addin
        /// </summary>
        /// <returns>Control con información del creador</returns>
        public UIElement GetAboutAuthor()
        {
            ControlAboutAuthor control = new ControlAboutAuthor();
            User user = new User();
            // Only the author's display name comes from the addin, so Initialize must have been
            // called with a non-null addin first.
            user.DisplayName = Addin.Author;
            // The author's rating and photo are fixed values here, not read from the addin or any
            // user data.
            user.Rating = 3.5;
            user.GravatarUrl = DEFAULT_USER_PHOTO;
            control.Initialize(user);
            return control;
        }
        #endregion

        #region private methods
        /// <summary>
        /// Método encargado de recibir la señál de querer volver al addin.
        /// </summary>
        /// <param name="sender">item seleccionado.</param>
        /// <param name="e">argumentos del evento.</param>
        private void RelAddinItem_ActionFired(object sender, ActionFiredEventArgs e)
        {
            // Works only for senders that are ListItems whose Tag holds an Addin, as set in
            // GetRelatedAddins.
            Addin addin = (Addin)((ListItem)sender).Tag;
            // Opens the similar addin's own detail page in place of the current one.
            GUIManager.Manager.ViewAddin(addin);
        }
        /// <summary>
        /// Crea el separador de elementos de la lista.
        /// </summary>
        /// <returns>Separador creado.</returns>
        private UIElement CreateListItemSeparator()
        {
            Label label = new Label();
            label.Height = 2;
            // Opaque light gray line, 2 pixels high, inset 22 on each side.
            label.Background = new SolidColorBrush(Color.FromArgb(255, 217, 217, 217));
            label.Margin = new Thickness(22, 0, 22, 0);
            return label;
        }
        /// <summary>
        /// Notifica cambios en las propiedades.
        /// </summary>
        /// <param name="propertyName">Nombre de la propiedad.</param>
        private void Notify(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
