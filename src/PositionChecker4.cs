/*
 * Turns one anchor cube and up to four cloned follower cubes into a draggable piece whose layout
 * is chosen by a set of inspector flags. When the mouse is released, the piece either snaps to a
 * grid point or goes back to a home position. Start clones the follower objects, colours them and
 * registers them with CreatedTempShapes. Update then rebuilds the layout every frame by placing
 * each follower at fixed whole-unit offsets from Cubes[0]. OnMouseUp tests every cube against
 * GridCreator4.GridPos and reads the Trigger and ShapeTrigger components on the same object, then
 * either snaps Cubes[0] onto a grid point or calls ResetPosition, which returns Cubes[0] to a slot
 * in LevelCalling4.myScript.ShapesPositions. Only Cubes[0] is moved directly; the followers catch
 * up on the next Update.
 */
using UnityEngine;

/// <summary>
/// Start, Update and ResetPosition each check the Shape flags one by one with separate ifs. So
/// every flag that is true runs its block, in flag order, and nothing here stops two flags from
/// being set at once.
/// </summary>
public class PositionChecker4 : MonoBehaviour
{
		/// <summary>
		/// Assigned in Start rather than Awake, so other scripts can reach this piece through it
		/// only after its Start has run. Because the field is static, with several pieces in a
		/// scene it holds whichever instance ran Start last.
		/// </summary>
		public static PositionChecker4 myScript;
		/// <summary>
		/// Cubes[0] is the anchor that the player moves and that every position is measured from.
		/// Cubes[1] onward start as the inspector objects to copy; after Start they hold the
		/// clones. Every method reads these slots by fixed index, so the array must be at least as
		/// long as the highest index the active flag touches, for example five entries for Shape22.
		/// </summary>
		public GameObject[] Cubes;
		/// <summary>
		/// Shape1 to Shape27 each select a whole layout: which followers are cloned, their material
		/// and TempShapes array in Start, their offsets in Update and their home slot in
		/// ResetPosition.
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
		public bool Shape26;
		public bool Shape27;
		/// <summary>
		/// The number of cubes, anchor included, that OnMouseUp tests against the grid. Only the
		/// values 2, 3, 4 and 5 have a branch; any other value makes a release do nothing, leaving
		/// the piece wherever it was dropped. It is set separately from the flags, so it has to
		/// match the layout. For example, it must be 4 for Shape2, which places Cubes[1] to
		/// Cubes[3] around the anchor.
		/// </summary>
		public int CubeCount;
		/// <summary>
		/// In OnMouseUp, j, i and h hold the grid indices found for Cubes[0], Cubes[1] and
		/// Cubes[2], and l holds the index for Cubes[3] and then Cubes[4]. They are fields rather
		/// than locals, so they keep their last values between releases. A search that finds
		/// nothing leaves its index at 17.
		/// </summary>
		private int h; 
		private	int i;
		private	int j;
		private int k;
		private int l;

		private GameObject[] TempCubes = new GameObject[100];
		/// <summary>
		/// Holds the distances from each cube to the last grid point tested, indexed like Cubes.
		/// OnMouseUp writes and reads only slots 0 to 4.
		/// </summary>
		private float[] Distance = new float[11]; 
		/// <summary>
		/// These are the colours given to the followers. Start cycles through them so that Shape k
		/// uses Mat((k-1) mod 10 + 1); for example, Shape13 gets Mat3 and Shape21 gets Mat1.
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

