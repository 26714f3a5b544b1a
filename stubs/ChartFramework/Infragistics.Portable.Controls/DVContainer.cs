// Stand-in for the chart engine's DVContainer: the shared registry of module factories (interactivity, toolbars, visual data, annotations) keyed by interface type.
using System;
using System.Collections.Generic;

namespace Infragistics.Portable.Controls
{
    public class DVContainer
    {
        private static readonly DVContainer _instance = new DVContainer();

        private readonly Dictionary<Type, Func<object>> _factories = new Dictionary<Type, Func<object>>();

        public static DVContainer Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Registers the factory for a type; a later registration replaces an earlier one.
        /// </summary>
        public void RegisterFactory(Type type, Func<object> factory)
        {
            lock (this._factories)
            {
                this._factories[type] = factory;
            }
        }

        /// <summary>
        /// Creates an instance from the registered factory. With none registered it throws, using the
        /// text the caller's message factory builds.
        /// </summary>
        public object CreateInstance(Type type, Func<string> notLoadedMessage)
        {
            Func<object> factory;
            lock (this._factories)
            {
                this._factories.TryGetValue(type, out factory);
            }
            if (factory == null)
            {
                string message = notLoadedMessage != null ? notLoadedMessage() : null;
                throw new InvalidOperationException(message ?? ("No factory is registered for " + type.FullName + "."));
            }
            return factory();
        }
    }
}
