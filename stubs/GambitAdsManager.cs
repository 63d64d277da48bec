// Stand-in for the ad service, not the service: it shows no ads and prints one line for each call.
using System;

public class GambitAdsManager
{
    public static GambitAdsManager Instance { get; } = new GambitAdsManager();

    public void ShowSmallAdmobBanner() => Console.WriteLine("Ads: ShowSmallAdmobBanner");

    public void UnityAdmob() => Console.WriteLine("Ads: UnityAdmob");

    public void ShowLargeAdmobBanner() => Console.WriteLine("Ads: ShowLargeAdmobBanner");

    public void HideLargeAdmobBanner() => Console.WriteLine("Ads: HideLargeAdmobBanner");

    public void ShowInterstitial() => Console.WriteLine("Ads: ShowInterstitial");
}
