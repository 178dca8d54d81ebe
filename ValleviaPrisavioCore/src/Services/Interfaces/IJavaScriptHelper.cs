namespace Vallevia.Prisavio.Core.Services.Interfaces
{
    public interface IJavaScriptHelper
    {
        string GenerateCssRule(string selector, string rule);
        string WrapInFunction(string javaScript);
    }
}
