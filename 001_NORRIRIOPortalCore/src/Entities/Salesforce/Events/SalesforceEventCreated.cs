/*
 * A domain event that wraps a newly created SalesforceEvent and hands it to the generic
 * DomainEvent base.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Salesforce.Events
{
    public class SalesforceEventCreated : DomainEvent<SalesforceEvent>
    {
        public SalesforceEventCreated(SalesforceEvent salesforceEvent) : base(salesforceEvent)
        {
        }
    }
}
