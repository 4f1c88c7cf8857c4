/*
 * Backs the menu view with bindable button text that raises change notification and a command that
 * publishes MakeStuffHappenEvent with true through the shared event aggregator, so subscribers
 * elsewhere can start making items.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.Composite.Events;
using Infrastructure.Events;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace MenuModule.ViewModels
   {
   public class MenuViewModel : INotifyPropertyChanged
      {
      private readonly IEventAggregator eventAggregator;

      // Data
      private string _buttonText;
     

      // UI
      public string ButtonText { get { return _buttonText; } set { if (_buttonText != value) { _buttonText = value; OnPropertyChanged("ButtonText"); } } }

      // Commands
      private DelegateCommand<object> command;
      public DelegateCommand<object> MakeItemsCommand { get { return command; } set { command = value; } }


      public MenuViewModel(IEventAggregator ea)
         {
         this.eventAggregator = ea;

         // Sets the field directly, so no PropertyChanged fires during construction.
         _buttonText = "I am button";

         // Any command parameter reaches SendMyEvent but is not used there.
         MakeItemsCommand = new DelegateCommand<object>(SendMyEvent);
         }

      public void SendMyEvent(object obj)    // Publishes the event that starts making items.
         {
         this.eventAggregator.GetEvent<MakeStuffHappenEvent>().Publish(true);
         }

      #region INotify
      public event PropertyChangedEventHandler PropertyChanged;

      public void OnPropertyChanged(string propertyName)
         {
         // Null or empty names throw ArgumentException, so callers must name a specific property.
         if (string.IsNullOrEmpty(propertyName)) throw new ArgumentException("propertyName");

         // Copying the delegate first keeps an unsubscribe on another thread from nulling it
         // between the check and the call.
         PropertyChangedEventHandler handler = PropertyChanged;
         if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
         }
      #endregion
      }
   }
