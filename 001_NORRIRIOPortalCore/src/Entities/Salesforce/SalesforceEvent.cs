/*
 * Stores an incoming Salesforce notice: the object type, record id and raw payload, and whether
 * and when it was processed.
 */
using NORRIRIO.Portal.SharedKernel;
using System;

namespace NORRIRIO.Portal.Core.Entities.Salesforce
{
    public class SalesforceEvent : BaseEntity
    {
        public int SalesforceEventId { get; set; }
        public DateTime Created { get; set; }
        public bool Processed { get; set; }
        /// <summary>
        /// Not nullable, so an unprocessed event still holds a value here; check Processed first.
        /// </summary>
        public DateTime ProcessedAt { get; set; }
        public string SalesforceObject { get; set; }
        public string SalesforceId { get; set; }
        public string Payload { get; set; }
    }
}
