/*
 * Runs the new-character screen. Start resets every shared scriptDatas stat to starting values.
 * The button handlers cycle the skin, hair and facial hair choices, and after each change they
 * update a label and call script_karakter to redraw the preview. OK writes the chosen values to
 * PlayerPrefs and opens the main scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class scriptKarakterCreator : MonoBehaviour {

    public Text txt_karacter;
    public Text txt_hair;
    public Text txt_facial_hair;
	// Use this for initialization
	void Start () {
        // firststart is set to 1 here, and scriptSplash.MainMenu sends the player to this scene
        // only while it is 0.
        scriptDatas.firststart = 1;
        scriptDatas.level = 1;
        scriptDatas.skincolor = 1;
        scriptDatas.hair = 1;
        scriptDatas.haircolor = 1;
        scriptDatas.facial_hair = 1;
        scriptDatas.facial_haircolor = 1;
        scriptDatas.fat = 0;
        // A new character starts with full energy, no fat, all five muscles at 0 and no item, so
        // the HUD shows level 1.
        scriptDatas.energy = 100;
        scriptDatas.thigh = 0;
        scriptDatas.calf = 0;
        scriptDatas.abs = 0;
        scriptDatas.arm = 0;
        scriptDatas.ubody = 0;
        scriptDatas.cucc = 0;
        scriptDatas.cuccmennyi = 0;
        txt_karacter.text = "CHARACTER "+scriptDatas.skincolor;
        txt_hair.text = "HAIR " + scriptDatas.hair;
        txt_facial_hair.text = "FACIAL HAIR "+scriptDatas.facial_hair;
        script_karakter.loadKarakter(false);
    }
	
    public void nextKarakter()
    {
        // Skin colour cycles from 1 to 6 and wraps, and the hair and facial hair colours move in
        // step with it. Because Start sets all three to 1, they stay equal on this screen.
        // Example: at 6, next sets all three to 1.
        if(scriptDatas.skincolor < 6)
        {
            scriptDatas.skincolor++;
            scriptDatas.haircolor++;
            scriptDatas.facial_haircolor++;
        }else
        {
            scriptDatas.skincolor = 1;
            scriptDatas.haircolor = 1;
            scriptDatas.facial_haircolor = 1;
        }
        txt_karacter.text = "CHARACTER " + scriptDatas.skincolor;
        // The skin sprite is reloaded before the full character redraw.
        script_karakter.loadSkinColor(scriptDatas.skincolor);
        script_karakter.loadKarakter(false);
    }

    public void prevKarakter()
    {
        if (scriptDatas.skincolor > 1)
        {
            scriptDatas.skincolor--;
            scriptDatas.haircolor--;
            scriptDatas.facial_haircolor--;
        }
        else
        {
            scriptDatas.skincolor = 6;
            scriptDatas.haircolor = 6;
            scriptDatas.facial_haircolor = 6;
        }
        txt_karacter.text = "CHARACTER " + scriptDatas.skincolor;
        script_karakter.loadSkinColor(scriptDatas.skincolor);
        script_karakter.loadKarakter(false);
    }

    public void nextHair()
    {
        // Only hair styles 1 and 2 are offered here, while script_barber allows 1 to 6.
        if (scriptDatas.hair < 2)
        {
            scriptDatas.hair++;
        }
        else
        {
            scriptDatas.hair = 1;
        }
        txt_hair.text = "HAIR " + scriptDatas.hair;
        script_karakter.loadKarakter(false);
    }

    public void prevHair()
    {
        if (scriptDatas.hair > 1)
        {
            scriptDatas.hair--;
        }
        else
        {
            scriptDatas.hair = 2;
        }
        txt_hair.text = "HAIR " + scriptDatas.hair;
        script_karakter.loadKarakter(false);
    }

    public void nextFacial_hair()
    {
        // Facial hair cycles between 1 and 2 here, while script_barber allows 1 to 9.
        if (scriptDatas.facial_hair < 2)
        {
            scriptDatas.facial_hair++;
        }
        else
        {
            scriptDatas.facial_hair = 1;
        }
        txt_facial_hair.text = "FACIAL HAIR " + scriptDatas.facial_hair;
        script_karakter.loadKarakter(false);
    }

    public void prevFacial_hair()
    {
        if (scriptDatas.facial_hair > 1)
        {
            scriptDatas.facial_hair--;
        }
        else
        {
            scriptDatas.facial_hair = 2;
        }
        txt_facial_hair.text = "FACIAL HAIR " + scriptDatas.facial_hair;
        script_karakter.loadKarakter(false);
    }

    /// <summary>
    /// Writes each appearance and stat value under a key that matches its field name. script_barber
    /// saves and reads back the appearance keys under the same names. level, menu and trainings are
    /// not written here.
    /// </summary>
    public void SaveDatas()
    {
        PlayerPrefs.SetInt("firststart", scriptDatas.firststart);
        PlayerPrefs.SetInt("skincolor", scriptDatas.skincolor);
        PlayerPrefs.SetInt("hair", scriptDatas.hair);
        PlayerPrefs.SetInt("haircolor", scriptDatas.haircolor);
        PlayerPrefs.SetInt("facial_hair", scriptDatas.facial_hair);
        PlayerPrefs.SetInt("facial_haircolor", scriptDatas.facial_haircolor);
        PlayerPrefs.SetInt("fat", scriptDatas.fat);
        PlayerPrefs.SetInt("energy", scriptDatas.energy);
        PlayerPrefs.SetInt("thigh", scriptDatas.thigh);
        PlayerPrefs.SetInt("calf", scriptDatas.calf);
        PlayerPrefs.SetInt("abs", scriptDatas.abs);
        PlayerPrefs.SetInt("arm", scriptDatas.arm);
        PlayerPrefs.SetInt("ubody", scriptDatas.ubody);
        PlayerPrefs.SetInt("cucc", scriptDatas.cucc);
        PlayerPrefs.SetInt("cuccmennyi", scriptDatas.cuccmennyi);
    }

    public void OK()
    {
        // Saving comes before the scene change so the stored values are in place when sceneMain
        // opens.
        SaveDatas();
        Application.LoadLevel("sceneMain");
    }
}
