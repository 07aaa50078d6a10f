using UnityEngine;

[System.Serializable]
public class Restart : MonoBehaviour
{
    //  Update is called once per frame
    void  Update (){
        // GetKey fires every frame the key is held, reloading the current scene.
        if (Input.GetKey(KeyCode.R))
            Application.LoadLevel(Application.loadedLevelName);
        if (Input.GetKey(KeyCode.Escape))
            Application.Quit();
    }
}
