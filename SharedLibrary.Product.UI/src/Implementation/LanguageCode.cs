/*
 * Lists the three UI languages; English, with value zero, is the default.
 */
namespace SharedLibrary.Product.UI.Implementation
{
    public enum LanguageCode
    {
        English,
        German,
        Japanese
    }
}
