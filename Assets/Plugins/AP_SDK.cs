using System.Runtime.InteropServices;
using UnityEngine;


/// <summary>
/// Static bridge to functions linked into the iOS player binary via "__Internal"; each public
/// wrapper calls native code only on an iPhone player and otherwise returns silently.
/// </summary>
public class AP_SDK
{
  
// This function triggers loading SDK in iOS.
    [DllImport("__Internal")]
    private static extern void initializeSDK(string portalIdentifier);

	// This function triggers showing an ad for the placement @placementId
	[DllImport("__Internal")]
    private static extern void showAds(int placementId, bool testMode);
  
  // This function triggers stopping ad loading in the iOS SDK
    [DllImport("__Internal")]
    private static extern void stopLoading();

// This function registers @gameObject with iOS as the receiver of ad notifications.
    [DllImport("__Internal")]
    private static extern void setAdLoadCallBack(string gameObject);

    public static void initializeiOSSDK(string portalIdentifier)    {

        // The platform check keeps the editor and other platforms from resolving the "__Internal"
        // entry points, which exist only in the iOS build.
        if (Application.platform == RuntimePlatform.IPhonePlayer)      
        {
            initializeSDK(portalIdentifier);
        }
    }
    public static void showAdsinDevice(int placementId, bool testMode)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            showAds(placementId, testMode);
    }

    public static void stopAds()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            stopLoading();
    }

    //Registers the game object that receives ad callbacks from the iOS ad system
    public static void AdCallBackDelegate(string gameObj)
    {
        // The argument is a game object name passed as a string, so notifications reach that
        // object only while its name matches.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            setAdLoadCallBack(gameObj);
    }
}
