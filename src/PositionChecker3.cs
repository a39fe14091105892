/*
 * Turns a group of cubes into one draggable shape that either snaps onto a board or returns to its
 * spawn point. Start clones the follower cubes for whichever Shape flags are set, colors them and
 * registers them with CreatedTempShapes. Update then keeps each follower at a fixed unit offset
 * from Cubes[0] every frame. When the mouse is released on this object, OnMouseUp looks for grid
 * cells near the first CubeCount cubes and either snaps Cubes[0] onto a cell of
 * GridCreator3.GridPos or calls ResetPosition. In both cases the followers catch up on the next
 * Update.
 */
using UnityEngine;

public class PositionChecker3 : MonoBehaviour {

	/// <summary>
	/// Set by each instance's Start, so with several instances the last one to start is the one
	/// other scripts reach through this field.
	/// </summary>
	public static PositionChecker3 myScript;

	/// <summary>
	/// Slot 0 is the anchor that gets snapped or reset; slots 1 to 3 are followers that Update
	/// places relative to it, and Start replaces them with copies.
	/// </summary>
	public GameObject[] Cubes;

	/// <summary>
	/// Each of Shape1 to Shape13 picks one layout: which followers Start clones, which material and
	/// TempShapes array it uses, the offsets Update applies and the ShapesPositions slot
	/// ResetPosition returns to. The checks are independent, so several true flags all run, in
	/// order.
	/// </summary>
	public bool Shape1;
	public bool Shape2;
	public bool Shape3;
	public bool Shape4;
	public bool Shape5;
	public bool Shape6;
	public bool Shape7;
	public bool Shape8;
	public bool Shape9;
	public bool Shape10;
	public bool Shape11;
	public bool Shape12;
	public bool Shape13;
	public bool Shape14;
	public bool Shape15;
	public bool Shape16;
	public bool Shape17;
	public bool Shape18;
	public bool Shape19;
	public bool Shape20;
	public bool Shape21;
	public bool Shape22;
	public bool Shape23;
	public bool Shape24;
	public bool Shape25;
	                          
	GameObject[] TempCubes = new GameObject[100] ; 
	/// <summary>
	/// Values of 1 to 4 make OnMouseUp test that many leading Cubes slots; any other value leaves
	/// the shape wherever it was dropped.
	/// </summary>
	public int CubeCount;

	/// <summary>
	/// Entries 0 to 3 hold the last distance computed for Cubes[0] to Cubes[3]; as fields they keep
	/// a value from an earlier release until overwritten.
	/// </summary>
	float[] Distance = new float[11];
	
	/// <summary>
	/// Mat1 to Mat13 are applied by the Shape flag with the same number.
	/// </summary>
	public Material Mat1;
	public Material Mat2;
	public Material Mat3;
	public Material Mat4;
	public Material Mat5;
	public Material Mat6;
	public Material Mat7;
	public Material Mat8;
	public Material Mat9;
	public Material Mat10;
	public Material Mat11;
	public Material Mat12;
	public Material Mat13;

