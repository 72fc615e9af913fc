// Plain stand-in for the BepInEx mod loader: the plug-in base class and the attributes it reads.
using System;

namespace BepInEx
{
    /// <summary>
    /// Empty here, unlike BepInEx, whose base class gives plug-ins Logger, Config and Info
    /// properties.
    /// </summary>
    public abstract class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
            this.Version = Version;
        }

        public string GUID { get; }
        public string Name { get; }
        public string Version { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public BepInDependency(string DependencyGUID)
        {
            this.DependencyGUID = DependencyGUID;
        }

        public string DependencyGUID { get; }
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
    }
}
