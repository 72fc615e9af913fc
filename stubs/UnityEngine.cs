// Plain stand-in for the Unity engine: a bundle hands out empty game objects named as its assets.
using System.IO;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public GameObject(string name)
        {
            this.name = name;
        }

        public string name { get; set; }
    }

    public class AssetBundle
    {
        public static AssetBundle LoadFromStream(Stream stream)
        {
            return new AssetBundle();
        }

        public T LoadAsset<T>(string name) where T : class
        {
            return new GameObject(Path.GetFileNameWithoutExtension(name)) as T;
        }
    }
}
