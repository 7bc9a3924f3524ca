// Stands in for the program's remote REST API server and its notification hub (see README.md).
var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();
app.Run();
