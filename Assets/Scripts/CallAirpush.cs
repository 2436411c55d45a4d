/*
 * Draws five fixed-position buttons through OnGUI, each calling one static AirScript method:
 * configuration, top banner, smart wall, cached smart wall display and 360 banner. The many
 * string-taking methods only log their argument with a shared prefix through Debug.Log.
 */
using System;
using UnityEngine;

public class CallAirpush: MonoBehaviour
{

	private IntPtr JavaClass = default(IntPtr);
	
	private int BtnMyAppWall = 0, BtnMyIcon = 0, BtnBannerAd = 0, BtnBanner360 = 0;
	
	IntPtr obj_Activity = default(IntPtr);
	
    void Start()
    {

    }

    void Update()
    {

    }

	/// <summary>
	/// Every callback below has this same body, so the log line shows which callback fired only if
	/// arg itself says so.
	/// </summary>
	void noAdAvailableListener (string arg)
	{
		Debug.Log ("Publisher Call back called:" + arg);
	}
	void onAdCached (string arg)
	{
		Debug.Log ("Publisher Call back called:" + arg);
	}
	void onAdError (string arg)
	{
		Debug.Log ("Publisher Call back called:" + arg);
	}
	void onSDKIntegrationError (string arg)
	{
		Debug.Log ("Publisher Call back called:" + arg);
	}
	void onSmartWallAdClosed (string arg)
	{
		Debug.Log ("Publisher Call back called:" + arg);
	}
	void onSmartWallAdShowing (string arg)
	{
		Debug.Log ("Publisher Call back called:" + arg);
	}
	void onAdClickListener (string arg)
	{
		Debug.Log ("Publisher Call back called:" + arg);
	}
	void onAdExpandedListner (string arg)
	{
		Debug.Log ("Publisher Call back called:" + arg);
	}
	void onAdLoadedListener (string arg)
	{
		Debug.Log ("Publisher Call back called:" + arg);
	}
	void onAdLoadingListener (string arg)
	{
		Debug.Log ("Publisher Call back called:" + arg);
	}
	void onCloseListener (string arg)
	{
		Debug.Log ("Publisher Call back called:" + arg);
	}
	void onErrorListener (string arg)
	{
		Debug.Log ("Publisher Call back called:" + arg);
	}

	/// <summary>
	/// OnGUI may run several times per frame, but GUI.Button returns true only on the event that
	/// completes a click, so each AirScript call fires once per press.
	/// </summary>
	void OnGUI ()
	{

		// Buttons share x 100, width 300 and height 120, with tops stepping by 150 (200, 350, 500,
		// 650, 800), which leaves 30-pixel gaps between them.
		if (GUI.Button (new Rect (100, 200, 300, 120), "Set Config")) {
			AirScript.setConfig ("YOUR_APP_ID", "apikey", "0", "EnableSDK", "Yes");
		}

		if (GUI.Button (new Rect (100, 350, 300, 120), "Banner Top")) {			
			AirScript.startAirBannerAdTop ();

		}


		if (GUI.Button (new Rect (100, 500, 300, 120), "Smart Wall")) {
			AirScript.startAirSmartWallAd ();
		}

		if (GUI.Button (new Rect (100, 650, 300, 120), "Show Cached smartwall")) {
			AirScript.showCachedAirSmartWallAd ();
		}

		if (GUI.Button (new Rect (100, 800, 300, 120), "start 360")) {
			AirScript.startAirBanner360Ad ();
		}

	}

}
