/*
 * Contract for loading and saving configuration by path, with load and pre-save events.
 */
namespace MinoNix.DataFrame
{
    using System;

    public interface IConfig
    {
        event EventHandler ConfigLoaded;

        event EventHandler ConfigSaveBefore;

        bool ConfigLoad(string path);

        bool ConfigSave(string path, IDevice data);

        bool ConfigSave(string path);
    }
}
