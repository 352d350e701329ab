// Stand-in for the back-end service: answers every request with the headers it received.
#:sdk Microsoft.NET.Sdk.Web
var app = WebApplication.Create(args);
app.Run(context => context.Response.WriteAsync(string.Join("\n", context.Request.Headers.Select(h => $"{h.Key}: {h.Value}"))));
app.Run();
