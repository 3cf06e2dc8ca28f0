using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.SharedKernel;

/// <summary>
/// An entity that queues domain events for the data layer to dispatch once it is saved.
/// </summary>
public interface IBaseEntity
{
    List<BaseDomainEvent> Events { get; set; }
}

/// <summary>
/// Base of the entities; the queued events are held in memory only, not stored and not serialized.
/// </summary>
public abstract class BaseEntity : IBaseEntity
{
    [NotMapped]
    [JsonIgnore]
    public List<BaseDomainEvent> Events { get; set; } = new List<BaseDomainEvent>();
}
