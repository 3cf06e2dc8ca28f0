/*
 * Holds an attachment's file name, content type, raw bytes and upload time; one attachment can
 * belong to many emails.
 */
using NORRIRIO.Portal.SharedKernel;
using System;
using System.Collections.Generic;

namespace NORRIRIO.Portal.Core.Entities.Smtp
{
    public class EmailAttachment : BaseEntity
    {
        public int Id { get; set; }
        public string FileName { get; set; }
        public string ContentType { get; set; }
        public byte[] Data { get; set; }
        public DateTime UploadTime { get; set; }
        public virtual ICollection<Email> Emails { get; set; }
    }
}
