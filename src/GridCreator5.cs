using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Builds a 5x5 board of cubes and records where each cell is, for use when shapes are dropped.
/// </summary>
public class GridCreator5 : MonoBehaviour {

	GameObject Cube1;

	float Cube1Size;
	int st;

	public static List<GameObject> balls = new List<GameObject>();
	public static List<Vector3> positions = new List<Vector3>();
	public static List<GameObject> ballassigned = new List<GameObject>();

	/// <summary>
	/// Twenty-six slots so cells can be stored at indices 1 to 25; index 0 keeps its zero vector.
	/// </summary>
	public static Vector3[] GridPos = new Vector3[26];

	// Use this for initialization
	void Start ()
	{
		Grid();
	}

	int i;
	int j;
	int GridCount;

	void Grid()
	{
		Cube1Size = 1f;
		st=0;
		GridCount = 0;
		// Rows run from top (j=5) down to j=1 and columns run left to right, so cell 1 is top-left
		// and cell 25 is bottom-right.
		for(j=5;j>0;j--)
		{
			for(i=0;i<5;i++)
			{
				Cube1 = Instantiate(Resources.Load("Cube5_5"))as GameObject;
				Cube1.tag = "Cube";
				st++;
				Cube1.transform.localPosition += new Vector3(i*Cube1Size*1.01f,j*Cube1Size*1.01f,0);
				Cube1.name = "3Mat"+st;
				GridCount++;
				GridPos[GridCount] = Cube1.transform.localPosition;
				// LevelCalling5.myScript must already be set up, with Grid5Objects holding at
				// least 26 entries, before this Start runs.
				LevelCalling5.myScript.Grid5Objects[GridCount] = Cube1;
				positions.Add(Cube1.transform.localPosition);
				ballassigned.Add(null);
				print("GridPos :"+GridPos[GridCount] + " : "+Cube1.name);
			}
		}
	}
}
