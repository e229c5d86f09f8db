/*
 * Implementers are called through ChangeLanguage by CLanguage after the UI culture switches.
 */
namespace MinoNix.Language
{
    public interface ILanguageUI
    {
        void ChangeLanguage();
    }
}
