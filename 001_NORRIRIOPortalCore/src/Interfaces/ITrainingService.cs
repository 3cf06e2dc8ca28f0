using System.Collections.Generic;
using System.Threading.Tasks;
using NORRIRIO.Portal.Core.Entities.Training;
namespace NORRIRIO.Portal.Core.Interfaces
{
    /// <summary>
    /// Training classes, their trainees and messages.
    /// </summary>
    public interface ITrainingService
    {
        // Get
        Task<TrainingClass> GetTrainingClass(int id);
        Task<List<TrainingClass>> GetTrainingClasses();

        // Crud
        Task CreateTrainingClass(TrainingClass training);

        // Get a list of Employee's Training Classes
        Task<List<TrainingClass>> GetTrainingClassesFromUserID(string userId);

        // udpate the training when the trainer changes, classes added or removed
        Task<int> UpdateTrainingClass(TrainingClass training, List<Trainee> newTrainees);
        /// <summary>
        /// Returns an int.
        /// </summary>
        Task<int> AddATrainingMessage(TrainingMessage message);
        Task DeleteTrainingClass(int id);
        Task<List<string>> GetEmailListFromTrainingId(int id);
        /// <summary>
        /// The only synchronous member.
        /// </summary>
        string GetTrainingUrlFromTrainingId(int id);
    }
}
