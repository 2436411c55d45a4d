/*
 * Sets up the main scene. It locks the barber and supplement buttons below level 2, shows the
 * reward images for the current level, and handles the shop buttons, the exit dialog and a link
 * button. A locked shop button shows a message through scriptHUD's bubble instead of loading its
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class scriptMain : MonoBehaviour {

    public Button btn_barber;
    public Button btn_suppliement;
    public Image img_kocsi1;
    public Image img_kocsi2;
    public Image img_csaj1;
    public Image img_csaj2;
    public Image img_exit;


    // Use this for initialization
    void Start()
    {
        // Menu 0 makes scriptHUD.LoadHUDDatas show the average of all muscles rather than a single
        // one.
        scriptDatas.menu = 0;

        if(scriptDatas.level < 2)
        {
            // Only the sprites change here; the click handlers below check the level again
            // themselves.
            btn_barber.image.sprite = Resources.Load<Sprite>("gfx/main/button_barber_lck");
            btn_suppliement.image.sprite = Resources.Load<Sprite>("gfx/main/button_suppliement_lck");
        }

        // The exit dialog starts off-screen to the left.
        img_exit.transform.localPosition = new Vector2(-1500, 0);
        img_kocsi1.color = new Color(1, 1, 1, 0);
        img_kocsi2.color = new Color(1, 1, 1, 0);
        img_csaj1.color = new Color(1, 1, 1, 0);
        img_csaj2.color = new Color(1, 1, 1, 0);
        // All reward images are hidden with zero alpha above and then revealed per level. Level 1
        // and any value outside 2 to 5 show none.
        switch (scriptDatas.level) {
            case 2: img_kocsi1.color = new Color(1, 1, 1, 1);
                break;
            case 3: img_kocsi1.color = new Color(1, 1, 1, 1);
                img_csaj2.color = new Color(1, 1, 1, 1);
                break;
            case 4: img_kocsi2.color = new Color(1, 1, 1, 1);
                img_csaj2.color = new Color(1, 1, 1, 1);
                break;
            case 5: img_kocsi2.color = new Color(1, 1, 1, 1);
                img_csaj1.color = new Color(1, 1, 1, 1);
                break;
            default:
                break;
        }
    }

    public void setSceneBarber()
    {
        if (scriptDatas.level < 2)
        {
            scriptHUD.showBubi("YOU NEED TO REACH LEVEL 2 TO GO BARBER SHOP!");
        }else
        {
            Application.LoadLevel("sceneBarber");
        }
    }

    public void setSceneSupplie()
    {
        if (scriptDatas.level < 2)
        {
            scriptHUD.showBubi("YOU NEED TO REACH LEVEL 2 TO GO NUTRITION SHOP!");
        }
        else
        {
            Application.LoadLevel("sceneSupplement");
        }      
    }

    public void HideBubi()
    {
        scriptHUD.hideBubi();
    }

    public void showExit()
    {
        img_exit.transform.localPosition = new Vector2(0, 0);
        // The full-screen ad is started together with the exit dialog.
        AirScript.startAirSmartWallAd();
    }

    public void ExitYES()
    {
        Application.Quit();
    }

    public void ExitNO()
    {
        // The dialog is moved off-screen to the right, not back to its starting place on the left.
        img_exit.transform.localPosition = new Vector2(1500, 0);
    }

    public void facebook()
    {
        Application.OpenURL("https://www.facebook.com/examplepage");
    }

}
