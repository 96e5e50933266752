// Stand-ins for BepInEx, Unity and PersonalBoombox, with a host that loads the plugin.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour { }
}

namespace BepInEx.Configuration
{
    public class ConfigFile { }
}

namespace BepInEx.Logging
{
    public class ManualLogSource { public void LogInfo(object data) { Console.WriteLine(data); } }
    public static class Logger { public static ManualLogSource CreateLogSource(string name) { return new ManualLogSource(); } }
}

namespace BepInEx
{
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour { }
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public class BepInProcess : Attribute { public BepInProcess(string processName) { } }
    public class BepInDependency : Attribute { public BepInDependency(string guid, string minimumVersion) { } }

    public static class Chainloader
    {
        public static void Main(string[] args)
        {
            // Unlike BepInEx, this creates plugins directly and calls Awake by reflection, not
            // through Unity components.
            foreach (Type type in Assembly.LoadFrom(args[0]).GetTypes())
                if (type.IsSubclassOf(typeof(BaseUnityPlugin)))
                    type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);
        }
    }
}

namespace PersonalBoombox
{
    public class PersonalBoomboxPlugin
    {
        public static void AddFromAssemblyDll(string path) { Console.WriteLine("PersonalBoombox added " + Assembly.LoadFrom(path).GetName().Name); }
    }
}
