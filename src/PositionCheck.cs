/*
 * Keeps two cubes stacked one unit apart. On mouse release it snaps both cubes onto grid points
 * within half a unit of them, or sends the first cube to (0,-3,0) if either cube is off the grid
 * or a collision is flagged.
 */
using UnityEngine;

public class PositionCheck : MonoBehaviour {

	public GameObject[] Cubes;
	float[] Distance = new float[4];
	int i,j,k,l;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
		// The second cube is placed one unit below the first, and then the first is set one unit
		// above it, so the pair moves as one piece.
		Cubes [1].transform.position = new Vector3 (Cubes[0].transform.position.x,Cubes[0].transform.position.y-1,Cubes[0].transform.position.z);
        Cubes [0].transform.position = new Vector3 (Cubes[1].transform.position.x,Cubes[1].transform.position.y+1,Cubes[1].transform.position.z);
	}

	void OnMouseUp()
	{
		
		j = 0;
		// Checks GridPos entries 0 to 4 and stops at the first one within 0.5. If none matches, j
		// ends at 5 and Distance[0] keeps the distance to entry 4, so the check below fails.
		while(j<=4)
		{
			print ("j"+j);
			Distance[0] = Vector3.Distance (Cubes[0].transform.position,GridCreator.GridPos[j]);
			if(Distance[0] <= 0.5f)
			{
				print ("Distance :"+j);
				break;
			}
			j++;
		}
		i = 0;
		while(i<=4)
		{
			Distance[1] = Vector3.Distance (Cubes[1].transform.position,GridCreator.GridPos[i]);
			if(Distance[1] <= 0.5f)
			{
				print ("Distance :"+i);
				break;
			}
			i++;
		}
		print ("Distance 0: "+Distance[0] + " 1: "+Distance[1] );
		if(Distance[0] <= 0.5 && Distance[1] <= 0.5)
		{	
			print ("Near The CUBE J: "+j + " I: "+i);
			// The flag is read from the Trigger on this same object.
			if (GetComponent<Trigger>().Is_Collided == false)
			{
				Cubes[0].transform.position = GridCreator.GridPos[j];
				Cubes[1].transform.position = GridCreator.GridPos[i];
			
			}
			else
			{
				Cubes[0].transform.position = new Vector3 (0,-3,0);
			}
		
		}
		else
		{
			Cubes[0].transform.position = new Vector3 (0,-3,0);
			print ("Shape Repos!!!!!!!");
		}
	}
}
