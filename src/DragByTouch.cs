/*
 * Lets the player drag a shape with the mouse on a camera-facing plane and snap it onto one of
 * four grid points on release. OnMouseDown sets up the plane and grab offset that OnMouseDrag then
 * reuses each frame. Dragging therefore depends on a press having happened first while MovingObj
 * was true.
 */
using UnityEngine;

public class DragByTouch : MonoBehaviour 
{
	float dist;
	Vector3 v3Offset;
	Plane plane;


	public Vector2 FirstPressDown;
	Vector2  FirstPressDrag;
	Vector2  FirstPressUp;

	Vector3 ObjRestPos;

	int TempCount;
	public static Vector3 ThisPos = new Vector3(0,0,0);


	public static bool[] Is_TouchedCube;
	public static string Texts;
	public static string BlockNum;
	public static int NumBlock;
	public static bool Is_CubeIsMoving;
	public static string ThisShapeName;

	float Distance;
	Vector3 ShapePos;

	public static bool Is_CollidedBox;  //RealCube Colliding with InnerLayer
	public static bool Is_CollidedOuterBox; //RealCube Colliding With OuterLAyer

	bool Is_In;
	bool Is_Out;

	public	bool MovingObj;

	void Start () 
	{

	}
	void OnMouseDown () 
	{
		if(MovingObj)
		{
			
			// The plane passes through the object and faces along the camera view, so the cursor
			// ray meets it at the object's depth.
			plane.SetNormalAndPosition (
				Camera.main.transform.forward,transform.position);
			
			Ray mRay = Camera.main.ScreenPointToRay (Input.mousePosition); 
			
			float rayDistance; 
			plane.Raycast (mRay, out rayDistance); 
			
			// Keeps the object from jumping to the cursor. If the ray hits (2,3) while the object
			// is at (2.5,3), the offset is (0.5,0).
			v3Offset = transform.position - mRay.GetPoint(rayDistance);
			
			FirstPressDown = Input.mousePosition;
			print("Name Of The Dragging Obj :" + ThisShapeName);
		
		}

	}


	void OnMouseDrag()
	{

		if(MovingObj)
		{
			Ray mRay = Camera.main.ScreenPointToRay (Input.mousePosition); 
			float rayDistance; 
			plane.Raycast (mRay, out rayDistance); 
			Vector3 v3Pos = mRay.GetPoint(rayDistance);
			// Only x and y follow the cursor and z is kept. With an offset of (0.5,0), a cursor at
			// (4,3) puts the object at (4.5,4), one unit higher because of the +1.
			gameObject.transform.position =new Vector3( (v3Pos.x ) + v3Offset.x,
			                                          (v3Pos.y ) + v3Offset.y +1,
			                                          gameObject.transform.position.z
			                                          );

			FirstPressDrag = new Vector2(Input.mousePosition.x - FirstPressDown.x, Input.mousePosition.y - FirstPressDown.y);
		}

	}
	void Update () 
	{


	}

	void OnMouseUp()
	{
		// Checks GridPos[1] to [4], the cells GridCreator fills. A shape within 0.5
		// units snaps. The loop carries on from the snapped position, so a later slot within 0.5
		// of it can take over.
		for(int i = 1; i <= 4; i++)
		{
			Distance =  Vector3.Distance(transform.position,GridCreator.GridPos[i]);
			print("Distance :" + Distance +" : "+i);



			// Distance is measured in 3D, so a difference in z also counts against the 0.5
			// threshold.
			if(Distance <= 0.5f)
			{
				print("Near The CUBE :"+i);
			transform.position = GridCreator.GridPos[i];
			print("Transform Position :"+transform.position+" : "+i);
			}
			else
			{
	
			}
		}

		if (Is_CollidedBox && Is_CollidedOuterBox)
		{
		}
		if(!Is_In && Is_Out)
		{
			print ("TOTALLY OUT");
		}
	}
	void OnTriggerEnter(Collider other)
	{
		
	}
	void OnTriggerExit(Collider other)
	{
	
	}
}
