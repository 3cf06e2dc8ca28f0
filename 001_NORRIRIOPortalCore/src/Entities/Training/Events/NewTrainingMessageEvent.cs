/*
 * Domain event whose payload is a newly posted TrainingMessage.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Training.Events;

public class NewTrainingMessageEvent(TrainingMessage message) : DomainEvent<TrainingMessage>(message)
{
}
