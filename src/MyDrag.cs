/*
 * Lets the player drag a piece across a plane facing the camera. The static Is_Moving flag is
 * shared by every piece and cleared by the level-complete check, and dragging happens only while
 * it is true.
 */
using UnityEngine;

public class MyDrag : MonoBehaviour
{
	private float dist;
	private Vector3 v3Offset;
	private Plane plane;
	
	public Vector2 FirstPressDown;
	private Vector2 FirstPressDrag;
	private Vector2 FirstPressUp;
	private float Distance;
	  
	public static bool Is_Moving; 
	void Start ()
	{ 
		  
	}
 
	void Update ()
	{
	}
	 
	void OnMouseDown ()
	{
        if(Is_Moving == true)
        {   		
            plane.SetNormalAndPosition(Camera.main.transform.forward,transform.position);
            Ray r = Camera.main.ScreenPointToRay(Input.mousePosition); 
            float dist;
            plane.Raycast(r,out dist);	
            // Keeps the offset between the piece and the grabbed point, so the piece holds its
            // grip point instead of jumping to the cursor.
            v3Offset = transform.position-r.GetPoint(dist);   		 
            FirstPressDown = new Vector2(Input.mousePosition.x,Input.mousePosition.y);	
             MenuGUIScript.myScript.Sound_Button.audio.Play();
            if(LevelSelectionGUI.myScript.SelectedlevelCount == 1)
			{
                
                iTween.FadeTo(MenuGUIScript.myScript.InGameHelp.gameObject,iTween.Hash("alpha",0f,"time",1,"delay",0,"easetype",iTween.EaseType.easeOutQuint));
			}
                        
        }
	}

	void OnMouseDrag()
	{			
		if(Is_Moving == true)
		{   
		Ray r = Camera.main.ScreenPointToRay(Input.mousePosition);	
		float dist;
		plane.Raycast(r,out dist);		
		Vector3 v3Pos = r.GetPoint(dist); 
		// Reuses the plane set on press. The y value is lifted by 3 and z is forced to 0, so the
		// piece always moves in the z = 0 plane.
		gameObject.transform.position = new Vector3(v3Pos.x + v3Offset.x, v3Pos.y + v3Offset.y + 3, 0f);			
		FirstPressDrag = new Vector2(Input.mousePosition.x - FirstPressDown.x,Input.mousePosition.y - FirstPressDown.y); 	
		}	
	}
	
	void OnMouseUp ()
	{

	}
}