		/// <summary>
		/// Runs once before the first Update. Each true flag replaces its follower slots with fresh
		/// clones, so the piece moves its own copies rather than the objects set in the inspector.
		/// CreatedTempShapes.myScript must already be assigned, and its TempShapes arrays must be
		/// long enough, or the registration lines throw.
		/// </summary>
		void Start ()
		{
				myScript = this; 
				if (Shape1 == true) {
						// The right side reads Cubes[1] before the assignment, so the clone is
						// made from the inspector object, at that object's position and with no
						// rotation. From then on the slot holds the clone, and Update moves the
						// clone.
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						// Only the followers are recoloured; Cubes[0] keeps whatever material it
						// already had.
						Cubes [1].renderer.material = Mat1;
						Cubes [2].renderer.material = Mat1;
						// Hands the clones to CreatedTempShapes, filling TempShapes1 from index 0
						// upward. TempShapes1ArrayL is then set to the number of filled slots, 2
						// here, so that script knows how many entries are live.
						CreatedTempShapes.myScript.TempShapes1 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes1 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes1ArrayL = 2;
						print ("Shape1 !!!");
				}
				// Three followers this time, so Cubes[1] to Cubes[3] are cloned and
				// TempShapes2ArrayL becomes 3.
				if (Shape2 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [3] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat2;
						Cubes [2].renderer.material = Mat2;
						Cubes [3].renderer.material = Mat2;
						CreatedTempShapes.myScript.TempShapes2 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes2 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes2 [2] = Cubes [3].gameObject;
						CreatedTempShapes.myScript.TempShapes2ArrayL = 3;
						print ("Shape2 !!!");
				}
				if (Shape3 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat3;
						Cubes [2].renderer.material = Mat3;
						CreatedTempShapes.myScript.TempShapes3 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes3 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes3ArrayL = 2;
						print ("Shape3 !!!");
				}
				if (Shape4 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat4;
						Cubes [2].renderer.material = Mat4;
						CreatedTempShapes.myScript.TempShapes4 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes4 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes4ArrayL = 2;
						print ("Shape4 !!!");
				}
				if (Shape5 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat5;
						Cubes [2].renderer.material = Mat5;
						CreatedTempShapes.myScript.TempShapes5 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes5 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes5ArrayL = 2;
						print ("Shape5 !!!");
				}
				// From Shape6 on, the TempShapes array no longer follows the flag number. Shape6
				// writes into TempShapes1 again, replacing what an earlier true block stored
				// there, and resets its count to 3.
				if (Shape6 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [3] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat6;
						Cubes [2].renderer.material = Mat6;
						Cubes [3].renderer.material = Mat6;
						CreatedTempShapes.myScript.TempShapes1 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes1 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes1 [2] = Cubes [3].gameObject;
						CreatedTempShapes.myScript.TempShapes1ArrayL = 3;
						print ("Shape6 !!!");
				}
				if (Shape7 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [3] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat7;
						Cubes [2].renderer.material = Mat7;
						Cubes [3].renderer.material = Mat7;
						CreatedTempShapes.myScript.TempShapes2 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes2 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes2 [2] = Cubes [3].gameObject;
						CreatedTempShapes.myScript.TempShapes2ArrayL = 3;
						print ("Shape7 !!!");
				}
				if (Shape8 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [3] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat8;
						Cubes [2].renderer.material = Mat8;
						Cubes [3].renderer.material = Mat8;
						CreatedTempShapes.myScript.TempShapes3 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes3 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes3 [2] = Cubes [3].gameObject;
						CreatedTempShapes.myScript.TempShapes3ArrayL = 3;
						print ("Shape8 !!!");
				}
				if (Shape9 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [3] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat9;
						Cubes [2].renderer.material = Mat9;
						Cubes [3].renderer.material = Mat9;
						CreatedTempShapes.myScript.TempShapes4 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes4 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes4 [2] = Cubes [3].gameObject;
						CreatedTempShapes.myScript.TempShapes4ArrayL = 3;
						print ("Shape9 !!!");
				}
				// A single-follower layout: only Cubes[1] is cloned, and TempShapes5ArrayL becomes
				// 1.
				if (Shape10 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat10;
						CreatedTempShapes.myScript.TempShapes5 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes5ArrayL = 1;
						print ("Shape10 !!!");
				}
				if (Shape11 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat1;
						Cubes [2].renderer.material = Mat1;
						CreatedTempShapes.myScript.TempShapes1 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes1 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes1ArrayL = 2;
						print ("Shape11 !!!");
				}
				if (Shape12 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [3] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat2;
						Cubes [2].renderer.material = Mat2;
						Cubes [3].renderer.material = Mat2;
						CreatedTempShapes.myScript.TempShapes3 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes3 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes3 [2] = Cubes [3].gameObject;
						CreatedTempShapes.myScript.TempShapes3ArrayL = 3;
						print ("Shape12 !!!");
				}
				if (Shape13 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [3] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat3;
						Cubes [2].renderer.material = Mat3;
						Cubes [3].renderer.material = Mat3;
						CreatedTempShapes.myScript.TempShapes4 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes4 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes4 [2] = Cubes [3].gameObject;
						CreatedTempShapes.myScript.TempShapes4ArrayL = 3;
						print ("Shape13 !!!");
				}
				if (Shape14 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [3] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat4;
						Cubes [2].renderer.material = Mat4;
						Cubes [3].renderer.material = Mat4;
						CreatedTempShapes.myScript.TempShapes2 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes2 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes2 [2] = Cubes [3].gameObject;
						CreatedTempShapes.myScript.TempShapes2ArrayL = 3;
						print ("Shape13 !!!");
				}
				if (Shape15 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [3] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat5;
						Cubes [2].renderer.material = Mat5;
						Cubes [3].renderer.material = Mat5;
						CreatedTempShapes.myScript.TempShapes5 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes5 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes5 [2] = Cubes [3].gameObject;
						CreatedTempShapes.myScript.TempShapes5ArrayL = 3;
						print ("Shape14 !!!");
				}
				if (Shape16 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [3] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat6;
						Cubes [2].renderer.material = Mat6;
						Cubes [3].renderer.material = Mat6;
						CreatedTempShapes.myScript.TempShapes2 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes2 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes2 [2] = Cubes [3].gameObject;
						CreatedTempShapes.myScript.TempShapes2ArrayL = 3;
						print ("Shape16 !!!");
				}
				// Another single-follower layout, registered in TempShapes4 with a count of 1 and
				// coloured with Mat7.
				if (Shape17 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat7;
						CreatedTempShapes.myScript.TempShapes4 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes4ArrayL = 1;
						print ("Shape17 !!!");
				}
				if (Shape18 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat8;
						CreatedTempShapes.myScript.TempShapes3 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes3ArrayL = 1;
						print ("Shape18 !!!");
				}
				if (Shape19 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [3] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat9;
						Cubes [2].renderer.material = Mat9;
						Cubes [3].renderer.material = Mat9;
						CreatedTempShapes.myScript.TempShapes5 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes5 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes5 [2] = Cubes [3].gameObject;
						CreatedTempShapes.myScript.TempShapes5ArrayL = 3;
						print ("Shape19 !!!");
				}
				if (Shape20 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [3] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat10;
						Cubes [2].renderer.material = Mat10;
						Cubes [3].renderer.material = Mat10;
						CreatedTempShapes.myScript.TempShapes4 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes4 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes4 [2] = Cubes [3].gameObject;
						CreatedTempShapes.myScript.TempShapes4ArrayL = 3;
						print ("Shape20 !!!");
				}
				if (Shape21 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [3] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat1;
						Cubes [2].renderer.material = Mat1;
						Cubes [3].renderer.material = Mat1;
						CreatedTempShapes.myScript.TempShapes2 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes2 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes2 [2] = Cubes [3].gameObject;
						CreatedTempShapes.myScript.TempShapes2ArrayL = 3;
						print ("Shape21 !!!");
				}
				// The only layout with four followers. It fills TempShapes1[0] to TempShapes1[3]
				// and needs a fifth Cubes slot. Cubes[4] is made by cloning the object that
				// Cubes[3] holds at that point, which is the clone created on the line above.
				if (Shape22 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [3] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [4] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat2;
						Cubes [2].renderer.material = Mat2;
						Cubes [3].renderer.material = Mat2;
						Cubes [4].renderer.material = Mat2;
						CreatedTempShapes.myScript.TempShapes1 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes1 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes1 [2] = Cubes [3].gameObject;
						CreatedTempShapes.myScript.TempShapes1 [3] = Cubes [4].gameObject;
						CreatedTempShapes.myScript.TempShapes1ArrayL = 4;
						print ("Shape22 !!!");
				}
				if (Shape23 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat3;
						Cubes [2].renderer.material = Mat3;
						CreatedTempShapes.myScript.TempShapes3 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes3 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes3ArrayL = 2;
						print ("Shape23 !!!");
				}
				if (Shape24 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [3] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat4;
						Cubes [2].renderer.material = Mat4;
						Cubes [3].renderer.material = Mat4;
						CreatedTempShapes.myScript.TempShapes4 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes4 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes4 [2] = Cubes [3].gameObject;
						CreatedTempShapes.myScript.TempShapes4ArrayL = 3;
						print ("Shape23 !!!");
				}
				if (Shape25 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [3] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat5;
						Cubes [2].renderer.material = Mat5;
						Cubes [3].renderer.material = Mat5;
						CreatedTempShapes.myScript.TempShapes2 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes2 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes2 [2] = Cubes [3].gameObject;
						CreatedTempShapes.myScript.TempShapes2ArrayL = 3;
						print ("Shape25 !!!");
				}
				if (Shape26 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [3] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat6;
						Cubes [2].renderer.material = Mat6;
						Cubes [3].renderer.material = Mat6;
						CreatedTempShapes.myScript.TempShapes3 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes3 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes3 [2] = Cubes [3].gameObject;
						CreatedTempShapes.myScript.TempShapes3ArrayL = 3;
						print ("Shape26 !!!");
				}
				if (Shape27 == true) {
						Cubes [1] = Instantiate (Cubes [1], Cubes [1].transform.position, Quaternion.identity) as GameObject;
						Cubes [2] = Instantiate (Cubes [2], Cubes [2].transform.position, Quaternion.identity) as GameObject;
						Cubes [3] = Instantiate (Cubes [3], Cubes [3].transform.position, Quaternion.identity) as GameObject;
						Cubes [1].renderer.material = Mat7;
						Cubes [2].renderer.material = Mat7;
						Cubes [3].renderer.material = Mat7;
						CreatedTempShapes.myScript.TempShapes4 [0] = Cubes [1].gameObject;
						CreatedTempShapes.myScript.TempShapes4 [1] = Cubes [2].gameObject;
						CreatedTempShapes.myScript.TempShapes4 [2] = Cubes [3].gameObject;
						CreatedTempShapes.myScript.TempShapes4ArrayL = 3;
						print ("Shape27 !!!");
				}
		}

