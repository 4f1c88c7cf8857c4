namespace MainModule.Views
{
    using System.Windows.Controls;
    using ViewModels;
    using Unity;

    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    public partial class MainView : UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MainView(IUnityContainer container)
        {
            // InitializeComponent must run first so the named grid exists before the data context
            // is set.
            this.InitializeComponent();
            this.DataContext = container.Resolve<MainViewModel>();
        }
    }
}
