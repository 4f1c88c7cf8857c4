// Stand-in for the Composite Application Library (Prism 2), which no registry serves: the module
// interface, the event aggregator with its events, and the delegate command, as this project calls them.
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Microsoft.Practices.Composite.Events;

namespace Microsoft.Practices.Composite.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}

namespace Microsoft.Practices.Composite.Events
{
    public interface IEventAggregator
    {
        TEvent GetEvent<TEvent>() where TEvent : new();
    }

    /// <summary>
    /// Hands out one instance per event type.
    /// </summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, object> events = new Dictionary<Type, object>();

        public TEvent GetEvent<TEvent>() where TEvent : new()
        {
            object existing;
            if (!events.TryGetValue(typeof(TEvent), out existing))
                events[typeof(TEvent)] = existing = new TEvent();
            return (TEvent)existing;
        }
    }

    public class SubscriptionToken
    {
    }
}

namespace Microsoft.Practices.Composite.Presentation.Events
{
    public class CompositePresentationEvent<TPayload>
    {
        private readonly List<KeyValuePair<SubscriptionToken, Action<TPayload>>> subscriptions =
            new List<KeyValuePair<SubscriptionToken, Action<TPayload>>>();

        public SubscriptionToken Subscribe(Action<TPayload> action)
        {
            SubscriptionToken token = new SubscriptionToken();
            subscriptions.Add(new KeyValuePair<SubscriptionToken, Action<TPayload>>(token, action));
            return token;
        }

        /// <summary>
        /// A token that was never subscribed changes nothing.
        /// </summary>
        public void Unsubscribe(SubscriptionToken token)
        {
            subscriptions.RemoveAll(s => s.Key == token);
        }

        public void Publish(TPayload payload)
        {
            foreach (var subscription in subscriptions.ToArray())
                subscription.Value(payload);
        }
    }
}

namespace Microsoft.Practices.Composite.Presentation.Commands
{
    /// <summary>
    /// Always executable: no can-execute is given.
    /// </summary>
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> executeMethod;

        public DelegateCommand(Action<T> executeMethod)
        {
            this.executeMethod = executeMethod;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            executeMethod((T)parameter);
        }
    }
}
