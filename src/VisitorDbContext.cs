/*
 * EF Core context holding areas, manager links and records; the CRUD services reach each set by
 * entity type through Set.
 */
using Zalvotia.Ics.Visitor.Infos;
using Zalvotia.Ics.Visitor.Records;

namespace Zalvotia.Ics.Visitor;

public class VisitorDbContext : DbContext
{
    public VisitorDbContext(DbContextOptions<VisitorDbContext> options) : base(options)
    {
    }

    public DbSet<VisitorArea> Areas { get; set; }
    public DbSet<VisitorAreaManager> AreaManagers { get; set; }
    public DbSet<VisitorRecord> Records { get; set; }
}
