/*
 * Base for format readers that keep a service registry with one entry per type, which subclasses
 * fill during construction.
 */
using System;
using System.Collections.Generic;
using Pathways;

namespace GPML.Format
{
    public abstract class PathwayDocumentReader
    {
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

        protected PathwayDocumentReader()
        {
            // This runs before any derived constructor body, so overrides must not depend on
            // anything those bodies set.
            InitializeServices();
        }

        protected abstract void InitializeServices();

        public abstract PathwayDocument Read(dynamic source);

        protected void AddService<TService>(TService service)
        {
            _services[typeof(TService)] = service;
        }

        internal TService GetService<TService>()
        {
            // An unregistered type yields default, which is null for interface services.
            return _services.TryGetValue(typeof(TService), out var service) ? (TService)service : default(TService);
        }
    }
}
