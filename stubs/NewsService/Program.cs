// Stand-in for the remote news services: serves the lists of the JSON file that --data names.
using System.Text.Json.Nodes;

var app = WebApplication.Create(args);
var data = JsonNode.Parse(File.ReadAllText(app.Configuration["data"]));

app.MapGet("/search", (string categories) =>
{
    var wanted = categories.Split(',');
    return data["feed"].AsArray().Where(item => item["categories"] is JsonArray list && list.Any(c => wanted.Contains((string)c)));
});

app.MapGet("/{name}", (string name) => data[name] is JsonNode list ? Results.Ok(list) : Results.NotFound());

app.Run();
