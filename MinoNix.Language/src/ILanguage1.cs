namespace MinoNix.Language
{
    public interface ILanguage1
    {
        void ChangeLanguage();
    }
}
