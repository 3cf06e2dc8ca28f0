/*
 * Gathers internal sales and positioning notes for an app: differentiation, discovery questions,
 * target audience, pricing model, the problem it solves, the key benefit, FAQs and documents.
 */
using NORRIRIO.Portal.Core.Entities.Content;
using NORRIRIO.Portal.SharedKernel;
using System.Collections.Generic;

namespace NORRIRIO.Portal.Core.Entities.Marketplace
{
    public class AppInternalResources : BaseEntity
    {
        public int AppInternalResourcesId { get; set; }
        public string TopPointsOfDifferentiation { get; set; }
        public string DiscoveryQuestions { get; set; }
        public string TargetDemographics { get; set; }
        public string PricingModel { get; set; }
        public string HowItComplementsThePlatform { get; set; }
        public string ProblemItSolves { get; set; }
        public string KeyBenefitToUser { get; set; }
        public List<string> ArchitectureDiagram { get; set; }
        public List<AppInternalFaq> FAQs { get; set; }
        public string SalesDescription { get; set; }
        /// <summary>
        /// Uses the Document type from the Content entities, not the AppDocument type used by
        /// marketing and due diligence.
        /// </summary>
        public virtual List<Document> Documents { get; set; }
    }
}
