using UnityEngine;

//  this script allows authors to increase or decrease object depth
//  objects with higher render queue # are rendered in front of objects with lower
//  negative valued queue numbers are rendered behind the skybox (if present), whereas 
//  anything in the natural normal range will be rendered in front
//  authors should aim to make variety in their object place in the overall queue order


[System.Serializable]
public class SetRenderDepth : MonoBehaviour {

    /// <summary>
    /// Lower values draw first, so a higher number appears in front of lower ones.
    /// </summary>
    public int renderQueueNum = 0;   //  use this to force objects to render in front of or behind other objects
    
	
	// Use this for initialization
	void Start () {
        //  set initial 3D depth via the render queue
        GetComponent<Renderer>().material.renderQueue = renderQueueNum;
	
	}
	
	// Update is called once per frame
	void Update()
    {
    }
	
}
