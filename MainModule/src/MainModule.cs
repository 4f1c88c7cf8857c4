/*
 * Registers the module's main screen: Initialize resolves MainView from the Unity container and
 * adds it to the region named "MainRegion", using the region manager and container that were
 * injected through the constructor.
 */
using MainModule.Views;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Regions;
using Unity;


namespace MainModule
{
    public class MainModule : IModule
    {
        #region Private Fields
        private readonly IRegionManager regionManager;
        private readonly IUnityContainer container;
        #endregion


        public MainModule(IRegionManager rm, IUnityContainer uc)
        {
            this.regionManager = rm;
            this.container = uc;
        }

        #region Interface
        public void Initialize()
        {
            // Resolving MainView also builds its view model, because the view's constructor
            // resolves MainViewModel from the same container.
            MainView mainViewInstance = container.Resolve<MainView>();
            regionManager.Regions["MainRegion"].Add(mainViewInstance);
        }
        #endregion
    }
}
