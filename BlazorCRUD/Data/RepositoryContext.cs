using Microsoft.EntityFrameworkCore;

namespace BlazorCRUD.Data
{
    /// <summary>
    /// The repository database, on the connection string ConnectionStrings:Repository.
    /// </summary>
    public class RepositoryContext : DbContext
    {
        public RepositoryContext(DbContextOptions<RepositoryContext> options) : base(options)
        {
        }

        public DbSet<t_Package> t_Packages { get; set; }
        public DbSet<t_Object> t_Objects { get; set; }
        public DbSet<t_Diagram> t_Diagrams { get; set; }
    }
}
