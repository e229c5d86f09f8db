namespace MinoNix.DataFrame
{
    using System;

    public interface IConfig
    {
        event EventHandler ConfigLoaded;

        event EventHandler ConfigSaveBefore;

        void ConfigLoad(string path, IDevice data);

        void ConfigSave(string path, IDevice data);

        bool ConfigSave(string path);
    }
}
