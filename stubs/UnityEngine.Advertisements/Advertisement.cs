// Stand-in for Unity Ads (UnityEngine.Advertisements): a video is ready and finishes; a test can make it not ready, skipped or failed.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public static bool Hazir = true;
        public static ShowResult Sonuc = ShowResult.Finished;

        public static bool IsReady(string placementId)
        {
            return Hazir;
        }

        public static void Show()
        {
            Console.WriteLine(Hazir ? "Unity Ads: video shown" : "Unity Ads: no video ready");
        }

        public static void Show(string placementId, ShowOptions showOptions)
        {
            ShowResult sonuc = Hazir ? Sonuc : ShowResult.Failed;
            Console.WriteLine("Unity Ads: " + placementId + " " + sonuc);
            showOptions.resultCallback?.Invoke(sonuc);
        }
    }
}
