/*
 * Keeps a bindable collection of RandomClass items and fills it whenever MakeStuffHappenEvent is
 * published through the event aggregator. The constructor subscribes the handler and keeps the
 * returned token. The handler then adds items straight to the existing collection, so bindings are
 * updated by the collection's own change notifications rather than by PropertyChanged.
 */
namespace MainModule.ViewModels
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using Infrastructure.Events;
    using Microsoft.Practices.Composite.Events;

    public class MainViewModel : INotifyPropertyChanged
    {
        private readonly IEventAggregator eventAggregator;

        private ObservableCollection<RandomClass> _myCollection;
        public ObservableCollection<RandomClass> MyCollection
        {
            get { return _myCollection; }
            // PropertyChanged is raised only when a different collection instance is assigned, not
            // when items are added.
            set
            {
                if (_myCollection != value)
                {
                    _myCollection = value;
                    OnPropertyChanged("MyCollection");
                }
            }
        }

        public SubscriptionToken getEventToken = new SubscriptionToken();

        public MainViewModel(IEventAggregator ea)
        {
            this.eventAggregator = ea;

            this._myCollection = new ObservableCollection<RandomClass>();

            var tempEvent = eventAggregator.GetEvent<MakeStuffHappenEvent>();
            if (getEventToken != null)
                tempEvent.Unsubscribe(getEventToken);

            // The returned token identifies this subscription and is what Unsubscribe takes to
            // remove it.
            getEventToken = tempEvent.Subscribe(EventGottenEventHandler);
        }

        public void EventGottenEventHandler(bool DoIt)
        {
            // Each event appends 100 new items without clearing the collection, so two events
            // leave 200 items with IDs 0 to 99 repeated.
            for (int i = 0; i < 100; i++)
            {
                RandomClass tempRO = new RandomClass();
                tempRO.myID = i;
                tempRO.myName = "Top Secret Model " + i;
                tempRO.myAddress = (i.ToString()+ i.ToString() + " Downing Street");
                // Items with even IDs are marked true: i = 4 gives true and i = 5 gives false.
                tempRO.amIHere = i % 2 == 0;
                this._myCollection.Add(tempRO);
            }
        }


        #region INotify
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            // Null and empty names are rejected here, although WPF would otherwise read an empty
            // name as every property changing.
            if (string.IsNullOrEmpty(propertyName))
                throw new ArgumentException("propertyName");

            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

    }

    public class RandomClass
    {
        public int myID { get; set; }
        public string myName { get; set; }
        public string myAddress { get; set; }
        public bool amIHere { get; set; }
    }

}
