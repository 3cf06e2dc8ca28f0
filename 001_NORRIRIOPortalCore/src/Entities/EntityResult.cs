/*
 * Carries an operation's outcome: Passed wraps an entity, Failed collects EntityError values, and
 * ToString gives "Succeeded" or the failure codes.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security.Claims;

namespace NORRIRIO.Portal.Core.Entities;

[ExcludeFromCodeCoverage]
public class EntityResult<T>
{
    public bool Succeeded { get; protected set; }

    public IEnumerable<EntityError> Errors => _errors;

    /// <summary>
    /// One instance is shared by every caller and its Entity is default, so setting Entity on it
    /// changes it for everyone.
    /// </summary>
    public static EntityResult<T> Success { get; } = new EntityResult<T>() { Succeeded = true };

    public T? Entity { get; set; }

    public static EntityResult<T> Passed(T entity)
    {
        return new EntityResult<T> { Succeeded = true, Entity = entity };
    }

    public static EntityResult<T> Failed(params EntityError[] errors)
    {
        var result = new EntityResult<T> { Succeeded = false };
        if (errors != null)
        {
            result._errors.AddRange(errors);
        }
        return result;
    }

    public override string ToString()
    {
        // With error codes "A" and "B" this yields "Failed : A,B".
        return Succeeded ? "Succeeded" : string.Format("{0} : {1}", "Failed", string.Join(",", Errors.Select(x => x.Code).ToList()));
    }

    private readonly List<EntityError> _errors = new List<EntityError>();
}
