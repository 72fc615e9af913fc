/*
 * Loads a Unity AssetBundle from a resource embedded in the running assembly, chosen by name
 * suffix.
 */
using System.Linq;
using UnityEngine;

namespace Shared
{
    internal class AssetBundleHelper
    {
        public static AssetBundle GetAssetBundleFromResources(string filename)
        {
            var execAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            // Single throws unless exactly one embedded resource name ends with the given
            // filename.
            var resourceName = execAssembly.GetManifestResourceNames().Single(str => str.EndsWith(filename));

            using (var stream = execAssembly.GetManifestResourceStream(resourceName))
            {
                return AssetBundle.LoadFromStream(stream);
            }
        }
    }
}
