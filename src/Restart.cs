using UnityEngine;

[System.Serializable]
public class Restart : MonoBehaviour
{
    //  Update is called once per frame
    void  Update (){
        // GetKeyDown fires once per press, reloading the current scene.
        if (Input.GetKeyDown(KeyCode.R))
            Application.LoadLevel(Application.loadedLevelName);
        if (Input.GetKey(KeyCode.Escape))
            Application.Quit();
    }
}
