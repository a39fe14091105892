using UnityEngine;

/// <summary>
/// Moves a touched Cube-tagged object to the touch point, both on touch start and while dragging.
/// </summary>
public class TouchNDrag : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDrag()
	{
		Ray myRay = Camera.main.ScreenPointToRay (Input.GetTouch(0).position);
		RaycastHit myHit ;

		if(Physics.Raycast (myRay ,out myHit)  && myHit.transform.tag  == "Cube")
		{
			// This sets the world position to the touch's screen pixel coordinates, not to a world
			// point.
			myHit.transform.position = Input.GetTouch(0).position;
		}
	}
	// Update is called once per frame
	void Update () {


		if(Input.touchCount > 0)
		{
			if(Input.GetTouch(0).phase == TouchPhase.Began)
			{
				Ray myRay = Camera.main.ScreenPointToRay (Input.GetTouch(0).position);
				RaycastHit myHit ;
				
				if(Physics.Raycast (myRay ,out myHit)  && myHit.transform.tag  == "Cube")
				{
					myHit.transform.position = Input.GetTouch(0).position;
				}
			}
			
		}

	
	}
}
