/*
 * Extension method that registers the application's EF Core context for SQL Server with a fixed
 * connection string.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Infrastructure
{
    public static class DependencyInjection
    {
        public static void AddInfrastructure(this IServiceCollection services)
        {
            // AddDbContext gives the context a scoped lifetime by default.
            services.AddDbContext<ApplicationDbContext>(options => options.UseSqlServer(@"Server=localhost;Database=ApplicationDb;User Id=sa;Password=<password>;TrustServerCertificate=True"));
        }
    }
}
