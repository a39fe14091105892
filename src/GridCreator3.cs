/*
 * Builds a 3 by 3 grid of cubes from the "Cube" resource at start and publishes their positions
 * through static fields that other scripts read. Cells are numbered 1 to 9, starting with the top
 * row and going left to right. GridPos and LevelCalling's Grid3Objects share that numbering. The
 * positions and ballassigned lists grow by one entry per cube, and every ballassigned entry starts
 * as null.
 */
using UnityEngine;
using System.Collections.Generic;
public class GridCreator3 : MonoBehaviour {
	public static GridCreator3 myScript;    
	GameObject Cube1,Cube2; 	
	float Cube1Size ;	
	int st =0;
 	public static GameObject main;
	public GameObject MainThing;  
	
	public static  List<GameObject> balls = new List<GameObject>();
	 
	public static List<Vector3> positions = new List<Vector3>();
	
	public static List<GameObject> ballassigned = new List<GameObject>();

	/// <summary>
	/// Has 25 slots, but Grid fills only indices 1 to 9, so index 0 and index 10 onward stay at
	/// zero.
	/// </summary>
	public static Vector3[] GridPos = new Vector3[]{
													new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),
	                                                new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),
	                                                new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),
	                                                new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),
	                                                new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0)};
	
	int RedCount,BlueCount,BlackCount;
	
	int i,j; 
	RaycastHit hitInfo;
	int GridCount;
    void Start ()
	{	      
		Grid ();
	}
	 
	void Update ()
	{	
		
	}
	void Grid () 
	{		     
		Cube1Size=1;
		st =0;
		GridCount =0;
		// Rows run from j = 3 down to 1, so the first cubes get the highest y. For example, j = 3,
		// i = 0 becomes cell 1 offset by (0, 3.03, 0), and j = 1, i = 2 becomes cell 9 offset by
		// (2.02, 1.01, 0).
		for(j = 3; j > 0; j--)
		{
			for(i = 0; i < 3; i++)
			{	
				Cube1 = (GameObject)Instantiate(Resources.Load("Cube"));
				
				
				Cube1.tag = ("Cube");
				 
				   st++;   
				print("GridCount: "+GridCount);
				if(j % 2 == 0)
				{	
					
					Cube1.transform.localPosition += new Vector3(i*Cube1Size*1.01f, j*Cube1Size*1.01f, 0);                            
					Cube1.name = "3Mat" + st;
					
					// Incremented before it is used as an index, which is why cell numbers start
					// at 1.
					GridCount++;
					GridPos[GridCount] = Cube1.transform.localPosition;	
					LevelCalling.myScript.Grid3Objects[GridCount] = Cube1;
					print("Cube J :"+Cube1.name + " J: "+ j + " I: "+i); 
								
				}
				else
				{	
									
					Cube1.transform.localPosition += new Vector3(i*Cube1Size*1.01f, j*Cube1Size*1.01f, 0);					
					Cube1.name = "3Mat" + st;
							
					GridCount++;
					GridPos[GridCount] = Cube1.transform.localPosition;	
					LevelCalling.myScript.Grid3Objects[GridCount] = Cube1;
					print("Cube I :"+Cube1.name + " J: "+ j + " I: "+i); 
				
				}
				 positions.Add(Cube1.transform.localPosition);
                 ballassigned.Add(null);
                print("GridPos :"+GridPos[GridCount]+ " : "+Cube1.name);
                
			} 
			 
              
		}	
		  
	}
   
}
