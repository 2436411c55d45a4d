/*
 * Runs the supplement shop. Each of the four items needs a level (none, 3, 4 and 5) and at least 5
 * completed trainings. A purchase hands the item to scriptDatas.SetCucc and resets the training
 * count, while a refused purchase shows the reason in scriptHUD's bubble. tt holds how many
 * trainings are still missing, for that message.
 */
using UnityEngine;
using UnityEngine.UI;

public class scriptSupplement : MonoBehaviour {

    public Button btn_1;
    public Button btn_2;
    public Button btn_3;
    public Button btn_4;

    private int tt;
    /// <summary>
    /// Trainings needed per purchase.
    /// </summary>
    private int ttalap = 5;

	// Use this for initialization
	void Start () {
        AirScript.startAirBannerAdTop();
        loadButtons();
        // Example: with 2 trainings done, tt is 3 and the message reads YOU NEED 3 TRAINING!
        tt = ttalap - scriptDatas.trainings;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void cucc1()
    {
        if (scriptDatas.trainings >= ttalap)
        {
            // The first argument matches the values 1 to 4 that scriptHUD shows as imgcucc1 to
            // imgcucc4. The second argument is 2 for item 2 and 3 for the others.
            scriptDatas.SetCucc(1,3);
            scriptDatas.trainings = 0;
            loadButtons();
        }
        else
        {
            scriptHUD.showBubi("YOU NEED " + tt + " TRAINING!");
        }
    }

    public void cucc2()
    {
        // The level check comes first, so a player below the level sees that message even without
        // enough trainings.
        if (scriptDatas.level < 3)
        {
            scriptHUD.showBubi("YOU NEED TO REACH LEVEL 3!");
        }
        else
        if (scriptDatas.trainings >= ttalap)
        {
            scriptDatas.SetCucc(2,2);
            scriptDatas.trainings = 0;
            loadButtons();
        }
        else
        {
            scriptHUD.showBubi("YOU NEED " + tt + " TRAINING!");
        }
    }

    public void cucc3()
    {
        if (scriptDatas.level < 4)
        {
            scriptHUD.showBubi("YOU NEED TO REACH LEVEL 4!");
        }
        else
        if (scriptDatas.trainings >= ttalap)
        {
            scriptDatas.SetCucc(3,3);
            scriptDatas.trainings = 0;
            loadButtons();
        }
        else
        {
            scriptHUD.showBubi("YOU NEED " + tt + " TRAINING!");
        }
    }

    public void cucc4()
    {
        if (scriptDatas.level < 5)
        {
            scriptHUD.showBubi("YOU NEED TO REACH LEVEL 5!");
        }
        else
        if (scriptDatas.trainings >= ttalap)
        {
            scriptDatas.SetCucc(4, 3);
            scriptDatas.trainings = 0;
            loadButtons();
        }
        else
        {
            scriptHUD.showBubi("YOU NEED " + tt + " TRAINING!");
        }
    }

    public void HideBubi()
    {
        scriptHUD.hideBubi();
    }

    public void Exit()
    {
        Application.LoadLevel("sceneMain");
    }

    /// <summary>
    /// Only locked sprites are ever set here, so after a purchase resets trainings to 0 all four
    /// buttons show as locked. The level locks apply on top of the training lock, and tt is
    /// refreshed for the next message.
    /// </summary>
    private void loadButtons()
    {
        if (scriptDatas.trainings < ttalap) {
            btn_1.image.sprite = Resources.Load<Sprite>("gfx/supplement/btn1_lck");
            btn_2.image.sprite = Resources.Load<Sprite>("gfx/supplement/btn2_lck");
            btn_3.image.sprite = Resources.Load<Sprite>("gfx/supplement/btn3_lck");
            btn_4.image.sprite = Resources.Load<Sprite>("gfx/supplement/btn4_lck");
        }
        if(scriptDatas.level < 3)
        {
            btn_2.image.sprite = Resources.Load<Sprite>("gfx/supplement/btn2_lck");
        }
        if (scriptDatas.level < 4)
        {
            btn_3.image.sprite = Resources.Load<Sprite>("gfx/supplement/btn3_lck");
        }
        if (scriptDatas.level < 5)
        {
            btn_4.image.sprite = Resources.Load<Sprite>("gfx/supplement/btn4_lck");
        }

        tt = ttalap - scriptDatas.trainings;
    }
}
