namespace Pritavik.Data
{
    /// <summary>
    /// The design documentation is yet to be fully fleshed out and may differ significantly from the finished implementation.
    /// </summary>
    public interface IBaseEntity
    {
        /// <summary>
        /// Identifies a unique entity of an entity type.
        /// This can either be a natural key or a surrogate key.
        /// </summary>
        int Id { get; set; }
    }
}
