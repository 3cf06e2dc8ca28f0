/*
 * Signing and encryption certificate lists, each starting as an empty list. Every certificate
 * carries a thumbprint, the certificate as a string, and an expiration DateTime.
 */
using System;
using System.Collections.Generic;

namespace NORRIRIO.Portal.Core.Options
{
    public class OpenIdOptions
    {
        public List<OpenIdCertificate> SigningCertificates { get; set; } = new List<OpenIdCertificate>();
        public List<OpenIdCertificate> EncryptionCertificates { get; set; } = new List<OpenIdCertificate>();
        public class OpenIdCertificate
        {
            public string Thumbprint { get; set; }
            public string Certificate { get; set; }
            public DateTime Expiration { get; set; }
        }
    }
}
