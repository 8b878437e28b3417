/*
 * Named parameter set whose values are added and read by string key, backed by a replaceable
 * dictionary.
 */
using System.Collections.Generic;

namespace Velrevex.Base.DevTools.ChartManagerFolder
{
    public interface IMethodDataSourceParameters
    {
        void Add(string key, object value);

        object GetVariable(string key);

        Dictionary<string, object> ParametersHandler { get; set; }

        void DeleteAll();
    }

}
