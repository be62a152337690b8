/*
 * Entity Framework Core context, built from injected options, that stores each Gateway's Payment
 * as a complex property.
 */
using Infrastructure.ComplexTypes;
using Microsoft.EntityFrameworkCore;

namespace Infrastructure;

public class ApplicationDbContext(DbContextOptions<ApplicationDbContext> options) : DbContext(options)
{
    protected override void OnModelCreating(ModelBuilder builder)
    {
        builder.Entity<Gateway>().ComplexProperty(x => x.Payment);
    }
}
