// Stand-in for the ad service's AdsManager: an interstitial is asked for; no ad is shown.
using UnityEngine;

public class AdsManager
{
    public static AdsManager Instance { get; } = new AdsManager();

    public void ShowInterstitial() => Debug.Log("interstitial asked for");
}
