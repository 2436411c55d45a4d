/*
 * Button handlers that change the scene. The five training handlers also set scriptDatas.menu to 1
 * to 5, which scriptHUD.LoadHUDDatas maps to ABS, ARM, CALF, THIGH and U.BODY. The eat and main
 * handlers leave menu unchanged, and scriptMain.Start resets it to 0.
 */
using UnityEngine;

public class scriptSetScene : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	public void SetSeceneTrain1()
    {
        Application.LoadLevel("sceneTrain1");
        scriptDatas.menu = 1;
    }

    public void SetSeceneTrain2()
    {
        Application.LoadLevel("sceneTrain2");
        scriptDatas.menu = 2;
    }

    public void SetSeceneTrain3()
    {
        Application.LoadLevel("sceneTrain3");
        scriptDatas.menu = 3;
    }

    public void SetSeceneTrain4()
    {
        Application.LoadLevel("sceneTrain4");
        scriptDatas.menu = 4;
    }

    public void SetSeceneTrain5()
    {
        Application.LoadLevel("sceneTrain5");
        scriptDatas.menu = 5;
    }

    public void SetSeceneEat()
    {
        Application.LoadLevel("sceneEat");
    }

    public void SetSeceneMain()
    {
        Application.LoadLevel("sceneMain");
    }

}
