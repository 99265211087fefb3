using System;
using System.IO;
using BlazorCRUD.Data;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;

namespace BlazorWPP.Tests
{
    /// <summary>
    /// The program as Program.cs joins it, on a repository in a temporary SQLite file.
    /// </summary>
    public class RepositoryFactory : WebApplicationFactory<Program>
    {
        private readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.UseSetting("ConnectionStrings:Repository", "Data Source=" + path + ";Pooling=False");
        }

        /// <summary>
        /// Adds rows through the program's own DbContext.
        /// </summary>
        public void Add(params object[] rows)
        {
            using var scope = Services.CreateScope();
            var context = scope.ServiceProvider.GetRequiredService<RepositoryContext>();
            context.AddRange(rows);
            context.SaveChanges();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            File.Delete(path);
        }
    }
}
