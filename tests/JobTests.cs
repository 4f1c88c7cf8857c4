/*
 * Checks that executing the menu's command fills the main view model's collection, and that both
 * view models reject an empty or null property name.
 */
using System;
using MainModule.ViewModels;
using MenuModule.ViewModels;
using Microsoft.Practices.Composite.Events;
using Unity;
using Xunit;

public class JobTests
{
    private readonly MainViewModel main;
    private readonly MenuViewModel menu;

    /// <summary>
    /// Joins the view models as the program does: one shared event aggregator from the container.
    /// </summary>
    public JobTests()
    {
        IUnityContainer container = new UnityContainer();
        // As a singleton, both resolves below receive the same aggregator instance.
        container.RegisterSingleton<IEventAggregator, EventAggregator>();
        main = container.Resolve<MainViewModel>();
        menu = container.Resolve<MenuViewModel>();
    }

    [Fact]
    public void MenuCommandAppendsOneHundredRecordsEachTime()
    {
        menu.MakeItemsCommand.Execute(null);

        Assert.Equal(100, main.MyCollection.Count);
        RandomClass seventh = main.MyCollection[7];
        Assert.Equal(7, seventh.myID);
        Assert.Equal("Top Secret Model 7", seventh.myName);
        Assert.Equal("77 Downing Street", seventh.myAddress);
        // Record 6 has the flag set and record 7 does not, so the flag differs between
        // neighbouring IDs.
        Assert.False(seventh.amIHere);
        Assert.True(main.MyCollection[6].amIHere);

        // A second run appends rather than replaces: the count doubles to 200.
        menu.MakeItemsCommand.Execute(null);
        Assert.Equal(200, main.MyCollection.Count);
    }

    [Fact]
    public void PropertyChangedWithoutANameThrows()
    {
        Assert.Throws<ArgumentException>(() => main.OnPropertyChanged(""));
        Assert.Throws<ArgumentException>(() => main.OnPropertyChanged(null));
        Assert.Throws<ArgumentException>(() => menu.OnPropertyChanged(""));
        Assert.Throws<ArgumentException>(() => menu.OnPropertyChanged(null));
    }
}