	// Use this for initialization
	void Start () 
	{
		myScript = this;

		// Instantiate copies each follower at its current spot and the slot is then pointed at the
		// copy, so the coloring, registration and all later moves act on the copy rather than the
		// object the slot first held.
		if(Shape1)
		{
			Cubes[1] = Instantiate(Cubes[1],Cubes[1].transform.position,Quaternion.identity)as GameObject;
			Cubes[2] = Instantiate(Cubes[2],Cubes[2].transform.position,Quaternion.identity)as GameObject; 

			Cubes[1].renderer.material = Mat1;
			Cubes[2].renderer.material = Mat1;
			
			CreatedTempShapes.myScript.TempShapes1[0] = Cubes[1].gameObject;
			CreatedTempShapes.myScript.TempShapes1[1] = Cubes[2].gameObject;
			// The length records how many leading entries this block filled. TempShapes1 is shared
			// by Shape1, 4, 7, 10 and 13, TempShapes2 by Shape2, 5, 8 and 12, and TempShapes3 by
			// Shape3, 6, 9 and 11.
			CreatedTempShapes.myScript.TempShapes1ArrayL=2;
			print("Shape1 !!!");
		}
		if(Shape2)
		{
			Cubes[1] = Instantiate(Cubes[1],Cubes[1].transform.position,Quaternion.identity)as GameObject;
			Cubes[1].renderer.material = Mat2;
			CreatedTempShapes.myScript.TempShapes2[0] = Cubes[1].gameObject;
			CreatedTempShapes.myScript.TempShapes2ArrayL=1;
			print("Shape2 !!!");
		}
		if(Shape3)
		{
			Cubes[1] = Instantiate(Cubes[1],Cubes[1].transform.position,Quaternion.identity)as GameObject;
			Cubes[2] = Instantiate(Cubes[2],Cubes[2].transform.position,Quaternion.identity)as GameObject;
			Cubes[3] = Instantiate(Cubes[3],Cubes[3].transform.position,Quaternion.identity)as GameObject;
			Cubes[1].renderer.material = Mat3;
			Cubes[2].renderer.material = Mat3;
			Cubes[3].renderer.material = Mat3;
			
			CreatedTempShapes.myScript.TempShapes3[0] = Cubes[1].gameObject;
			CreatedTempShapes.myScript.TempShapes3[1] = Cubes[2].gameObject;
			CreatedTempShapes.myScript.TempShapes3[2] = Cubes[3].gameObject;
			CreatedTempShapes.myScript.TempShapes3ArrayL=3;
			print("Shape3 !!!");
		}
		if(Shape4)
		{
			Cubes[1] = Instantiate(Cubes[1],Cubes[1].transform.position,Quaternion.identity)as GameObject;
			Cubes[2] = Instantiate(Cubes[2],Cubes[2].transform.position,Quaternion.identity)as GameObject; 

			Cubes[1].renderer.material = Mat4;
			Cubes[2].renderer.material = Mat4;
			
			CreatedTempShapes.myScript.TempShapes1[0] = Cubes[1].gameObject;
			CreatedTempShapes.myScript.TempShapes1[1] = Cubes[2].gameObject;
			CreatedTempShapes.myScript.TempShapes1ArrayL=2;
			print("Shape4 !!!");
		}
		if(Shape5)
		{
			Cubes[1] = Instantiate(Cubes[1],Cubes[1].transform.position,Quaternion.identity)as GameObject;
		    Cubes[1].renderer.material = Mat5;
			CreatedTempShapes.myScript.TempShapes2[0] = Cubes[1].gameObject;
			CreatedTempShapes.myScript.TempShapes2ArrayL=1;
			print("Shape5 !!!");
		}
		if(Shape6)
		{
			Cubes[1] = Instantiate(Cubes[1],Cubes[1].transform.position,Quaternion.identity)as GameObject;
			Cubes[2] = Instantiate(Cubes[2],Cubes[2].transform.position,Quaternion.identity)as GameObject;
			Cubes[3] = Instantiate(Cubes[3],Cubes[3].transform.position,Quaternion.identity)as GameObject;

			Cubes[1].renderer.material = Mat6;
			Cubes[2].renderer.material = Mat6;
			Cubes[3].renderer.material = Mat6;
			
			CreatedTempShapes.myScript.TempShapes3[0] = Cubes[1].gameObject;
			CreatedTempShapes.myScript.TempShapes3[1] = Cubes[2].gameObject;
			CreatedTempShapes.myScript.TempShapes3[2] = Cubes[3].gameObject;
			CreatedTempShapes.myScript.TempShapes3ArrayL=3;
			print("Shape6 !!!");
		}
		if(Shape7)
		{
			Cubes[1] = Instantiate(Cubes[1],Cubes[1].transform.position,Quaternion.identity)as GameObject;
			Cubes[2] = Instantiate(Cubes[2],Cubes[2].transform.position,Quaternion.identity)as GameObject; 
			Cubes[1].renderer.material = Mat7;
			Cubes[2].renderer.material = Mat7;

			CreatedTempShapes.myScript.TempShapes1[0] = Cubes[1].gameObject;
			CreatedTempShapes.myScript.TempShapes1[1] = Cubes[2].gameObject;
			CreatedTempShapes.myScript.TempShapes1ArrayL=2;
			print("Shape7 !!!");
		}
		if(Shape8)
		{
			Cubes[1] = Instantiate(Cubes[1],Cubes[1].transform.position,Quaternion.identity)as GameObject;
			Cubes[2] = Instantiate(Cubes[2],Cubes[2].transform.position,Quaternion.identity)as GameObject; 
			Cubes[1].renderer.material = Mat8;
			Cubes[2].renderer.material = Mat8;
			CreatedTempShapes.myScript.TempShapes2[0] = Cubes[1].gameObject;
			CreatedTempShapes.myScript.TempShapes2[1] = Cubes[2].gameObject;
			CreatedTempShapes.myScript.TempShapes2ArrayL=2;
			print("Shape8 !!!");
		}
		if(Shape9)
		{
			Cubes[1] = Instantiate(Cubes[1],Cubes[1].transform.position,Quaternion.identity)as GameObject;
			Cubes[2] = Instantiate(Cubes[2],Cubes[2].transform.position,Quaternion.identity)as GameObject; 
			Cubes[1].renderer.material = Mat9;
			Cubes[2].renderer.material = Mat9;
			// Shape9 fills two of TempShapes3's entries, so its length is 2 rather than the 3 set
			// by Shape3, 6 and 11.
			CreatedTempShapes.myScript.TempShapes3[0] = Cubes[1].gameObject;
			CreatedTempShapes.myScript.TempShapes3[1] = Cubes[2].gameObject;
			CreatedTempShapes.myScript.TempShapes3ArrayL=2;
			print("Shape9 !!!");
		}
		if(Shape10)
		{
			Cubes[1] = Instantiate(Cubes[1],Cubes[1].transform.position,Quaternion.identity)as GameObject;
			Cubes[2] = Instantiate(Cubes[1],Cubes[1].transform.position,Quaternion.identity)as GameObject; 
			Cubes[1].renderer.material = Mat10;
			Cubes[2].renderer.material = Mat10;
			CreatedTempShapes.myScript.TempShapes1[0] = Cubes[1].gameObject;
			CreatedTempShapes.myScript.TempShapes1[1] = Cubes[2].gameObject;
			CreatedTempShapes.myScript.TempShapes1ArrayL=2;
			print("Shape10 !!!");
		}
		if(Shape11)
		{
			Cubes[1] = Instantiate(Cubes[1],Cubes[1].transform.position,Quaternion.identity)as GameObject;
			Cubes[2] = Instantiate(Cubes[2],Cubes[2].transform.position,Quaternion.identity)as GameObject;
			Cubes[3] = Instantiate(Cubes[3],Cubes[3].transform.position,Quaternion.identity)as GameObject; 
			Cubes[1].renderer.material = Mat11;
			Cubes[2].renderer.material = Mat11;
			Cubes[3].renderer.material = Mat11;
			CreatedTempShapes.myScript.TempShapes3[0] = Cubes[1].gameObject;
			CreatedTempShapes.myScript.TempShapes3[1] = Cubes[2].gameObject;
			CreatedTempShapes.myScript.TempShapes3[2] = Cubes[3].gameObject;
			CreatedTempShapes.myScript.TempShapes3ArrayL=3;
			print("Shape11 !!!");
		}
		if(Shape12)
		{
			Cubes[1] = Instantiate(Cubes[1],Cubes[1].transform.position,Quaternion.identity)as GameObject;
			Cubes[1].renderer.material = Mat12;
			CreatedTempShapes.myScript.TempShapes2[0] = Cubes[1].gameObject;
			CreatedTempShapes.myScript.TempShapes2ArrayL=1;
			print("Shape12 !!!");
		}
		if(Shape13)
		{
			Cubes[1] = Instantiate(Cubes[1],Cubes[1].transform.position,Quaternion.identity)as GameObject;
			Cubes[2] = Instantiate(Cubes[2],Cubes[2].transform.position,Quaternion.identity)as GameObject;
			Cubes[3] = Instantiate(Cubes[3],Cubes[3].transform.position,Quaternion.identity)as GameObject;
			Cubes[1].renderer.material = Mat13;
			Cubes[2].renderer.material = Mat13;
			Cubes[3].renderer.material = Mat13;
			CreatedTempShapes.myScript.TempShapes1[0] = Cubes[1].gameObject;
			CreatedTempShapes.myScript.TempShapes1[1] = Cubes[2].gameObject;
			CreatedTempShapes.myScript.TempShapes1[2] = Cubes[3].gameObject;
			CreatedTempShapes.myScript.TempShapes1ArrayL=3;
			print("Shape13 !!!");
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Offsets are whole world units from Cubes[0] and are recomputed every frame, so any move
		// of the anchor (drag, snap or reset) carries the followers. For Shape3 with Cubes[0] at
		// (2, 3, 0), the followers go to (2, 2, 0), (3, 3, 0) and (1, 3, 0).
		if(Shape1)
		{
			Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x,Cubes[0].transform.position.y-1,Cubes[0].transform.position.z); 
			Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x+1,Cubes[0].transform.position.y-1,Cubes[0].transform.position.z);
		}
		if(Shape2)
		{
			Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x,Cubes[0].transform.position.y-1,Cubes[0].transform.position.z); 
		}
		if(Shape3)
		{
			Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x,Cubes[0].transform.position.y-1,Cubes[0].transform.position.z);
			Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x+1,Cubes[0].transform.position.y,Cubes[0].transform.position.z);
			Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x-1,Cubes[0].transform.position.y,Cubes[0].transform.position.z);
		}
		if(Shape4)
		{
			Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x,Cubes[0].transform.position.y+1,Cubes[0].transform.position.z); 
			Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x,Cubes[0].transform.position.y-1,Cubes[0].transform.position.z);
		}
		if(Shape5)
		{
			Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x+1,Cubes[0].transform.position.y,Cubes[0].transform.position.z);
		}
		if(Shape6)
		{
			Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x+1,Cubes[0].transform.position.y,Cubes[0].transform.position.z);
			Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x,Cubes[0].transform.position.y-1,Cubes[0].transform.position.z);
			Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x+1,Cubes[0].transform.position.y-1,Cubes[0].transform.position.z);
		}
		if(Shape7)
		{
			Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x+1,Cubes[0].transform.position.y,Cubes[0].transform.position.z); 
			Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x,Cubes[0].transform.position.y-1,Cubes[0].transform.position.z);
		}
		if(Shape8)
		{
			// Shape8 puts its followers below-left of and directly below the anchor: an anchor at
			// (1, 2, 0) gives (0, 1, 0) and (1, 1, 0).
			Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x-1,Cubes[0].transform.position.y-1,Cubes[0].transform.position.z); 
			Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x,Cubes[0].transform.position.y-1,Cubes[0].transform.position.z);
		}
		if(Shape9)
		{
			Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x+1,Cubes[0].transform.position.y,Cubes[0].transform.position.z); 
			Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x-1,Cubes[0].transform.position.y,Cubes[0].transform.position.z);
		}
		if(Shape10)
		{
			Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x,Cubes[0].transform.position.y+1,Cubes[0].transform.position.z); 
			Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x+1,Cubes[0].transform.position.y,Cubes[0].transform.position.z);
		}
		if(Shape11)
		{
			Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x,Cubes[0].transform.position.y+1,Cubes[0].transform.position.z);
			Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x,Cubes[0].transform.position.y-1,Cubes[0].transform.position.z);
			Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x-1,Cubes[0].transform.position.y,Cubes[0].transform.position.z);
		}
		if(Shape12)
		{
			Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x,Cubes[0].transform.position.y,Cubes[0].transform.position.z); 
		}
		if(Shape13)
		{
			// Shape13 stacks two followers above the anchor and one to its right; an anchor at (0,
			// 0, 0) gives (0, 2, 0), (0, 1, 0) and (1, 0, 0).
			Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x,Cubes[0].transform.position.y+2,Cubes[0].transform.position.z);
			Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x,Cubes[0].transform.position.y+1,Cubes[0].transform.position.z);
			Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x+1,Cubes[0].transform.position.y,Cubes[0].transform.position.z);
		}
	}
	
	void CubesLoading()
	{
	}

	/// <summary>
	/// j, i, h and l are search indices kept as fields; after a search each holds the first
	/// matching grid index, or 10 when no cell among indices 1 to 9 was within 0.75.
	/// </summary>
	int j;
	int i;
	int h;
	int k;
	int l;
	/// <summary>
	/// Unity calls this when the mouse button is released over this object's collider. Each
	/// CubeCount branch runs the same steps for a different number of cubes: find a cell near every
	/// tested cube, then snap or reset.
	/// </summary>
	void OnMouseUp()
	{
		if(CubeCount==1)
		{
			j=1;
			// Linear scan of GridCreator3.GridPos indices 1 to 9 that stops at the first cell
			// within 0.75 units; slot 0 is never tested. If Cubes[0] is 0.4 from cell 3 and
			// farther from cells 1 and 2, j ends at 3.
			while(j<=9)
			{ 
				print("j" + j);
				Distance[0] =Vector3.Distance(Cubes[0].transform.position,GridCreator3.GridPos[j]);
				if(Distance[0]<=0.75f)
				{
					print("Distance :" + j);
					break;
				}
				j++;
			}
			// When the scan runs out, Distance[0] holds the distance to cell 9, which already
			// failed this test, so the leftover value cannot pass it.
			if(Distance[0]<=0.75f)
			{
				print("Near The CUBE J: " + j + " I: " + i);
				// Trigger and ShapeTrigger must both be on this same object; either flag being set
				// sends the shape back even when every cube is over a cell.
				if(!GetComponent<Trigger>().Is_Collided &&  !GetComponent<ShapeTrigger>().Is_ShapeTrigger )
				{
					// Only the anchor moves to its cell. The followers reach theirs on the next
					// Update through their fixed offsets, so the follower searches only gate the
					// snap and their indices are not used for placement.
					Cubes[0].transform.position = GridCreator3.GridPos[j];
					// The release sound plays only on a successful snap; ResetPosition is silent.
					MenuGUIScript.myScript.Sound_BlockRelease.audio.Play();
				}
				else
				{
					ResetPosition();
				}
			}
			else
			{
				// Any tested cube off the board sends the whole shape back.
				ResetPosition();
				print("Shape Repos!!!!!!!");
			}
		}
		// Same as the one-cube branch, but Cubes[1] must also be within 0.75 of some cell among 1
		// to 9; the two cubes may match different cells.
		if(CubeCount==2)
		{
			j=1;
			while(j<=9)
			{ 
				print("j" + j);
				Distance[0] =Vector3.Distance(Cubes[0].transform.position,GridCreator3.GridPos[j]);
				if(Distance[0]<=0.75f)
				{
					print("Distance :" + j);
					break;
				}
				j++;
			}

			i=1;
			while(i<=9)
			{
				Distance[1] =Vector3.Distance(Cubes[1].transform.position,GridCreator3.GridPos[i]);
				if(Distance[1]<=0.75f)
				{
					print("Distance :" + i);
					break;
				}
				i++;
			}
			if(Distance[0]<=0.75f && Distance[1]<=0.75f)
			{
				print("Near The CUBE J: " + j + " I: " + i);
				if(!GetComponent<Trigger>().Is_Collided &&  !GetComponent<ShapeTrigger>().Is_ShapeTrigger )
				{
					Cubes[0].transform.position = GridCreator3.GridPos[j];
					MenuGUIScript.myScript.Sound_BlockRelease.audio.Play();
				}
				else
				{
					ResetPosition();
				}
			}
			else
			{
				ResetPosition();
				print("Shape Repos!!!!!!!");
			}
		}
		// In the three-cube case, Cubes[0], Cubes[1] and Cubes[2] must each find a cell before the
		// snap is considered.
		if(CubeCount==3)
		{
			j=1;
			while(j<=9)
			{ 
				print("j" + j);
				Distance[0] =Vector3.Distance(Cubes[0].transform.position,GridCreator3.GridPos[j]);
				if(Distance[0]<=0.75f)
				{
					print("Distance :" + j);
					break;
				}
				j++;
			}
			
			i=1;
			while(i<=9)
			{
				Distance[1] =Vector3.Distance(Cubes[1].transform.position,GridCreator3.GridPos[i]);
				if(Distance[1]<=0.75f)
				{
					print("Distance :" + i);
					break;
				}
				i++;
			}
			h=1;
			while(h<=9)
			{
				Distance[2] =Vector3.Distance(Cubes[2].transform.position,GridCreator3.GridPos[h]);
				if(Distance[2]<=0.75f)
				{
					print("Distance :" + h);
					break;
				}
				h++;
			}
			if(Distance[0]<=0.75f && Distance[1]<=0.75f && Distance[2]<=0.75f)
			{
				print("Near The CUBE J: " + j + " I: " + i);
				if(!GetComponent<Trigger>().Is_Collided &&  !GetComponent<ShapeTrigger>().Is_ShapeTrigger )
				{
					Cubes[0].transform.position = GridCreator3.GridPos[j];
					MenuGUIScript.myScript.Sound_BlockRelease.audio.Play();
				}
				else
				{
					ResetPosition();
				}
			}
			else
			{
				ResetPosition();
				print("Shape Repos!!!!!!!");
			}
		}		
		// The four-cube case adds Cubes[3] with index l; the debug message still reports only j
		// and i.
		if(CubeCount==4)
		{
			j=1;
			while(j<=9)
			{ 
				print("j" + j);
				Distance[0] =Vector3.Distance(Cubes[0].transform.position,GridCreator3.GridPos[j]);
				if(Distance[0]<=0.75f)
				{
					print("Distance :" + j);
					break;
				}
				j++;
			}
			
			i=1;
			while(i<=9)
			{
				Distance[1] =Vector3.Distance(Cubes[1].transform.position,GridCreator3.GridPos[i]);
				if(Distance[1]<=0.75f)
				{
					print("Distance :" + i);
					break;
				}
				i++;
			}
			h=1;
			while(h<=9)
			{
				Distance[2] =Vector3.Distance(Cubes[2].transform.position,GridCreator3.GridPos[h]);
				if(Distance[2]<=0.75f)
				{
					print("Distance :" + h);
					break;
				}
				h++;
			}
			l=1;
			while(l<=9)
			{
				Distance[3] =Vector3.Distance(Cubes[3].transform.position,GridCreator3.GridPos[l]);
				if(Distance[3]<=0.75f)
				{
					print("Distance :" + l);
					break;
				}
				l++;
			}
			if(Distance[0]<=0.75f && Distance[1]<=0.75f && Distance[2]<=0.75f && Distance[3]<=0.75f)
			{
				print("Near The CUBE J: " + j + " I: " + i);
				if(!GetComponent<Trigger>().Is_Collided &&  !GetComponent<ShapeTrigger>().Is_ShapeTrigger )
				{
					Cubes[0].transform.position = GridCreator3.GridPos[j];
					MenuGUIScript.myScript.Sound_BlockRelease.audio.Play();
				}
				else
				{
					ResetPosition();
				}
			}
			else
			{
				ResetPosition();
				print("Shape Repos!!!!!!!");
			}
		}
	}

	/// <summary>
	/// Sends only the anchor back to its spawn point in LevelCalling.myScript.ShapesPositions; the
	/// followers return with it on the next Update. With several flags set, each matching block
	/// runs and the last one decides the position.
	/// </summary>
	void ResetPosition()
	{
		if(Shape1)
		{
			// Shape1, 4, 7, 10 and 12 use slot 0; Shape2, 5, 8 and 13 use slot 1; Shape3, 6, 9 and
			// 11 use slot 2.
			Cubes[0].transform.position = LevelCalling.myScript.ShapesPositions[0];
		}
		if(Shape2)
		{
			Cubes[0].transform.position = LevelCalling.myScript.ShapesPositions[1];
		}
		if(Shape3)
		{
			Cubes[0].transform.position = LevelCalling.myScript.ShapesPositions[2];
		}
		if(Shape4)
		{
			Cubes[0].transform.position = LevelCalling.myScript.ShapesPositions[0];
		}
		if(Shape5)
		{
			Cubes[0].transform.position = LevelCalling.myScript.ShapesPositions[1];
		}
		if(Shape6)
		{
			Cubes[0].transform.position = LevelCalling.myScript.ShapesPositions[2];
		}
		if(Shape7)
		{
			Cubes[0].transform.position = LevelCalling.myScript.ShapesPositions[0];
		}
		if(Shape8)
		{
			Cubes[0].transform.position = LevelCalling.myScript.ShapesPositions[1];
		}
		if(Shape9)
		{
			Cubes[0].transform.position = LevelCalling.myScript.ShapesPositions[2];
		}
		if(Shape10)
		{
			Cubes[0].transform.position = LevelCalling.myScript.ShapesPositions[0];
		}
		if(Shape11)
		{
			Cubes[0].transform.position = LevelCalling.myScript.ShapesPositions[2];
		}
		if(Shape12)
		{
			Cubes[0].transform.position = LevelCalling.myScript.ShapesPositions[0];
		}
		if(Shape13)
		{
			Cubes[0].transform.position = LevelCalling.myScript.ShapesPositions[1];
		}
	
	
	}
}
