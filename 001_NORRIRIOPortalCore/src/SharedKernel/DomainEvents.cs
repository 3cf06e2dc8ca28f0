namespace NORRIRIO.Portal.SharedKernel;

/// <summary>
/// Something that happened to an entity, handled after the entity is saved.
/// </summary>
public abstract class BaseDomainEvent
{
}

/// <summary>
/// A domain event that carries the entity it happened to.
/// </summary>
public abstract class DomainEvent<T> : BaseDomainEvent
{
    protected DomainEvent(T entity)
    {
        Entity = entity;
    }

    public T Entity { get; }
}

/// <summary>
/// A domain event handled in the background: it carries only the entity's id and text metadata, so
/// it can be serialized and the handler reloads what it needs.
/// </summary>
public abstract class BackgroundDomainEvent : BaseDomainEvent
{
    public string EntityId { get; set; }

    public IDictionary<string, string> MetaData { get; set; }
}
