/*
 * Runs the barber scene, where one preview image shows either the hair or the facial hair being
 * edited. The hair flag, switched by setHaj and setSzakall, decides whether next, prev and
 * selectColor change the hair style and colour or the facial hair style and colour. Each change
 * reloads the preview sprite, tints it with the colour from script_karakter.loadHairColor and
 * redraws the character. saveBarber stores the appearance in PlayerPrefs, and cancelBarber reads
 * the stored values back into scriptDatas.
 */
using UnityEngine;
using UnityEngine.UI;

public class script_barber : MonoBehaviour {

    public Image haj_szakall;
    /// <summary>
    /// True while hair is being edited and false for facial hair; editing starts on hair.
    /// </summary>
    private bool hair = true;
    private static GameObject target = null;


    // Use this for initialization
    void Start()
    {
        AirScript.startAirBannerAdTop();
        // The preview starts on the current hair style and colour, matching the initial hair flag.
        imageChange(haj_szakall, "gfx/karakter/head/hairs/hair" + scriptDatas.hair, script_karakter.loadHairColor(scriptDatas.haircolor));
    }

    public void next()
    {
        if (hair)
        {
            // Hair styles cycle from 1 to 6 and wrap in both directions. The sprite path is built
            // from hair plus the number, for example hair3.
            if (scriptDatas.hair < 6)
            {
                scriptDatas.hair++;
            }
            else
            {
                scriptDatas.hair = 1;
            }
            imageChange(haj_szakall, "gfx/karakter/head/hairs/hair" + scriptDatas.hair, script_karakter.loadHairColor(scriptDatas.haircolor));
        }else
        {
            // Facial hair styles cycle from 1 to 9.
            if (scriptDatas.facial_hair < 9)
            {
                scriptDatas.facial_hair++;
            }
            else
            {
                scriptDatas.facial_hair = 1;
            }
            imageChange(haj_szakall, "gfx/karakter/head/facial_hairs/facial_hair" + scriptDatas.facial_hair, script_karakter.loadHairColor(scriptDatas.facial_haircolor));
        }
        script_karakter.loadKarakter(false);
    }

    public void prev()
    {
        if (hair)
        {
            if (scriptDatas.hair > 1)
            {
                scriptDatas.hair--;
            }
            else
            {
                scriptDatas.hair = 6;
            }
            imageChange(haj_szakall, "gfx/karakter/head/hairs/hair" + scriptDatas.hair, script_karakter.loadHairColor(scriptDatas.haircolor));
        }
        else
        {
            if (scriptDatas.facial_hair > 1)
            {
                scriptDatas.facial_hair--;
            }
            else
            {
                scriptDatas.facial_hair = 9;
            }
            imageChange(haj_szakall, "gfx/karakter/head/facial_hairs/facial_hair" + scriptDatas.facial_hair, script_karakter.loadHairColor(scriptDatas.facial_haircolor));
        }
        script_karakter.loadKarakter(false);
    }

    public void setHaj()
    {
        hair = true;
        imageChange(haj_szakall, "gfx/karakter/head/hairs/hair" + scriptDatas.hair, script_karakter.loadHairColor(scriptDatas.haircolor));
    }

    public void setSzakall()
    {
        hair = false;
        imageChange(haj_szakall, "gfx/karakter/head/facial_hairs/facial_hair" + scriptDatas.facial_hair, script_karakter.loadHairColor(scriptDatas.facial_haircolor));
    }

    /// <summary>
    /// The colour number goes to whichever part is being edited and is turned into a Color by
    /// script_karakter.loadHairColor.
    /// </summary>
    public void selectColor(int color)
    {
        if (hair) {
            scriptDatas.haircolor = color;
            imageChange(haj_szakall, "gfx/karakter/head/hairs/hair" + scriptDatas.hair, script_karakter.loadHairColor(scriptDatas.haircolor));
        }else
        {
            scriptDatas.facial_haircolor = color;
            imageChange(haj_szakall, "gfx/karakter/head/facial_hairs/facial_hair" + scriptDatas.facial_hair, script_karakter.loadHairColor(scriptDatas.facial_haircolor));
        }
        script_karakter.loadKarakter(false);
    }

    /// <summary>
    /// Loads the sprite by its path under a Resources folder and tints it. Resources.Load gives
    /// null if no sprite exists at that path.
    /// </summary>
    public static void imageChange(Image img, string newSprite, Color newColor)
    {
            img.sprite = Resources.Load<Sprite>(newSprite);
            img.color = newColor;
    }

    /// <summary>
    /// Writes the appearance keys under the same names that scriptKarakterCreator.SaveDatas uses,
    /// and leaves the stored stats as they are.
    /// </summary>
    public void saveBarber()
    {
        PlayerPrefs.SetInt("skincolor", scriptDatas.skincolor);
        PlayerPrefs.SetInt("hair", scriptDatas.hair);
        PlayerPrefs.SetInt("haircolor", scriptDatas.haircolor);
        PlayerPrefs.SetInt("facial_hair", scriptDatas.facial_hair);
        PlayerPrefs.SetInt("facial_haircolor", scriptDatas.facial_haircolor);
    }

    /// <summary>
    /// Undoes unsaved edits by reading the stored keys back. GetInt returns 0 for a key that was
    /// never saved. The preview and the character are not redrawn here.
    /// </summary>
    public void cancelBarber()
    {
        scriptDatas.skincolor = PlayerPrefs.GetInt("skincolor");
        scriptDatas.hair = PlayerPrefs.GetInt("hair");
        scriptDatas.haircolor = PlayerPrefs.GetInt("haircolor");
        scriptDatas.facial_hair = PlayerPrefs.GetInt("facial_hair");
        scriptDatas.facial_haircolor = PlayerPrefs.GetInt("facial_haircolor");
    }
}
