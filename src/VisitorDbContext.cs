using Zalvotia.Ics.Visitor.Infos;

namespace Zalvotia.Ics.Visitor;

public class VisitorDbContext : DbContext
{
    public VisitorDbContext(DbContextOptions<VisitorDbContext> options) : base(options)
    {
    }

    public DbSet<VisitorArea> Areas { get; set; }
    public DbSet<VisitorAreaManager> AreaManagers { get; set; }
}
