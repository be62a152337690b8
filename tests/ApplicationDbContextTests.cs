/*
 * Tests Gateway's Payment mapping two ways: through AddInfrastructure, the generated create script
 * must contain a Payment_Currency column; through a file SQLite database, a saved Gateway must
 * read back with equal Payment values.
 */
using Infrastructure;
using Infrastructure.ComplexTypes;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

public class ApplicationDbContextTests
{
    [Fact]
    public void AddInfrastructureMapsPaymentOnSqlServer()
    {
        var services = new ServiceCollection();
        services.AddInfrastructure();
        using var scope = services.BuildServiceProvider().CreateScope();
        Assert.Contains("[Payment_Currency]", scope.ServiceProvider.GetRequiredService<ApplicationDbContext>().Database.GenerateCreateScript());
    }

    [Fact]
    public void StoresGatewayWithPayment()
    {
        using var context = new ApplicationDbContext(new DbContextOptionsBuilder<ApplicationDbContext>().UseSqlite("Data Source=test.db").Options);
        // Deleting before creating gives each run a fresh schema with no rows left in test.db.
        context.Database.EnsureDeleted();
        context.Database.EnsureCreated();
        var gateway = new Gateway { Payment = new Payment(12.5m, "EUR", 1.08m) };
        context.Add(gateway);
        context.SaveChanges();
        // Clearing the tracker makes Find query the database rather than return the tracked
        // instance, so the assertion checks stored values.
        context.ChangeTracker.Clear();
        var payment = context.Find<Gateway>(gateway.Id).Payment;
        Assert.Equal((12.5m, "EUR", 1.08m), (payment.Amount, payment.Currency, payment.Rate));
    }
}
