using System;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces;

/// <summary>
/// Service for creating background jobs.
/// </summary>
public interface IBackgroundJobService
{
    /// <summary>
    /// Creates a fire-and-forget job based on a method call expression.
    /// The job is executed immediately after its creation.
    /// </summary>
    /// <param name="methodCall">Instance method call expression.</param>
    /// <returns>Unique identifier of the job (BackgroundJob.Id).</returns>
    string Enqueue(Expression<Action> methodCall);

    /// <summary>
    /// Creates a fire-and-forget job based on a method call expression.
    /// The job is executed immediately after its creation.
    /// </summary>
    /// <param name="methodCall">Instance method call expression.</param>
    /// <returns>Unique identifier of the job (BackgroundJob.Id).</returns>
    string Enqueue<T>(Expression<Action<T>> methodCall);

    /// <summary>
    /// Creates a fire-and-forget job based on a method call expression.
    /// The job is executed immediately after its creation.
    /// </summary>
    /// <param name="methodCall">Instance method call expression.</param>
    /// <returns>Unique identifier of the job (BackgroundJob.Id).</returns>
    string Enqueue(Expression<Func<Task>> methodCall);

    /// <summary>
    /// Creates a delayed or scheduled job based on the specified time method call expression.
    /// The job is executed after the specified time interval.
    /// </summary>
    /// <param name="methodCall">Instance method call expression.</param>
    /// <param name="scheduledAt">Date of the job execution.</param>
    /// <returns>Unique identifier of the job (BackgroundJob.Id).</returns>
    string Schedule<T>(Expression<Action<T>> methodCall, DateTimeOffset scheduledAt);

    /// <summary>
    /// Creates a delayed or scheduled job based on the specified time method call expression.
    /// The job is executed after the specified time interval.
    /// </summary>
    /// <param name="methodCall">Instance method call expression.</param>
    /// <param name="delay">Delay before the job execution.</param>
    /// <returns>Unique identifier of the job (BackgroundJob.Id).</returns>
    string Schedule<T>(Expression<Action<T>> methodCall, TimeSpan delay);

    /// <summary>
    /// Creates a delayed or scheduled job based on the specified time method call expression.
    /// The job is executed after the specified time interval.
    /// </summary>
    /// <param name="methodCall">Instance method call expression.</param>
    /// <param name="delay">Delay before the job execution.</param>
    /// <returns>Unique identifier of the job (BackgroundJob.Id).</returns>
    string Schedule(Expression<Func<Task>> methodCall, TimeSpan delay);
}
