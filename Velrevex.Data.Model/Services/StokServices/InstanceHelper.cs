/*
 * Keeps the services handed to the constructor and returns the first one whose exact runtime type
 * is the requested type, or null when none matches.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class InstanceHelper
    {
        private IRenvivelService[] _renvivelServices;
        private Dictionary<Type, IRenvivelService> keyValuePairs = new Dictionary<Type, IRenvivelService>();

        public InstanceHelper(params IRenvivelService[] renvivelService)
        {
            _renvivelServices = renvivelService;
        }

        public T GetService<T>()
            where T : class
        {
            // A base class or interface as T never matches, because GetType gives the concrete
            // type.
            return _renvivelServices.ToList().FirstOrDefault(x => x.GetType() == typeof(T)) as T;
        }
    }
}
