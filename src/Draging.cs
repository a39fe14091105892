/*
 * Drags any object tagged Cube that the cursor ray hits within 30 units while the left button is
 * held, easing it toward the cursor each physics step. Update releases it when the button comes
 * up.
 */
using UnityEngine;

public class Draging : MonoBehaviour 
{
	private Vector3 screenPoint;
	private Vector3 offset;
	int count;

	public static bool isClick;
	bool dragMe;
	
	GameObject hitObj;

	bool alreadyDrag;		
	
	void Start () 
	{
		screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
	}

	void DragPlayer (GameObject hitObj)
	{
		if(dragMe)
		{
			screenPoint = Camera.main.WorldToScreenPoint(hitObj.transform.position);
			offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
			Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
			Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint);
			// Inside FixedUpdate, Time.deltaTime is the fixed step. With the default 0.02, the
			// object covers 40% of the remaining gap per step, aimed 5 units above the cursor
			// point.
			hitObj.transform.position =  Vector3.Lerp(hitObj.transform.position, new Vector3(curPosition.x, curPosition.y + 5f, curPosition.z),Time.deltaTime * 20);
		}
	}

	void Update () 
	{
		
		if(Input.GetMouseButtonUp(0))
		{
			dragMe = false;		
			alreadyDrag = false;	
			hitObj = null;
		}
	}

	void FixedUpdate()
	{
		if(hitObj != null)
		{
			DragPlayer (hitObj);
		}
		
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		
		if (Physics.Raycast (ray, out hit, 30f)) 
		{
			
			//tag of player
			if(hit.transform.tag == "Cube")
			{
				if(Input.GetMouseButton(0))
				{
					// alreadyDrag latches the first hit, so passing over another Cube while the
					// button is held does not switch targets.
					if(!alreadyDrag)
					{
						dragMe = true;
						alreadyDrag = true;
						hitObj = hit.transform.gameObject;
						
					}
				}
			}

		}
	}

}
