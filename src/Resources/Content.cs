namespace ZENMETRA.Services.Settings.Contracts.Resources
{
    /// <summary>
    /// The resource class of Content.resx (Turkish, the default) and Content.en.resx, which
    /// ContentEnum's NLanguageResource attribute names; one string per ContentEnum member.
    /// </summary>
    internal class Content
    {
    }
}
