/*
 * Builds the XAML-defined menu, then resolves a MenuViewModel from the given container and makes
 * it the DataContext that the view's bindings read.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Unity;
using MenuModule.ViewModels;


namespace MenuModule.Views
   {
   public partial class MenuView
      {
      public MenuView(IUnityContainer container)
         {
         InitializeComponent();
         this.DataContext = container.Resolve<MenuViewModel>();
         }

      }
   }
