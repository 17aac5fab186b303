// Stand-in for the betting book web service behind frmupdownentry.
// Session entries live in memory only; parties come from parties.json next to the program.
// JSON keeps the property names of the Account.Model classes as declared.
using System.Text.Json.Nodes;

var builder = WebApplication.CreateBuilder(args);
builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
var app = builder.Build();

var entries = new List<JsonObject>();
var nextId = 0;
var parties = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "parties.json")))!["parties"]!.AsArray();

// Entries of one event, company and user.
List<JsonObject> Of(string evid, string comp, string user) => entries.Where(e =>
    e["evid"]?.ToString() == evid && e["Comp_ID"]?.ToString() == comp && e["User_ID"]?.ToString() == user).ToList();

// id 0 adds the entry with a new id; another id saves over the stored entry with that id.
app.MapPost("/session/save", (JsonArray list) =>
{
    lock (entries)
    {
        foreach (var entry in list.Select(n => n!.AsObject()))
        {
            var id = (int)entry["id"]!;
            if (id == 0)
            {
                entry["id"] = ++nextId;
                entries.Add(entry.DeepClone().AsObject());
            }
            else
            {
                entries[entries.FindIndex(e => (int)e["id"]! == id)] = entry.DeepClone().AsObject();
            }
        }
    }
    return Results.Json(new { status = "ok" });
});

app.MapGet("/session/list", (string evid, string comp, string user) =>
{
    lock (entries) return Results.Json(new JsonArray(Of(evid, comp, user).Select(e => (JsonNode)e.DeepClone()).ToArray()));
});

// One row per run from the lowest entry run less one to the highest, ascending:
// dbM2M(r) = sum over the entries of (r >= run ? win : loss).
app.MapGet("/session/m2m", (string evid, string comp, string user) =>
{
    List<(int run, double win, double loss)> rows;
    lock (entries) rows = Of(evid, comp, user).Select(e => (int.Parse(e["run"]!.ToString()), (double)e["win"]!, (double)e["loss"]!)).ToList();
    if (rows.Count == 0) return Results.Json(Array.Empty<object>());
    int low = rows.Min(x => x.run) - 1, high = rows.Max(x => x.run);
    return Results.Json(Enumerable.Range(low, high - low + 1).Select(r => new
    {
        run = r,
        stMarketID = (string?)null,
        stRunnerName = (string?)null,
        stWinnerID = (string?)null,
        dbM2M = rows.Sum(x => r >= x.run ? x.win : x.loss),
        dbSharePer = 0
    }));
});

// The party whose party_code is code (comp and user are not needed to find it); 404 when none.
app.MapGet("/party", (string code) =>
{
    var party = parties.FirstOrDefault(p => p!["party_code"]?.ToString() == code);
    return party == null ? Results.NotFound() : Results.Json(party);
});

app.Run();
