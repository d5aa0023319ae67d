// Stand-in for the StartApp ad service: an ad is asked for, and none is ever shown.
using UnityEngine;

namespace StartApp
{
    public static class StartAppWrapper
    {
        public static void loadAd() => Debug.Log("StartApp: an ad is asked for");

        public static bool onBackPressed(string gameObjectName) => false;
    }
}
