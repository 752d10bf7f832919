// Stand-in for the Unity engine and its renderer: only what src/DownloadAsset.cs calls.
using System;
using System.Collections;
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
                var text = new HttpClient().GetStringAsync(url).GetAwaiter().GetResult();
                assetBundle = new AssetBundle { names = text.Split('\n', StringSplitOptions.TrimEntries) };
            } catch (Exception e) {
                error = e.Message;
            }
        }
    }

    public class AssetBundle {
        public string[] names;

        public AssetBundleRequest LoadAssetAsync<T>(string name) where T : Object, new() {
            return new AssetBundleRequest { asset = names.Contains(name) ? new T { name = name } : null };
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
