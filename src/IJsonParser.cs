/*
 * Declares a contract for reading a list of reference-type items.
 */
using System.Collections.Generic;

namespace JSONParser
{
    public interface IJsonParser<T> where T : class
    {
        List<T> GetItems();
    }
}
