/*
 * Boots the host: it registers the SQLite context from the Default connection string, loads the
 * module tree, creates tables if none exist, then maps controllers and serves requests.
 */
using Zalvotia.Ics.Visitor;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddDbContext<VisitorDbContext>(options => options.UseSqlite(builder.Configuration.GetConnectionString("Default")));
var application = await builder.Services.AddApplicationAsync<VisitorHttpApiModule>();
var app = builder.Build();
await application.InitializeAsync(app.Services);
// A scope is opened because AddDbContext registers the context as scoped.
using (var scope = app.Services.CreateScope())
{
    await scope.ServiceProvider.GetRequiredService<VisitorDbContext>().Database.EnsureCreatedAsync();
}
app.MapControllers();
await app.RunAsync();
