/*
 * Downloads asset bundles over HTTP and spawns one prefab from each. Each public Enable method
 * creates a WWW request for a fixed URL, logs the URL and starts a coroutine. The coroutine waits
 * for the download, then loads one named GameObject asynchronously, instantiates it and unloads
 * the bundle. On a download error it logs the error and spawns nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

public class DownloadAsset : MonoBehaviour {

    private GameObject mChair;
    private GameObject mLamp;
    private GameObject mStool;
    private bool isSpawned;

    void Start() {

    }

    /// <summary>
    /// Yielding the WWW resumes the coroutine only once the download has finished or failed.
    /// </summary>
    IEnumerator DownloadChair(WWW www) {
        yield return www;

        AssetBundle assetBundle = www.assetBundle;
        if (www.error == null) {
            AssetBundleRequest chair = assetBundle.LoadAssetAsync<GameObject>("ChairModel");
            yield return chair;

            mChair = chair.asset as GameObject;
            Instantiate(mChair);
            // Passing false frees the bundle data but keeps the loaded prefab and its instance
            // alive.
            assetBundle.Unload(false);
        } else {
            Debug.Log(www.error);
        }

    }

    /// <summary>
    /// Same flow as DownloadChair, but for the asset named LampModel.
    /// </summary>
    IEnumerator DownloadLamp(WWW www) {
        yield return www;

        AssetBundle assetBundle = www.assetBundle;
        if (www.error == null) {
            AssetBundleRequest lamp = assetBundle.LoadAssetAsync<GameObject>("LampModel");
            yield return lamp;

            mLamp = lamp.asset as GameObject;
            Instantiate(mLamp);
            assetBundle.Unload(false);
        } else {
            Debug.Log(www.error);
        }

    }

    IEnumerator DownloadStool(WWW www) {
        yield return www;

        AssetBundle assetBundle = www.assetBundle;
        if (www.error == null) {
            AssetBundleRequest stool = assetBundle.LoadAssetAsync<GameObject>("StoolModel");
            yield return stool;

            mStool = stool.asset as GameObject;
            Instantiate(mStool);
            assetBundle.Unload(false);
        } else {
            Debug.Log(www.error);
        }

    }

    /// <summary>
    /// Each call starts a separate download, so calling it twice spawns two chairs.
    /// </summary>
    public void EnableChair() {
        var URL = "http://models.example/unityassets/chair.model";
        var www = new WWW(URL);

        Debug.Log(URL);

        StartCoroutine(DownloadChair(www));
    }

    public void EnableLamp() {
        var URL = "http://models.example/unityassets/lamp.model";
        var www = new WWW(URL);

        Debug.Log(URL);

        StartCoroutine(DownloadLamp(www));
    }

    public void EnableStool() {
        var URL = "http://models.example/unityassets/stool.model";
        var www = new WWW(URL);

        Debug.Log(URL);

        StartCoroutine(DownloadStool(www));
    }
}
