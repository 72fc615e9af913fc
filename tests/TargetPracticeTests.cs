/*
 * Awake runs by reflection, then the prefab event is raised before the piece event, as during the
 * game's load, and both managers' contents are checked; the second test expects
 * InvalidOperationException for an unknown bundle name.
 */
using System;
using System.Linq;
using System.Reflection;
using JotunnLib.Managers;
using Mod;
using Shared;
using Xunit;

public class TargetPracticeTests
{
    [Fact]
    public void LoadRegistersFivePrefabsAndListsThemOnTheHammer()
    {
        typeof(TargetPractice).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new TargetPractice(), null);
        PrefabManager.Instance.RaisePrefabRegister();
        PieceManager.Instance.RaisePieceRegister();

        var names = new[] { "piece_TrainingDummy", "piece_CorewoodArcheryTarget", "piece_ProfessionalArcheryTarget", "piece_StrawArcheryTarget", "piece_RusticArcheryTarget" };
        // Dictionary key order is unspecified, so both sides are sorted; the Hammer list keeps
        // registration order and is compared as is.
        Assert.Equal(names.Order(), PrefabManager.Instance.Prefabs.Keys.Order());
        Assert.Equal(names, PieceManager.Instance.PieceTables["Hammer"].Select(p => p.name));
    }

    [Fact]
    public void BundleNameThatNoResourceEndsWithThrows()
    {
        Assert.Throws<InvalidOperationException>(() => AssetBundleHelper.GetAssetBundleFromResources("missing"));
    }
}
