/*
 * Defines two background domain events. The questionnaire-created one stores the metadata it is
 * given; the status-changed one stores the questionnaire id as a string EntityId. Parameterless
 * constructors allow creating either without data.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace.Events;

public class PartnerQuestionnaireCreatedEvent : BackgroundDomainEvent
{
    public PartnerQuestionnaireCreatedEvent(IDictionary<string, string> metaData)
        : this()
    {
        MetaData = metaData;
    }
    public PartnerQuestionnaireCreatedEvent()
    {
    }
}

public class PartnerRequestStatusChangedEvent : BackgroundDomainEvent
{
    public PartnerRequestStatusChangedEvent(int questionnaireId)
        : this()
    {
        EntityId = questionnaireId.ToString();
    }
    public PartnerRequestStatusChangedEvent()
    {
    }
}
