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
			// The touch's screen point is turned into a world point at the object's own depth.
			myHit.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, Camera.main.WorldToScreenPoint(myHit.transform.position).z));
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
					myHit.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, Camera.main.WorldToScreenPoint(myHit.transform.position).z));
				}
			}
			
		}

	
	}
}
