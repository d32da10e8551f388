/*
 * Extends DesignSurface with the services a form designer needs: naming, CodeDom component
 * serialization, event binding, designer options, a custom undo engine and a menu command service.
 * Both constructors call Initialize, which registers these services only when the base surface
 * supplies an IDesignerHost. The undo engine and options service are kept in fields so that Undo,
 * Redo and Options can reach them directly.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using Jalnora.WinEditor.DesignerControl.Services;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms.Design;

namespace Jalnora.WinEditor.DesignerControl
{
    public class HostSurface : DesignSurface
    {
        private BasicDesignerLoader m_Loader;
        private ISelectionService m_SelectionService;

        private UndoEngineService m_UndoEngine;
        private MenuCommandService m_MenuService;
        private WindowsFormsDesignerOptionService m_OptionsService;

        public HostSurface()
            : base()
        {
            Initialize();
        }

        public HostSurface(IServiceProvider parentProvider)
            : base(parentProvider)
        {
            Initialize();
        }

        internal void Initialize()
        {
            // Without a designer host nothing is registered, and m_UndoEngine and m_OptionsService
            // stay null.
            if (GetService(typeof(IDesignerHost)) == null)
                return;

            try
            {
                // A failure here is only traced, and SelectionService is then null.
                m_SelectionService = ServiceContainer.GetService(typeof(ISelectionService)) as ISelectionService;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }

            AddServices();
        }

        public ISelectionService SelectionService
        {
            get { return this.m_SelectionService; }
        }

        private void AddServices()
        {
            ServiceContainer.AddService(typeof(INameCreationService), new NameCreationService());

            ServiceContainer.AddService(typeof(ComponentSerializationService), new CodeDomComponentSerializationService(this));
            // DesignerSerializationService looks up the ComponentSerializationService in this same
            // container each time it runs.
            ServiceContainer.AddService(typeof(IDesignerSerializationService), new DesignerSerializationService(ServiceContainer));

            ServiceContainer.AddService(typeof(IEventBindingService), new EventServices(ServiceContainer));
            AddOptionsSupport();
            AddUndoRedoSupport();

            // The menu command service is added after AddOptionsSupport has removed any earlier
            // IMenuCommandService, so the container returns this one.
            m_MenuService = new MenuCommandService(this);
            ServiceContainer.AddService(typeof(IMenuCommandService), m_MenuService);

        }

        private void AddOptionsSupport()
        {
            m_OptionsService = new WindowsFormsDesignerOptionService();
            m_OptionsService.CompatibilityOptions.UseSmartTags = true;
            m_OptionsService.CompatibilityOptions.ObjectBoundSmartTagAutoShow = true;
            m_OptionsService.CompatibilityOptions.EnableInSituEditing = true;
            m_OptionsService.CompatibilityOptions.ShowGrid = true;
            ServiceContainer.AddService(typeof(DesignerOptionService), m_OptionsService);
            // Removes any menu command service already in this container; the false argument
            // leaves a parent provider untouched.
            ServiceContainer.RemoveService(typeof(IMenuCommandService), false);
       }

        public DesignerOptions Options
        {
            get { return m_OptionsService.CompatibilityOptions; }
        }


        private void AddUndoRedoSupport()
        {
            // Creo los soportes para el Undo/Redo.
            //First remove existing services (if any) since we're re-adding a new one.
            m_UndoEngine = new UndoEngineService(ServiceContainer);
            // The engine stays disabled while it is swapped in and is enabled only once it is
            // registered.
            m_UndoEngine.Enabled = false;
            // ServiceContainer.AddService throws if the type is already registered, so any
            // existing UndoEngine is removed first.
            ServiceContainer.RemoveService(typeof(System.ComponentModel.Design.UndoEngine), false);
            ServiceContainer.AddService(typeof(System.ComponentModel.Design.UndoEngine), m_UndoEngine);
            m_UndoEngine.Enabled = true; //enable undo engine service here.
        }

        public BasicDesignerLoader Loader
        {
            get { return m_Loader; }
            set { m_Loader = value; }
        }

        public void AddService(Type type, object serviceInstance)
        {
            ServiceContainer.AddService(type, serviceInstance);
        }

        public void RemoveService(Type type)
        {
            // A service that implements IDisposable is disposed before it leaves the container.
            object service = ServiceContainer.GetService(type); ;
            if (service is IDisposable) 
            {
                ((IDisposable)service).Dispose();
            }
            this.ServiceContainer.RemoveService(type);
        }

        /// <summary>
        /// Relies on m_UndoEngine, which exists only when Initialize found a designer host.
        /// </summary>
        internal void Undo()
        {
            m_UndoEngine.Undo();
        }

        internal void Redo()
        {
            m_UndoEngine.Redo();
        }

        public void DisposeMenu()
        {
            // Dispose of the menu service so we no longer respond to Edit Menu requests.
            if (m_MenuService != null)
            {
                m_MenuService.Dispose();
                m_MenuService = null;
            }
        }
    }
}