		/// <summary>
		/// Runs every frame and recomputes each follower's position from Cubes[0], so dragging the
		/// anchor or snapping it to the grid carries the whole piece. All offsets are whole units
		/// in x and y, and z is copied from the anchor. Followers are never rotated, so the layouts
		/// differ only through these offset tables.
		/// </summary>
		void Update ()
		{
				if (Shape1 == true) {
						// Example: with the anchor at (3, 2, 0), Cubes[1] goes to (3, 1, 0) and
						// Cubes[2] goes to (4, 2, 0), making an L of three cells.
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y - 1f, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x + 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
				}
				if (Shape2 == true) {
						// A 2x2 square: right of the anchor, diagonally below-right, and directly
						// below.
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x + 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x + 1f, Cubes [0].transform.position.y - 1f, Cubes [0].transform.position.z);
						Cubes [3].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y - 1f, Cubes [0].transform.position.z);
				}
				if (Shape3 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y - 1f, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x - 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
				}
				if (Shape4 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y + 1f, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x + 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
				}
				if (Shape5 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y + 1f, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x - 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
				}
				if (Shape6 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x + 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x - 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [3].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y - 1f, Cubes [0].transform.position.z);
				} 
				if (Shape7 == true) {
						// A straight line of four along x, using offsets -1, +1 and +2 from the
						// anchor.
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x - 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x + 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [3].transform.position = new Vector3 (Cubes [0].transform.position.x + 2f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
				} 
				if (Shape8 == true) {
						// A vertical bar two cells above the anchor, with one cell to the right of
						// the anchor at its base.
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y + 1f, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y + 2f, Cubes [0].transform.position.z);
						Cubes [3].transform.position = new Vector3 (Cubes [0].transform.position.x + 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
				} 
				if (Shape9 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x - 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y + 1f, Cubes [0].transform.position.z);
						Cubes [3].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y + 2f, Cubes [0].transform.position.z);
				}
				if (Shape10 == true) {
						// With a zero offset, the single follower sits exactly on the anchor, so
						// this layout covers one cell.
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
				}
				
				if (Shape11 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y + 1f, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y - 1f, Cubes [0].transform.position.z);
				} 
				if (Shape12 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x - 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x - 2f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [3].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y - 1f, Cubes [0].transform.position.z);
				} 
				if (Shape13 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x - 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x - 2f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [3].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y + 1f, Cubes [0].transform.position.z);
				} 
				if (Shape14 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y + 1f, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y - 1f, Cubes [0].transform.position.z);
						Cubes [3].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y - 2f, Cubes [0].transform.position.z);
				} 
				if (Shape15 == true) { 
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y + 1f, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y - 1f, Cubes [0].transform.position.z);
						Cubes [3].transform.position = new Vector3 (Cubes [0].transform.position.x - 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
				} 
				if (Shape16 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x - 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x + 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [3].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y + 1f, Cubes [0].transform.position.z);
				} 
				if (Shape17 == true) {
						// A vertical pair: the one follower sits directly below the anchor.
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y - 1f, Cubes [0].transform.position.z);
				}
				
				
				if (Shape18 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x + 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
				}
				
				if (Shape19 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y - 1f, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x + 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [3].transform.position = new Vector3 (Cubes [0].transform.position.x + 2f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
				} 
				if (Shape20 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y + 1f, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x + 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [3].transform.position = new Vector3 (Cubes [0].transform.position.x + 2f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
				} 
				if (Shape21 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x - 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y - 1f, Cubes [0].transform.position.z);
						Cubes [3].transform.position = new Vector3 (Cubes [0].transform.position.x + 1f, Cubes [0].transform.position.y - 1f, Cubes [0].transform.position.z);
				}
				// A plus shape: followers above, right, left and below the anchor, using all of
				// Cubes[1] to Cubes[4].
				if (Shape22 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y + 1f, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x + 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [3].transform.position = new Vector3 (Cubes [0].transform.position.x - 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [4].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y - 1f, Cubes [0].transform.position.z);
				}
				if (Shape23 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x - 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x + 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
				} 
				if (Shape24 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x - 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y - 1f, Cubes [0].transform.position.z);
						Cubes [3].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y - 2f, Cubes [0].transform.position.z);
				} 
				if (Shape25 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y + 1f, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x + 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [3].transform.position = new Vector3 (Cubes [0].transform.position.x + 1f, Cubes [0].transform.position.y - 1f, Cubes [0].transform.position.z);
				}
				if (Shape26 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y - 1f, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x - 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [3].transform.position = new Vector3 (Cubes [0].transform.position.x - 2f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
				}
				// A T shape: one cell above the anchor and one on each side of it.
				if (Shape27 == true) {
						Cubes [1].transform.position = new Vector3 (Cubes [0].transform.position.x, Cubes [0].transform.position.y + 1f, Cubes [0].transform.position.z);
						Cubes [2].transform.position = new Vector3 (Cubes [0].transform.position.x - 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
						Cubes [3].transform.position = new Vector3 (Cubes [0].transform.position.x + 1f, Cubes [0].transform.position.y, Cubes [0].transform.position.z);
				}
		}

		/// <summary>
		/// Unity calls this when the mouse button is released after being pressed over this
		/// object's collider. Each CubeCount branch runs the same steps. First, for each cube, it
		/// finds the first of GridPos[1] to GridPos[16] within 0.75 units. It accepts the drop only
		/// if every cube found such a point and neither trigger component reports contact.
		/// GridPos[0] is never tested, and GridPos must have at least 17 entries.
		/// </summary>
		void OnMouseUp ()
		{

				// The two-cube case: the anchor plus Cubes[1].
				if (CubeCount == 2) {
						j = 1;
						// A linear scan that stops at the first match and leaves j on that grid
						// index. If nothing is in range, j ends at 17 and Distance[0] keeps the
						// distance to GridPos[16]. That distance is above 0.75, so the combined
						// test below fails.
						while (j<=16) {
								print ("j" + j);
								Distance [0] = Vector3.Distance (Cubes [0].transform.position, GridCreator4.GridPos [j]);
								// 0.75 is the capture radius. For example, a cube 0.5 units off a
								// grid point in both x and y is about 0.707 away and is captured.
								// At 0.6 off in both, it is about 0.849 away and is not.
								if (Distance [0] <= 0.75f) {
										print ("Distance :" + j);
										break;
								}
								j++;
						}
						i = 1;
						// Cubes[1] is scanned only to learn whether it lies over some grid point.
						// Its index i is printed but never used to move anything.
						while (i<=16) {
								Distance [1] = Vector3.Distance (Cubes [1].transform.position, GridCreator4.GridPos [i]);
								if (Distance [1] <= 0.75f) {
										print ("Distance :" + i);
										break;
								}
								i++;
						}



						// Every tested cube must be over a grid point. A single cube hanging
						// outside the sixteen points sends the whole piece home.
						if (Distance [0] <= 0.75f && Distance [1] <= 0.75f) {

								print ("Near The CUBE J: " + j + " I: " + i);

								// Both components are looked up on this game object at each
								// release, and their flags decide whether the landing spot is
								// blocked. If either component is missing, GetComponent returns
								// null and this line throws.
								if (GetComponent<Trigger> ().Is_Collided == false && GetComponent<ShapeTrigger> ().Is_ShapeTrigger == false) {
										// Snapping only the anchor is enough here, because Update
										// places the followers relative to it on the next frame.
										Cubes [0].transform.position = GridCreator4.GridPos [j];
										// Plays the release sound through the MenuGUIScript
										// singleton, and only on a successful snap.
										MenuGUIScript.myScript.Sound_BlockRelease.audio.Play ();
								} else {
										// A blocked drop: the piece returns to its home slot
										// instead of snapping, even though every cube was over the
										// grid.
										ResetPosition ();
								}
						} else {
								ResetPosition (); 
								print ("Shape Repos!!!!!!!");
						}


				}

				// The three-cube case adds Cubes[2], scanned with index h. Otherwise it follows
				// the same steps and outcome rules as the two-cube branch.
				if (CubeCount == 3) {


						j = 1;
						while (j<=16) {
								print ("j" + j);
								Distance [0] = Vector3.Distance (Cubes [0].transform.position, GridCreator4.GridPos [j]);
								if (Distance [0] <= 0.75f) {
										print ("Distance :" + j);
										break;
								}
								j++;
						}
						i = 1;
						while (i<=16) {
								Distance [1] = Vector3.Distance (Cubes [1].transform.position, GridCreator4.GridPos [i]);
								if (Distance [1] <= 0.75f) {
										print ("Distance :" + i);
										break;
								}
								i++;
						}
						// Same first-match scan for Cubes[2]. If it fails, h is left at 17 and
						// Distance[2] exceeds 0.75.
						h = 1;
						while (h<=16) {
								Distance [2] = Vector3.Distance (Cubes [2].transform.position, GridCreator4.GridPos [h]);
								if (Distance [2] <= 0.75f) {
										print ("Distance :" + h);
										break;
								}
								h++;
						}


						if (Distance [0] <= 0.75f && Distance [1] <= 0.75f && Distance [2] <= 0.75f) {

								print ("Near The CUBE J: " + j + " I: " + i);

								if (GetComponent<Trigger> ().Is_Collided == false && GetComponent<ShapeTrigger> ().Is_ShapeTrigger == false) {
										Cubes [0].transform.position = GridCreator4.GridPos [j];
										MenuGUIScript.myScript.Sound_BlockRelease.audio.Play ();
								} else {
										ResetPosition ();
								}
						} else {
								ResetPosition (); 
								print ("Shape Repos!!!!!!!");
						}
				}

				// The four-cube case adds Cubes[3], scanned with index l.
				if (CubeCount == 4) {
						j = 1;
						while (j<=16) {
								print ("j" + j);
								Distance [0] = Vector3.Distance (Cubes [0].transform.position, GridCreator4.GridPos [j]);
								if (Distance [0] <= 0.75f) {
										print ("Distance :" + j);
										break;
								}
								j++;
						}
						i = 1;
						while (i<=16) {
								Distance [1] = Vector3.Distance (Cubes [1].transform.position, GridCreator4.GridPos [i]);
								if (Distance [1] <= 0.75f) {
										print ("Distance :" + i);
										break;
								}
								i++;
						}
						h = 1;
						while (h<=16) {
								Distance [2] = Vector3.Distance (Cubes [2].transform.position, GridCreator4.GridPos [h]);
								if (Distance [2] <= 0.75f) {
										print ("Distance :" + h);
										break;
								}
								h++;
						}
						l = 1;
						while (l<=16) {
								Distance [3] = Vector3.Distance (Cubes [3].transform.position, GridCreator4.GridPos [l]);
								if (Distance [3] <= 0.75f) {
										print ("Distance :" + h);
										break;
								}
								l++;

						}	

						// Only j is used to move anything. The indices i, h and l serve only to
						// show that their cubes reached some grid point.
						if (Distance [0] <= 0.75f && Distance [1] <= 0.75f && Distance [2] <= 0.75f && Distance [3] <= 0.75f) {

								print ("Near The CUBE J: " + j + " I: " + i);

								if (GetComponent<Trigger> ().Is_Collided == false && GetComponent<ShapeTrigger> ().Is_ShapeTrigger == false) {
										Cubes [0].transform.position = GridCreator4.GridPos [j];
										MenuGUIScript.myScript.Sound_BlockRelease.audio.Play ();
								} else {
										ResetPosition ();
								}
						} else {
								ResetPosition (); 
								print ("Shape Repos!!!!!!!");
						}
				}



				// The five-cube case, needed for the four-follower layout.
				if (CubeCount == 5) {
						j = 1;
						while (j<=16) {
								print ("j" + j);
								Distance [0] = Vector3.Distance (Cubes [0].transform.position, GridCreator4.GridPos [j]);
								if (Distance [0] <= 0.75f) {
										print ("Distance :" + j);
										break;
								}
								j++;
						}
						i = 1;
						while (i<=16) {
								Distance [1] = Vector3.Distance (Cubes [1].transform.position, GridCreator4.GridPos [i]);
								if (Distance [1] <= 0.75f) {
										print ("Distance :" + i);
										break;
								}
								i++;
						}
						h = 1;
						while (h<=16) {
								Distance [2] = Vector3.Distance (Cubes [2].transform.position, GridCreator4.GridPos [h]);
								if (Distance [2] <= 0.75f) {
										print ("Distance :" + h);
										break;
								}
								h++;
						}
						l = 1;
						while (l<=16) {
								Distance [3] = Vector3.Distance (Cubes [3].transform.position, GridCreator4.GridPos [l]);
								if (Distance [3] <= 0.75f) {
										print ("Distance :" + h);
										break;
								}
								l++;

						}	
						// l is reset to 1 and reused for Cubes[4], so after this branch it holds
						// the result for Cubes[4], not Cubes[3].
						l = 1;
						while (l<=16) {
								Distance [4] = Vector3.Distance (Cubes [4].transform.position, GridCreator4.GridPos [l]);
								if (Distance [4] <= 0.75f) {
										print ("Distance :" + h);
										break;
								}
								l++;

						}	

						// All five distances must be within the radius; Distance[0] to Distance[4]
						// were each written by the scans above during this same release.
						if (Distance [0] <= 0.75f && Distance [1] <= 0.75f && Distance [2] <= 0.75f && Distance [3] <= 0.75f && Distance [4] <= 0.75f) {

								print ("Near The CUBE J: " + j + " I: " + i);

								if (GetComponent<Trigger> ().Is_Collided == false && GetComponent<ShapeTrigger> ().Is_ShapeTrigger == false) {
										// Cubes[0] goes to the grid point found for it, and the
										// four followers are placed around it by the next Update.
										Cubes [0].transform.position = GridCreator4.GridPos [j];
										MenuGUIScript.myScript.Sound_BlockRelease.audio.Play ();
								} else {
										ResetPosition ();
								}
						} else {
								ResetPosition (); 
								print ("Shape Repos!!!!!!!");
						}
				}




		}

		/// <summary>
		/// Moves Cubes[0] back to one of five home positions in
		/// LevelCalling4.myScript.ShapesPositions, chosen by the active flag; the followers follow
		/// on the next Update. For most flags, the slot number is one less than the number of the
		/// TempShapes array that flag filled in Start; for example, Shape8 uses TempShapes3 and
		/// slot 2. LevelCalling4.myScript must be assigned, and ShapesPositions needs at least five
		/// entries.
		/// </summary>
		void ResetPosition ()
		{
				// Slot 0 is shared by Shape1, Shape6, Shape11, Shape15 and Shape22.
				if (Shape1 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [0];
				}
				// Slot 1 is shared by Shape2, Shape7, Shape14, Shape16, Shape21 and Shape25.
				if (Shape2 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [1];
				}
				if (Shape3 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [2];
				}
				// Slot 3 is the most used, serving Shape4, Shape9, Shape13, Shape17, Shape20,
				// Shape24 and Shape27.
				if (Shape4 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [3];
				}
				if (Shape5 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [4];
				}
				if (Shape6 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [0];
				}
				if (Shape7 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [1];
				}
				if (Shape8 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [2];
				}
				if (Shape9 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [3];
				}
				// Slot 4 serves only Shape5, Shape10 and Shape19.
				if (Shape10 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [4];
				}
				if (Shape11 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [0];
				}
				if (Shape12 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [2];
				}
				if (Shape13 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [3];
				}
				if (Shape14 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [1];
				}
				if (Shape15 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [0];
				}
				if (Shape16 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [1];
				}
				if (Shape17 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [3];
				}
				if (Shape18 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [2];
				}
				if (Shape19 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [4];
				}
				if (Shape20 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [3];
				}
				if (Shape21 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [1];
				}
				if (Shape22 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [0];
				}
				if (Shape23 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [2];
				}
				if (Shape24 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [3];
				}
				if (Shape25 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [1];
				}
				if (Shape26 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [2];
				}
				if (Shape27 == true) {
						Cubes [0].transform.position = LevelCalling4.myScript.ShapesPositions [3];
				}
		}
}
