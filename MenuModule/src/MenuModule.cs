/*
 * Puts the menu on screen when the module starts: Initialize resolves a MenuView from the
 * container and adds it to a named region.
 */
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Regions;
using Unity;
using MenuModule.ViewModels;
using MenuModule.Views;
using Microsoft.Practices.Composite.Events;

namespace MenuModule
   {
   public class MenuModule : IModule
      {
      private readonly IRegionManager regionManager;
      private readonly IUnityContainer container;

      public MenuModule(IRegionManager rm, IUnityContainer uc)
         {
         this.regionManager = rm;
         this.container = uc;
         }

      public void Initialize()
         {
         var menuview = container.Resolve<MenuView>();
         // Relies on a region named MenuRegion being registered before Initialize runs.
         this.regionManager.Regions["MenuRegion"].Add(menuview);
         }

      }
   }
