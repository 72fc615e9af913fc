/*
 * Registers five custom building pieces for the Hammer, using JotunnLib and Harmony. Awake
 * subscribes two handlers to JotunnLib's registration events and applies this assembly's Harmony
 * patches. When prefab registration fires, five prefabs are loaded from an embedded asset bundle
 * and registered under "piece_" names. When piece registration fires, those same names are
 * attached to the Hammer. The two handlers share state only through these name strings.
 */
using BepInEx;
using JotunnLib.Managers;
using System;
using Shared;
using HarmonyLib;
using BepInEx.Configuration;

namespace Mod
{
    [BepInPlugin(modGUID, modName, modVersion)]
    [BepInDependency("com.bepinex.plugins.jotunnlib")]
    public class TargetPractice : BaseUnityPlugin
    {
        private const string modGUID = "DraroNex.TargetPractice";
        private const string modName = "TargetPractice";
        private const string modVersion = "1.0.1";
        
        /// <summary>
        /// Keyed by the plugin GUID; PatchAll in Awake applies every Harmony patch class found in
        /// this assembly.
        /// </summary>
        private readonly Harmony harmony = new Harmony(modGUID);

        private void Awake()
        {

            // The handlers are subscribed rather than called here, so loading and registration run
            // when the managers raise their events, not during Awake.
            PrefabManager.Instance.PrefabRegister += RegisterPrefabs;
            PieceManager.Instance.PieceRegister += RegisterPieces;

            harmony.PatchAll();
        }

        private void RegisterPrefabs(object sender, EventArgs e)
        {
            // Looked up by name suffix. The lookup throws if no embedded resource, or more than
            // one, ends with "targetpractice".
            var ab = AssetBundleHelper.GetAssetBundleFromResources("targetpractice");

            // Load assets from AssetBundle
            var trainingDummy = ab.LoadAsset<UnityEngine.GameObject>("Assets/CustomItems/TargetPractice/TrainingDummy.prefab");
            var corewoodArcheryTarget = ab.LoadAsset<UnityEngine.GameObject>("Assets/CustomItems/TargetPractice/CorewoodArcheryTarget.prefab");
            var professionalArcheryTarget = ab.LoadAsset<UnityEngine.GameObject>("Assets/CustomItems/TargetPractice/ProfessionalArcheryTarget.prefab");
            var strawArcheryTarget = ab.LoadAsset<UnityEngine.GameObject>("Assets/CustomItems/TargetPractice/StrawArcheryTarget.prefab");
            var rusticArcheryTarget = ab.LoadAsset<UnityEngine.GameObject>("Assets/CustomItems/TargetPractice/RusticArcheryTarget.prefab");

            // Register prefabs
            PrefabManager.Instance.RegisterPrefab(trainingDummy, "piece_TrainingDummy");
            PrefabManager.Instance.RegisterPrefab(corewoodArcheryTarget, "piece_CorewoodArcheryTarget");
            PrefabManager.Instance.RegisterPrefab(professionalArcheryTarget, "piece_ProfessionalArcheryTarget");
            PrefabManager.Instance.RegisterPrefab(strawArcheryTarget, "piece_StrawArcheryTarget");
            PrefabManager.Instance.RegisterPrefab(rusticArcheryTarget, "piece_RusticArcheryTarget");
        }
        /// <summary>
        /// Each piece name here must exactly match a name given to RegisterPrefab in
        /// RegisterPrefabs.
        /// </summary>
        private void RegisterPieces(object sender, EventArgs e)
        {
            // Register pieces
            PieceManager.Instance.RegisterPiece("Hammer", "piece_TrainingDummy");
            PieceManager.Instance.RegisterPiece("Hammer", "piece_CorewoodArcheryTarget");
            PieceManager.Instance.RegisterPiece("Hammer", "piece_ProfessionalArcheryTarget");
            PieceManager.Instance.RegisterPiece("Hammer", "piece_StrawArcheryTarget");
            PieceManager.Instance.RegisterPiece("Hammer", "piece_RusticArcheryTarget");
        }
    }
}
