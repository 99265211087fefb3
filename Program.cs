using BlazorCRUD.Data;
using BlazorWPP;
using Microsoft.AspNetCore.Builder;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddRazorComponents()
    .AddInteractiveServerComponents();
builder.Services.AddDbContext<RepositoryContext>(options =>
    options.UseSqlite(builder.Configuration.GetConnectionString("Repository")));
builder.Services.AddScoped<t_PackageService>();
builder.Services.AddScoped<t_ObjectService>();
builder.Services.AddScoped<t_DiagramService>();

var app = builder.Build();

// A new file gets the three tables, empty; a file that already has tables is left as it is.
using (var scope = app.Services.CreateScope())
{
    scope.ServiceProvider.GetRequiredService<RepositoryContext>().Database.EnsureCreated();
}

app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<App>()
    .AddInteractiveServerRenderMode();

app.Run();
