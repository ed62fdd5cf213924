/*
 * Reads a file's text and turns it into a list of T using Newtonsoft.Json; the path is fixed at
 * construction, each GetItems call rereads the file, and any load or parse error is printed to the
 * console before being passed on to the caller.
 */
using FileHandler;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace JSONParser
{
    public class JsonParser<T> : IJsonParser<T> where T : class
    {
        private readonly string _filePath;
        public JsonParser(string filePath)
        {
            this._filePath = filePath;
        }

        public List<T> GetItems()
        {
            var items = new List<T>();

            try
            {
                var content = FileHandler.FileHandler.LoadFileToString(this._filePath);
                // A null, empty or blank file skips deserialization, so the caller gets an empty list,
                // not null.
                if (!string.IsNullOrWhiteSpace(content))
                {
                    items = DeserializeJsonToList(content);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // Bare throw keeps the original stack trace.
                throw;
            }

            return items;
        }

        private List<T> DeserializeJsonToList(string json)
        {
            return JsonConvert.DeserializeObject<List<T>>(json);
        }
    }
}
