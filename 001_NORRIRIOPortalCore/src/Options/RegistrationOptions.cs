/*
 * Registration settings: excluded domains, plus one terms DateTime each for financial institutions
 * and financial services providers.
 */
using System;
using System.Collections.Generic;

namespace NORRIRIO.Portal.Core.Options;

public class RegistrationOptions
{
    public List<string> ExcludedDomains { get; set; }

    public TermsOptions Terms { get; set; }
    public class TermsOptions
    {
        public DateTime FinancialInstitution { get; set; }
        public DateTime FinancialServicesProvider { get; set; }
    }
}
