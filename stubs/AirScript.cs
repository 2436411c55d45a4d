// Stand-in for the ad SDK's static class: no ad service is reached, each call prints which ad was asked for.
using System;

public static class AirScript
{
	public static void setConfig(string appId, string apiKey, string test, string sdk, string enable)
	{
		Console.WriteLine("AirScript: config " + appId);
	}

	public static void startAirBannerAdTop()
	{
		Console.WriteLine("AirScript: banner top ad");
	}

	public static void startAirSmartWallAd()
	{
		Console.WriteLine("AirScript: smart wall ad");
	}

	public static void showCachedAirSmartWallAd()
	{
		Console.WriteLine("AirScript: cached smart wall ad");
	}

	public static void startAirBanner360Ad()
	{
		Console.WriteLine("AirScript: banner 360 ad");
	}
}
