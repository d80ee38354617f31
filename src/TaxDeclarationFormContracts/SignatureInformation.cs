using System;

namespace eDeklaracje.TaxDeclarationFormContracts
{
    /// <summary>
    /// Who signed a sent declaration, and what the gateway answered.
    /// </summary>
    public class SignatureInformation
    {
        public string Name { get; set; }

        public string Surname { get; set; }

        public string Telephone { get; set; }

        public DateTime? SignatureDate { get; set; }

        public string ReferenceNumber { get; set; }

        public string StatusNumber { get; set; }

        public string StatusDescription { get; set; }
    }
}
