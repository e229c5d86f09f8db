namespace MinoNix.UI.Language
{
    /// <summary>
    /// 界面文本资源 (MinoNixLanguage.resx), 用 ComponentResourceManager(typeof(MinoNixLanguage)) 读取
    /// </summary>
    public class MinoNixLanguage
    {
    }
}
