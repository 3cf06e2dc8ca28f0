/*
 * Domain event for a trainee registering: the Trainee is the payload and the TrainingClass travels
 * with it.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Training.Events;

public class RegistrationEvent : DomainEvent<Trainee>
{
    public RegistrationEvent(TrainingClass trainingClass, Trainee trainee) : base(trainee)
    {
        TrainingClass = trainingClass;
    }

    public TrainingClass TrainingClass { get; }
}
