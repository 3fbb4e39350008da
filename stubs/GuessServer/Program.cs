// A plain stand-in for the game's web server, which is not rebuilt here: GetToDB.aspx keeps each GN
// that it is sent, in memory; ResponseData.aspx answers what it kept, newest first, comma-separated.
using System.Collections.Concurrent;

var app = WebApplication.Create(args);
var kept = new ConcurrentStack<string>();
app.MapGet("/TestArea/GetToDB.aspx", (string GN) => kept.Push(GN));
app.MapGet("/TestArea/ResponseData.aspx", () => string.Join(",", kept));
app.Run();
