// Stand-in for the service bus, in-process.
using System;
using System.Collections.Generic;

namespace Rhino.ServiceBus {
    /// <summary>
    /// Hands each message sent, notified or replied to every consumer subscribed to its type,
    /// on the caller's thread, while the bus is started and not yet disposed.
    /// </summary>
    public class InProcessServiceBus : IStartableServiceBus {
        private readonly List<KeyValuePair<Type, Action<object>>> consumers = new List<KeyValuePair<Type, Action<object>>>();
        private bool started;

        public void Subscribe<T>(ConsumerOf<T> consumer) {
            lock (consumers) {
                consumers.Add(new KeyValuePair<Type, Action<object>>(typeof(T), message => consumer.Consume((T) message)));
            }
        }

        public void Start() {
            started = true;
        }

        public void Dispose() {
            started = false;
        }

        public void Send(object message) {
            if (!started) {
                throw new InvalidOperationException("The bus is not started");
            }
            List<KeyValuePair<Type, Action<object>>> receivers;
            lock (consumers) {
                receivers = consumers.FindAll(consumer => consumer.Key.IsInstanceOfType(message));
            }
            foreach (KeyValuePair<Type, Action<object>> receiver in receivers) {
                receiver.Value(message);
            }
        }

        public void Notify(object message) {
            Send(message);
        }

        public void Reply(object message) {
            Send(message);
        }
    }
}
