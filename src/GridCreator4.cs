/*
 * Builds a four-by-four board of cubes when the scene starts and records where each cell landed.
 * Grid walks rows from top to bottom and columns left to right. It stores each cell's position in
 * the static GridPos and the positions list, and the cube itself in LevelCalling4's Grid4Objects.
 */
using UnityEngine;
using System.Collections.Generic;

public class GridCreator4 : MonoBehaviour {
	
	GameObject Cube1;
	GameObject Cube2;
	
	float Cube1Size;
	int st;

	public static GameObject main;
	public GameObject MainThing;

	public static List<GameObject> balls = new List<GameObject>();
	public static List<Vector3> positions = new List<Vector3>();
	/// <summary>
	/// positions and ballassigned both grow by one per cell, so list index n matches GridPos slot
	/// n+1, and ballassigned starts as all nulls.
	/// </summary>
	public static List<GameObject> ballassigned = new List<GameObject>();

	public static Vector3[] GridPos = new Vector3[17]{new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),
	new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),
	new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0),new Vector3(0,0,0)};

	int RedCount;
	int BlueCount;
	int BlackCount;
	
	// Use this for initialization
	void Start () 
	{
		Grid();
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
	
	
	int i;
	int j;
	RaycastHit hitInfo;
	int GridCount;

	void Grid()
	{
		Cube1Size = 1f;
		st=0;
		GridCount = 0;
		for(j=4;j>0;j--)
		{
			for(i=0;i<4;i++)
			{
				Cube1 = Instantiate(Resources.Load("Cube4_4"))as GameObject;
				Cube1.tag = "Cube";
				st++;
				print("GridCount: " + GridCount);
				if(j %2 ==0)
				{
					Cube1.transform.localPosition += new Vector3(i*Cube1Size*1.01f,j*Cube1Size*1.01f,0);
					Cube1.name = "3Mat"+st;
					// GridCount rises before use, so the first cube (j=4, i=0, offset 0, 4.04, 0)
					// fills slot 1 and the last (j=1, i=3, offset 3.03, 1.01, 0) fills slot 16.
					GridCount++;
					GridPos[GridCount] = Cube1.transform.localPosition;
					LevelCalling4.myScript.Grid4Objects[GridCount] = Cube1;
					print("Cube J :" + Cube1.name + " J: " + j + " I: " + i);
				}
				else
				{
					Cube1.transform.localPosition += new Vector3(i*Cube1Size*1.01f,j*Cube1Size*1.01f,0);
					Cube1.name = "3Mat"+st;
					GridCount++;
					GridPos[GridCount] = Cube1.transform.localPosition;
					LevelCalling4.myScript.Grid4Objects[GridCount] = Cube1;
					print("Cube I :" + Cube1.name + " J: " + j + " I: " + i);
				}
				positions.Add(Cube1.transform.localPosition);
				ballassigned.Add(null);
				print("GridPos :"+GridPos[GridCount] + " : "+Cube1.name);
			}
		}
	}
}
