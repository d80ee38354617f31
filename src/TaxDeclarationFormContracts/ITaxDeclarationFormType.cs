using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationFormContracts
{
    /// <summary>
    /// One edition (and version) of a tax declaration form: its field catalogue, its names and
    /// dates, and the three ways of making a form.
    /// </summary>
    public interface ITaxDeclarationFormType
    {
        ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary);

        ITaxDeclarationForm CreateFromXML(XmlDocument xml);

        ITaxDeclarationForm CreateEmpty();

        IEnumerable<TaxDeclarationField> Fields { get; }

        IEnumerable<TaxDeclarationSection> Sections { get; }

        string Type { get; }

        string BaseType { get; }

        string DisplayName { get; }

        string Description { get; }

        int Version { get; }

        bool VersionIsAvailable { get; }

        string VersionDescription { get; }

        bool SupportsDictionaryImport { get; }

        bool SupportedForOnlineProcessing { get; }

        bool RequiresSigning { get; }

        DateTime ValidSince { get; }

        int SelectVersion(Dictionary<string, string> values);

        int SelectVersion(XmlDocument xml);

        object GetProperty(string property);
    }
}
