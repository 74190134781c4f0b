// Stand-in for the BepInEx loader (a host, not served): only what the plugin uses.
using System;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BepInProcess : Attribute
    {
        public BepInProcess(string processName) { }
    }
}

namespace BepInEx.Configuration
{
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public void LogMessage(object data) => Console.WriteLine(data);
    }
}

namespace BepInEx.IL2CPP
{
    public abstract class BasePlugin
    {
        public Logging.ManualLogSource Log { get; } = new();

        public abstract void Load();
    }
}
