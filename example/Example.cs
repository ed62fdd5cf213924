/*
 * Prints the Name of each Part parsed from the JSON file named by the first argument.
 */
#:project ../src/JSONParser.csproj
using JSONParser;

foreach (var part in new JsonParser<Part>(args[0]).GetItems())
{
    Console.WriteLine(part.Name);
}

public class Part
{
    public string? Name { get; set; }
}
