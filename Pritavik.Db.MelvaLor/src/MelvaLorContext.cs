using System.Data.Entity;

namespace Pritavik.Db.MelvaLor
{
    /// <summary>
    /// The context that the migrations under Migrations/ are made for; its connection string is
    /// found by EF's naming convention (MelvaLorContext).
    /// </summary>
    public class MelvaLorContext : DbContext
    {
    }
}
