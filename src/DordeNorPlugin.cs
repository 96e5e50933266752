/*
 * Lethal Company plugin that, when loaded, logs a message and passes its own DLL location to the
 * PersonalBoombox plugin it depends on.
 */
using BepInEx;
using BepInEx.Configuration;
using PersonalBoombox;
using BepInEx.Logging;
using HarmonyLib;
using UnityEngine;
using System.Reflection;

namespace DordeNor
{
    [BepInPlugin("ExampleAuthor.DordeNor", modName, modVersion)]
    [BepInProcess("Lethal Company.exe")]
    [BepInDependency("ImoutoSama.PersonalBoombox", "1.0.0")]
    public class DordeNorPlugin : BaseUnityPlugin
    {
        private const string modGUID = "ExampleAuthor.KetBoombox";
        private const string modName = "Dorravan Boom box";
        private const string modVersion = "1.1.0";

        internal ManualLogSource logger;

        private readonly Harmony harmony = new Harmony(modGUID);

        private void Awake()
        {
            logger = BepInEx.Logging.Logger.CreateLogSource("ExampleAuthor.DordeNor");
            logger.LogInfo("Dorravan Boom box has been added!");
            // Passes the file path on disk of this plugin's assembly, not the Assembly object.
            PersonalBoomboxPlugin.AddFromAssemblyDll(Assembly.GetExecutingAssembly().Location);
        }
    }
}
