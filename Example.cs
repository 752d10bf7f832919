/// <summary>
/// Calls, by reflection, the method named "Enable" plus each argument, in order, on one
/// DownloadAsset.
/// </summary>
public class Example {
    public static void Main(string[] args) {
        var asset = new DownloadAsset();
        foreach (var arg in args) {
            asset.GetType().GetMethod("Enable" + arg).Invoke(asset, null);
        }
    }
}
