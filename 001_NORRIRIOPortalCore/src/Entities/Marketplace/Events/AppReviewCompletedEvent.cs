/*
 * Domain event that wraps an App as its base entity.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace.Events;

public class AppReviewCompletedEvent(App app) : DomainEvent<App> (app)
{}
