/*
 * Checks JsonParser<Part>.GetItems against temporary files: a two-object array maps to Name and
 * Count in order, empty or whitespace-only files give an empty list, and a missing path throws
 * FileNotFoundException.
 */
using System.IO;
using Xunit;

namespace JSONParser.Tests
{
    public class JsonParserTests
    {
        public class Part
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void GetItemsReadsEachItemOfTheArray()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "[{\"Name\":\"bolt\",\"Count\":2},{\"Name\":\"nut\",\"Count\":5}]");

            var items = new JsonParser<Part>(path).GetItems();

            Assert.Equal(2, items.Count);
            Assert.Equal("bolt", items[0].Name);
            Assert.Equal(2, items[0].Count);
            Assert.Equal("nut", items[1].Name);
            Assert.Equal(5, items[1].Count);
        }

        [Fact]
        public void GetItemsGivesAnEmptyListForAnEmptyOrBlankFile()
        {
            // GetTempFileName creates a zero-byte file, so this covers the empty case, called
            // through the interface type.
            IJsonParser<Part> parser = new JsonParser<Part>(Path.GetTempFileName());

            Assert.Empty(parser.GetItems());

            var blank = Path.GetTempFileName();
            // Whitespace only, so blank content must also count as empty.
            File.WriteAllText(blank, " \n");
            Assert.Empty(new JsonParser<Part>(blank).GetItems());
        }

        [Fact]
        public void GetItemsRethrowsAMissingFile()
        {
            // A random name under the temp directory that is never created, so the file is
            // missing.
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

            Assert.Throws<FileNotFoundException>(() => new JsonParser<Part>(path).GetItems());
        }
    }
}
