namespace eDeklaracje.TaxDeclarationFormContracts
{
    /// <summary>
    /// A section of the form, which fields name by its id.
    /// </summary>
    public class TaxDeclarationSection
    {
        public TaxDeclarationSection(string id, string displayName)
        {
            this.Id = id;
            this.DisplayName = displayName;
        }

        public string Id { get; private set; }

        public string DisplayName { get; private set; }
    }
}
