/*
 * Shows the splash screen with a banner ad, then leaves after 20 seconds or when MainMenu is
 * called. It goes to character creation while firststart is 0 and to the main scene otherwise.
 */
using UnityEngine;

public class scriptSplash : MonoBehaviour {

    private float time;

	// Use this for initialization
	void Start () {
        AirScript.setConfig("YOUR_APP_ID", "YOUR_API_KEY", "0", "EnableSDK", "Yes");
        AirScript.startAirBanner360Ad();
	}
	
	// Update is called once per frame
	void Update () {
        if (time <= 20)
        {
            time += Time.deltaTime;
        }
        else
        {
            MainMenu();
        }
	}

    public void MainMenu()
    {
        if (scriptDatas.firststart == 0)
        {
            Application.LoadLevel("sceneKarakterCreator");
        }
        else
        {
            Application.LoadLevel("sceneMain");
        }   
    }
}
