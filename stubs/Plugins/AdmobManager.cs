// Stand-in for the game's ad wrapper (AdMob): an interstitial ad request is printed and counted; nothing is shown.
using UnityEngine;

public class AdmobManager : MonoBehaviour
{
    public int interstitialRequests;

    public void ShowInter()
    {
        interstitialRequests++;
        Debug.Log("[ad] interstitial requested (" + interstitialRequests + ")");
    }
}
