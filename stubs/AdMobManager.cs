// STAND-IN for the AdMob ad service's manager (the prefab "AdMobManager(Clone)"), which cannot be
// had here. It shows no ad: each interstitial asked for prints one line and is kept in
// Engine.Services.
using UnityEngine;

public class AdMobManager : MonoBehaviour
{
    public void displayInterstitial() => Engine.Record("ad: interstitial shown");
}
