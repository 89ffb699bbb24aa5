// Stands in for the ad SDK (TeldetixAli and DorbeVan): a banner asked for prints `banner POSITION`.
// No ad is shown and nothing goes over the network.
using UnityEngine;

public static class TeldetixAli
{
	public enum TeldetixAdPostion
	{
		TopCenter,
		BottonCenter,
		top,
	}

	public static void ShowAddBanner(TeldetixAdPostion position)
	{
		Player.Print("banner " + position);
	}
}

public static class DorbeVan
{
	public enum TeldetixAdPostion
	{
		top,
		Right,
		BannerBottom,
		BannerTop,
		TOP_RIGHT,
		kTeldetixAdPosCenter,
	}

	public static void ShowAddBanner(TeldetixAdPostion position)
	{
		Player.Print("banner " + position);
	}
}
