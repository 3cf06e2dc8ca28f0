/*
 * The explicit join row for the email-to-attachment many-to-many link, with ForeignKey attributes
 * tying each id to its navigation.
 */
using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.Smtp
{
    public class EmailToEmailAttachment : BaseEntity
    {
        public int EmailId { get; set; }

        [ForeignKey("EmailId")]
        public virtual Email Email { get; set; }

        public int EmailAttachmentId { get; set; }
        [ForeignKey("EmailAttachmentId")]
        public virtual EmailAttachment EmailAttachment { get; set; }
    }
}
