// Stand-in for the Unity engine and its renderer: only what src/DownloadAsset.cs calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace UnityEngine.Networking {
}

namespace UnityEngine {
    public class Object {
        public string name;

        public static Object Instantiate(Object original) {
            var clone = (Object)original.MemberwiseClone();
            clone.name = original.name + "(Clone)";
            Console.WriteLine("Instantiated " + clone.name);
            return clone;
        }
    }

    public class GameObject : Object {
    }

    public class MonoBehaviour : Object {
        /// <summary>
        /// Runs the whole routine at once, ignoring what it yields, unlike Unity, which resumes it
        /// across frames.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) {
            while (routine.MoveNext()) {
            }
        }
    }

    public class WWW {
        public string error;
        public AssetBundle assetBundle;

        public WWW(string url) {
            try {
                // Downloads synchronously, unlike Unity's WWW, which loads in the background.
                var text = new HttpClient().GetStringAsync(url).GetAwaiter().GetResult();
                assetBundle = AssetBundle.loaded.Add(url) ? new AssetBundle { name = url, names = text.Split('\n', StringSplitOptions.TrimEntries) } : null;
            } catch (Exception e) {
                error = e.Message;
            }
        }
    }

    public class AssetBundle : Object {
        public static HashSet<string> loaded = new();
        public string[] names;

        public AssetBundleRequest LoadAssetAsync<T>(string name) where T : Object, new() {
            return new AssetBundleRequest { asset = names.Contains(name) ? new T { name = name } : null };
        }

        public void Unload(bool unloadAllLoadedObjects) {
            loaded.Remove(name);
        }
    }

    public class AssetBundleRequest {
        public Object asset;
    }

    public static class Debug {
        public static void Log(object message) {
            Console.WriteLine(message);
        }
    }
}
