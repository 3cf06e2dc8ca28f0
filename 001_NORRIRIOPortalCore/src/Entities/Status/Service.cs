/*
 * A monitored service with a name, message and icon, owning the incidents recorded against it
 * through the Incidents list.
 */
using NORRIRIO.Portal.SharedKernel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.Status
{
    public class Service : BaseEntity
    {
        [Key]
        public int ServiceId { get; set; }
        public string Name { get; set; }
        public string Message { get; set; }
        public string Icon { get; set; }
        public virtual List<Incident> Incidents { get; set; }
    }
}
