/*
 * Boots the host from GasHttpApiModule, binds GasDbContext to SQLite through the Default
 * connection string, creates the schema if missing, then serves controllers.
 */
using Zalvotia.Ics.Gas;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddApplication<GasHttpApiModule>();
builder.Services.AddSqlite<GasDbContext>(builder.Configuration.GetConnectionString("Default"));

var app = builder.Build();
using var scope = app.Services.CreateScope();
scope.ServiceProvider.GetRequiredService<GasDbContext>().Database.EnsureCreated();
app.MapControllers();
app.Run();
