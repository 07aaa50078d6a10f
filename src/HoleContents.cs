/*
 * Keeps the objects dropped into a hole as a stack, with a matching texture pushed onto hudarray
 * for the on-screen list. Add sends "Fail" to the tagged FSM when a coyote and a chicken end up
 * next to each other, then pushes the object and sends "grow". Remove pops the top object,
 * launches it upward and sends "shrink". contentsize counts pushes minus pops. Start must find the
 * FSM before either call.
 */
using System.Collections;
using HutongGames.PlayMaker;
using UnityScript.Lang;

using UnityEngine;

[System.Serializable]
public class HoleContents : MonoBehaviour
{
    public Stack contents = new Stack();
    public PlayMakerFSM holeFSM;
    public Texture2D foxTexture;
    public Texture2D chickenTexture;
    public Texture2D fenceTexture;
    public Array hudarray = new Array();
    public int contentsize;
    public int popSpeed = 100;

    void Start()
    {
        holeFSM = GameObject.FindWithTag("holeFSM").GetComponent<PlayMakerFSM>();
    }

    void  Update (){}

    public void Add (GameObject p)
    {
        // Peek throws on an empty Stack, so the count check comes first.
        if(contentsize > 0)
            if(((GameObject)contents.Peek()).CompareTag("coyote"))
            {
                if(p.CompareTag("chicken"))
                {
                    Debug.Log("FAIL");
                    holeFSM.Fsm.Event("Fail");
                }
            }
            else if(((GameObject)contents.Peek()).CompareTag("chicken"))
            {
                if(p.CompareTag("coyote"))
                {
                    Debug.Log("FAIL");
                    holeFSM.Fsm.Event("Fail");
                }
            }

        contents.Push(p);
        Debug.Log("ADDED SOME SHIT");
        if(p.CompareTag("coyote"))
        {
            hudarray.Push(foxTexture);
        }
        else if(p.CompareTag("chicken"))
        {
            hudarray.Push(chickenTexture);
        }
        else if(p.CompareTag("fence"))
        {
            hudarray.Push(fenceTexture);
        }
        holeFSM.Fsm.Event("grow");
        contentsize +=1;
    }

    /// <summary>
    /// An iterator body runs only when enumerated, so this must be started with StartCoroutine.
    /// </summary>
    public IEnumerator Remove(Vector3 p)
    {
        if(contentsize > 0)
        {
            GameObject o = (GameObject)contents.Pop();
            
            o.layer = 0;
            o.rigidbody.angularVelocity = Vector3.zero;
            o.rigidbody.rotation             = Quaternion.identity;
            o.rigidbody.velocity         = Vector3.zero;
            o.transform.position = new Vector3(p.x,-5,p.z);
            o.rigidbody.isKinematic = true;
            // Stays kinematic for one frame after the teleport, then the force is applied.
            yield return null;
            o.rigidbody.isKinematic = false;
            o.rigidbody.AddForce(0,popSpeed,0);
            
            Debug.Log("HEY IT'S : " + o.name);
            hudarray.Pop();
            holeFSM.Fsm.Event("shrink");
            contentsize-=1;
        }
    }

    public void OnGUI()
    {
        for(var l = 0; l < hudarray.length;l++)
        {
            // Each icon is 40 pixels tall, so the entry at index 2 is drawn at y = 80.
            GUI.Label(new Rect(10,l*40,100,40), (Texture)hudarray[l]);
        }
        
    }
}
