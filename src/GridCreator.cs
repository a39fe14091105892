/*
 * Builds a two-by-two grid of cubes from the "Cube" resource when the object starts and records
 * where each cube sits in static storage that other scripts can read. The positions and
 * ballassigned lists grow together, one entry per cube, so an index in one matches the same cell
 * in the other. GridPos keeps the same positions in a fixed array.
 */
using UnityEngine;
using System.Collections.Generic;

public class GridCreator : MonoBehaviour {
	

	private GameObject Cube1;
	private GameObject Cube2;
	private float Cube1Size;
	int st;
	public static GameObject main;
	public GameObject MainThing;
	private int RedCount, BlueCount, BlackCount;

	//Grid 3
	int i,j;
	RaycastHit hitInfo;
	int GridCount;

	public static List <GameObject>  balls = new List<GameObject>();
	public static List <Vector3> positions = new List<Vector3>();
	/// <summary>
	/// Gets one null entry per cell in Grid, so its indices line up with those of positions.
	/// </summary>
	public static List<GameObject> ballassigned = new List<GameObject>();
	/// <summary>
	/// Grid writes only indices 1 to 4, because GridCount is raised before each write, so index 0
	/// keeps its zero vector.
	/// </summary>
	public static Vector3[] GridPos = new Vector3[6] {new Vector3 (0, 0, 0), new Vector3 (0, 0, 0), new Vector3 (0, 0, 0), new Vector3 (0, 0, 0), new Vector3 (0, 0, 0), new Vector3 (0, 0, 0)};
	void Start () {
		    Grid();
	
		}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Rows run j = 2 then 1 and columns i = 0 then 1 with a spacing of 1.01 units. The offset is
	/// added to the prefab's own position, so the four cubes land at offsets (0, 2.02), (1.01,
	/// 2.02), (0, 1.01) and (1.01, 1.01).
	/// </summary>
	void Grid()
	{
							Cube1Size = 1;
							st = 0;
							GridCount = 0;
		for (j= 2; j>0; j--)
			{
								for (i=0; i<2; i++) 
								{
									// The cube prefab is loaded from the Resources path "Cube",
									// and each clone is renamed "3Mat" plus the running count st,
									// giving 3Mat1 to 3Mat4.
									Cube1 = Instantiate (Resources.Load ("Cube")) as GameObject; 
									Cube1.tag = "Cube";
									st++;
							print("GridCount: " + GridCount);
									if (j % 2 == 0) {
											Cube1.transform.localPosition += new Vector3 (i * Cube1Size * 1.01f, j * Cube1Size * 1.01f, 0);
						Cube1.name = "3Mat" + st;
						GridCount ++;
											GridPos [GridCount] = Cube1.transform.localPosition;
											
												
												
											print ("Cube J :" + Cube1.name + " J: " + j + " I: " + i);
											
									} else {
											Cube1.transform.localPosition += new Vector3 (i * Cube1Size * 1.01f, j * Cube1Size * 1.01f , 0);
						 Cube1.name="3Mat" +st;
						GridCount ++;
											GridPos [GridCount] = Cube1.transform.localPosition;
											print ("Cube I :" + Cube1.name + " J: " + j + " I: " + i);

									}
					positions.Add(Cube1.transform.localPosition);
						ballassigned.Add(null);
					print("GridPos :" + GridPos[GridCount] + " : " + Cube1.name);
								}
			}

		
	}
}
