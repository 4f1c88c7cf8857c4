namespace Shell
{
    using System.Windows;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Composite.Regions;
    using Unity;

    public partial class App : Application
    {
        /// <summary>
        /// The shell registers the regions before the modules initialize; both view models get the
        /// one shared event aggregator.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            IUnityContainer container = new UnityContainer();
            container.RegisterSingleton<IEventAggregator, EventAggregator>();
            container.RegisterSingleton<IRegionManager, RegionManager>();
            ShellWindow shell = container.Resolve<ShellWindow>();
            container.Resolve<MenuModule.MenuModule>().Initialize();
            container.Resolve<MainModule.MainModule>().Initialize();
            shell.Show();
        }
    }
}
