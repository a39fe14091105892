/*
 * Builds a puzzle piece out of several cubes that follow one anchor cube, and decides on mouse
 * release whether the piece snaps onto a grid or goes back to its start point. In Start, every
 * true Shape flag clones the needed entries of Cubes from index 1 upward, records the clones and
 * their count in one of six CreatedTempShapes.myScript.TempShapes arrays, and gives them a
 * material. Update then places those cubes every frame at fixed whole-unit x/y offsets from
 * Cubes[0], so whatever moves Cubes[0] carries the whole piece. OnMouseUp looks for a
 * GridCreator5.GridPos point within 0.75 units of each of the first CubeCount cubes. If every one
 * has such a point and the Trigger and ShapeTrigger components report nothing, it moves Cubes[0]
 * onto its point; otherwise ResetPosition puts Cubes[0] back at a LevelCalling5 start position.
 * The Shape flag, CubeCount and Cubes array set in the Inspector must describe the same piece for
 * these steps to line up.
 */
using UnityEngine;

/// <summary>
/// Configured per piece. Cubes[0] is the anchor and is never cloned, and Cubes[1] to Cubes[4] are
/// the followers, so the array needs at least as many entries as the highest index a set flag
/// touches (five for a four-follower piece). The flags are tested independently rather than as a
/// single choice. With more than one true, Start runs each matching block in order and a later
/// block clones the earlier clones. The later Update block sets the final positions, and
/// ResetPosition uses the last matching start point.
/// </summary>
public class PositionChecker5 : MonoBehaviour
{
       // list of cubes game objects
        public GameObject[] Cubes;

        //shape1
    // shape1 rect
        public bool Shape1;
    // shape1 square
        public bool Shape2;
    // shape1 smallline
        public bool Shape3;
    // shape1 largeline
        public bool Shape4;
    // shape1 singledot
        public bool Shape5;
    // shape1 dot
        public bool Shape6;
    // shape1 D
        public bool Shape7;
    // shape1 wing
        public bool Shape8;
    // shape1 leftrail
        public bool Shape9;
    // shape1 cross
        public bool Shape10;
    // shape1 T
        public bool Shape11;
    // shape1 Twodots
        public bool Shape12;
    //shape1 Pole
        public bool Shape13;
    //shape1 Dots
        public bool Shape14;
    // shape1 N
        public bool Shape15;
    // shape1 step1
        public bool Shape16;
    // shape1 step2
        public bool Shape17;
    // shape1 LeftDot
        public bool Shape18;
    // shape1 hturn
        public bool Shape19;

        //shape2
    // shape2 Lshape
        public bool Shape20;
    // shape2 backs
        public bool Shape21;
    // shape2 step3
        public bool Shape22;
    // shape2 step4
        public bool Shape23;
    // shape2 big1
        public bool Shape24;
    // shape2 big2
        public bool Shape25;
    // shape2 big3
        public bool Shape26;
    // shape2 line
        public bool Shape27;
    // shape2  lugs
        public bool Shape28;
    // shape2  stand
        public bool Shape29;
    // shape2 bar1
        public bool Shape30;
    // shape2 bar2
        public bool Shape31;
   // shape2 doubledot
        public bool Shape32;
   // shape2 sphinx
        public bool Shape33;

        //count the cubes
        public int CubeCount = 0;

        /// <summary>
        /// Scratch distances from OnMouseUp, one slot per checked cube: slot 0 for Cubes[0] up to
        /// slot 4 for Cubes[4]. Each slot keeps the last distance its search computed. If a search
        /// finds no grid point, the slot holds the distance to GridPos[25], which is over 0.75, so
        /// the combined test in that branch fails. Slots for cubes beyond CubeCount are neither
        /// refreshed nor read.
        /// </summary>
        float[] Distance = new float[11];

        /// <summary>
        /// Piece colours. Start picks the material by shape number, cycling through Mat1 to Mat10:
        /// Shape n uses Mat((n − 1) mod 10 + 1), so Shape11, Shape21 and Shape31 all use Mat1 and
        /// Shape33 uses Mat3. Only the cloned follower cubes are painted; this script never changes
        /// the anchor's renderer.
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
        public Material Mat14;
        public Material Mat15;

        /// <summary>
        /// Search counters for OnMouseUp, held as fields so they keep their last value after the
        /// method returns: h for Cubes[2], i for Cubes[1], j for Cubes[0], l for Cubes[3] and m for
        /// Cubes[4]. A search that hits stops on the matching grid index; one that misses ends at
        /// 26.
        /// </summary>
        private int h;
        private int i;
        /// <summary>
        /// j is the only counter that changes the scene: after a successful check Cubes[0] is moved
        /// to GridPos[j].
        /// </summary>
        private int j;
        private int k;
        private int l;
        private int m;

        // Use this for initialization
        void Start()
        {
           

            // Each block clones the followers its piece needs, starting with Cubes[1], at their
            // own current positions with no rotation. It stores each clone back into the same
            // slot, so everything after this works on the clone instead of the object assigned in
            // the Inspector. The spawn position lasts only until the first Update, which Unity
            // runs after Start and which moves the clones next to Cubes[0]. Shape1 makes four
            // clones, registers them in TempShapes1 and paints them Mat1.
            if (Shape1)
            {

                //shape1
                //rect
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                //horizontal 2 cubes left
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                //vertical 2 cubes bottom left
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);
                //vertical 2 cubes bottom right
                Cubes[4] = (GameObject)Instantiate(Cubes[4], Cubes[4].transform.position, Quaternion.identity);

                // Shares the clones through the static CreatedTempShapes.myScript instance, so
                // TempShapes1 needs at least four slots. For every shape, the array number used
                // here (1 in this case) is one more than the ShapesPositions index that
                // ResetPosition gives the same shape (0 in this case).
                CreatedTempShapes.myScript.TempShapes1[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes1[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes1[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes1[3] = Cubes[4].gameObject;
                // Tells the shared script how many leading entries of TempShapes1 belong to this
                // piece; entries past the count are not cleared.
                CreatedTempShapes.myScript.TempShapes1ArrayL = 4;

                // Console log; Shape1 is the only block that logs when its piece is created.
                print("Shape1 !!!");
                // Cubes[1] now holds the clone, so the material goes onto the clone. Each clone is
                // painted separately because each one has its own Renderer.
                Cubes[1].GetComponent<Renderer>().material = Mat1;
                Cubes[2].GetComponent<Renderer>().material = Mat1;
                Cubes[3].GetComponent<Renderer>().material = Mat1;
                Cubes[4].GetComponent<Renderer>().material = Mat1;

            }
            // Shape2: four clones go into TempShapes2 and are painted Mat2. On release, a
            // CubeCount of 5 makes OnMouseUp check the anchor and all four followers, and a failed
            // drop sends the anchor to ShapesPositions[1].
            if (Shape2)
            {
                //square
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                //horizontal 2 cubes left
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                //vertical 2 cubes top
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);
                //vertical 2 cubes bottom
                Cubes[4] = (GameObject)Instantiate(Cubes[4], Cubes[4].transform.position, Quaternion.identity);

                // TempShapes2 is also written by the Shape7, Shape16, Shape20 and Shape25 blocks,
                // with lengths 3, 3, 2 and 1, so the array holds whichever of those pieces ran
                // last.
                CreatedTempShapes.myScript.TempShapes2[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes2[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes2[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes2[3] = Cubes[4].gameObject;
                CreatedTempShapes.myScript.TempShapes2ArrayL = 4;

                Cubes[1].GetComponent<Renderer>().material = Mat2;
                Cubes[2].GetComponent<Renderer>().material = Mat2;
                Cubes[3].GetComponent<Renderer>().material = Mat2;
                Cubes[4].GetComponent<Renderer>().material = Mat2;

            }
            // Shape3: three clones go into TempShapes3 and are painted Mat3. Together with the
            // anchor they fill a two-by-two block, and a CubeCount of 4 covers the whole block on
            // release.
            if (Shape3)
            {
                //smallline
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                //upper cube 
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                //horizontal 2 cubes  left bottom
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);
                // TempShapes3 is shared with Shape8, Shape13, Shape21, Shape23 and Shape29. The
                // last three store four entries, so the array needs four slots even though this
                // block fills only three.
                CreatedTempShapes.myScript.TempShapes3[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes3[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes3[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes3ArrayL = 3;

                Cubes[1].GetComponent<Renderer>().material = Mat3;
                Cubes[2].GetComponent<Renderer>().material = Mat3;
                Cubes[3].GetComponent<Renderer>().material = Mat3;

            }
            // Shape4: four clones go into TempShapes4 and are painted Mat4, and a CubeCount of 5
            // checks all of them. ResetPosition sends this piece to ShapesPositions[3].
            if (Shape4)
            {
                //largline
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                //upper cube
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                //vertical 2 cubes vertical bottom 
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);
                //vertical 2 cubes bottom left
                Cubes[4] = (GameObject)Instantiate(Cubes[4], Cubes[4].transform.position, Quaternion.identity);
                // TempShapes4 is reused by more blocks than any other array: Shape9, Shape17,
                // Shape22, Shape24, Shape26, Shape30, Shape31 and Shape32, each storing between
                // two and four entries.
                CreatedTempShapes.myScript.TempShapes4[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes4[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes4[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes4[3] = Cubes[4].gameObject;
                CreatedTempShapes.myScript.TempShapes4ArrayL = 4;

                Cubes[1].GetComponent<Renderer>().material = Mat4;
                Cubes[2].GetComponent<Renderer>().material = Mat4;
                Cubes[3].GetComponent<Renderer>().material = Mat4;
                Cubes[4].GetComponent<Renderer>().material = Mat4;

            }
            // Shape5: two clones go into TempShapes5 and are painted Mat5. With the anchor this
            // makes a three-cube corner, so a CubeCount of 3 covers it.
            if (Shape5)
            {
                //singledot
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                //horizontal 2 cubes  left bottom
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                // TempShapes5 is also filled by Shape10, Shape14, Shape18 and Shape27. Shape27
                // stores four entries, so four slots are needed.
                CreatedTempShapes.myScript.TempShapes5[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes5[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes5ArrayL = 2;

                Cubes[1].GetComponent<Renderer>().material = Mat5;
                Cubes[2].GetComponent<Renderer>().material = Mat5;
            }

            // Shape6: two clones go into TempShapes6 and are painted Mat6. The piece mirrors
            // Shape5's corner to the left side of the anchor, and a CubeCount of 3 covers it.
            if (Shape6)
            {
                //Dot
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                //horizontal 2 cubes  left bottom
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);

                // TempShapes6 also serves Shape11, Shape15, Shape19, Shape28 and Shape33;
                // ResetPosition uses index 5 for every shape stored here.
                CreatedTempShapes.myScript.TempShapes6[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes6[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes6ArrayL = 2;

                Cubes[1].GetComponent<Renderer>().material = Mat6;
                Cubes[2].GetComponent<Renderer>().material = Mat6;

            }
            // Shape7: three clones are stored in TempShapes2 rather than an array of their own and
            // are painted Mat7. The shared array lines up with ResetPosition index 1, the same
            // start point Shape2 uses.
            if (Shape7)
            {
                //Dshape
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                //horizontal 2 cubes  left bottom
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                //horizontal 2 cubes  left bottom
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes2[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes2[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes2[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes2ArrayL = 3;

                Cubes[1].GetComponent<Renderer>().material = Mat7;
                Cubes[2].GetComponent<Renderer>().material = Mat7;
                Cubes[3].GetComponent<Renderer>().material = Mat7;

            }
            // Shape8: three clones go into TempShapes3 and are painted Mat8. A CubeCount of 4
            // covers the piece, and a failed drop uses ShapesPositions[2].
            if (Shape8)
            {
                //Wing
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                //horizontal 2 cubes  left bottom
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                //horizontal 2 cubes  left bottom
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes3[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes3[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes3[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes3ArrayL = 3;

                Cubes[1].GetComponent<Renderer>().material = Mat8;
                Cubes[2].GetComponent<Renderer>().material = Mat8;
                Cubes[3].GetComponent<Renderer>().material = Mat8;

            }
            // Shape9: four clones go into TempShapes4 and are painted Mat9. Four is the largest
            // number of followers any piece uses, so Cubes needs five entries and a CubeCount of 5
            // checks them all.
            if (Shape9)
            {
                //leftrailshape
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                //horizontal 2 cubes  left bottom
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                //horizontal 2 cubes  left bottom
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);
                //vertical 3 cubes
                Cubes[4] = (GameObject)Instantiate(Cubes[4], Cubes[4].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes4[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes4[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes4[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes4[3] = Cubes[4].gameObject;
                CreatedTempShapes.myScript.TempShapes4ArrayL = 4;

                Cubes[1].GetComponent<Renderer>().material = Mat9;
                Cubes[2].GetComponent<Renderer>().material = Mat9;
                Cubes[3].GetComponent<Renderer>().material = Mat9;
                Cubes[4].GetComponent<Renderer>().material = Mat9;

            }
            // Shape10: two clones go into TempShapes5 and are painted Mat10. The piece is the
            // anchor plus one cube above it and one to its right, checked with a CubeCount of 3.
            if (Shape10)
            {
                //Cross
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                // 1 cube  left bottom
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes5[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes5[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes5ArrayL = 2;


                Cubes[1].GetComponent<Renderer>().material = Mat10;
                Cubes[2].GetComponent<Renderer>().material = Mat10;

            }
            // Shape11: three clones go into TempShapes6. The material cycle wraps here, so they
            // are painted Mat1 like Shape1.
            if (Shape11)
            {
                //Tshape
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                // 2 cubes  top
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                // Once Update runs, the third follower sits two units below the anchor, making a
                // vertical stem of three with one cube to the left of the top.
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes6[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes6[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes6[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes6ArrayL = 3;


                Cubes[1].GetComponent<Renderer>().material = Mat1;
                Cubes[2].GetComponent<Renderer>().material = Mat1;
                Cubes[3].GetComponent<Renderer>().material = Mat1;
            }
            // Shape12: three clones reuse TempShapes1 and are painted Mat2; this piece shares
            // ResetPosition index 0 with Shape1.
            if (Shape12)
            {
                //Twodots
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                // 2 cubes  top
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes1[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes1[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes1[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes1ArrayL = 3;

                Cubes[1].GetComponent<Renderer>().material = Mat2;
                Cubes[2].GetComponent<Renderer>().material = Mat2;
                Cubes[3].GetComponent<Renderer>().material = Mat2;

            }
            // Shape13: three clones go into TempShapes3 and are painted Mat3. The layout is
            // Shape12's, but with the extra cube above the anchor instead of below it.
            if (Shape13)
            {
                //Pole
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                // 2 cubes  top
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes3[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes3[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes3[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes3ArrayL = 3;

                Cubes[1].GetComponent<Renderer>().material = Mat3;
                Cubes[2].GetComponent<Renderer>().material = Mat3;
                Cubes[3].GetComponent<Renderer>().material = Mat3;

            }
            // Shape14: two clones go into TempShapes5 and are painted Mat4. With the anchor in the
            // middle they make a vertical line of three.
            if (Shape14)
            {
                //Dots   7
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                // 2 cubes  top
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes5[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes5[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes5ArrayL = 2;

                Cubes[1].GetComponent<Renderer>().material = Mat4;
                Cubes[2].GetComponent<Renderer>().material = Mat4;

            }
            // Shape15: three clones go into TempShapes6 and are painted Mat5. A CubeCount of 4
            // covers the vertical line of three plus the cube on its left.
            if (Shape15)
            {
                //Nshape
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes6[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes6[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes6[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes6ArrayL = 3;

                Cubes[1].GetComponent<Renderer>().material = Mat5;
                Cubes[2].GetComponent<Renderer>().material = Mat5;
                Cubes[3].GetComponent<Renderer>().material = Mat5;

            }
            // Shape16: three clones go into TempShapes2 and are painted Mat6. The anchor is the
            // bottom of a column of three, with one cube to its right.
            if (Shape16)
            {
                //Step shape
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes2[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes2[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes2[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes2ArrayL = 3;

                Cubes[1].GetComponent<Renderer>().material = Mat6;
                Cubes[2].GetComponent<Renderer>().material = Mat6;
                Cubes[3].GetComponent<Renderer>().material = Mat6;

            }
            // Shape17: three clones go into TempShapes4 and are painted Mat7. This is the mirror
            // of Shape16, with the side cube on the left.
            if (Shape17)
            {
                //step2 shape
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes4[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes4[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes4[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes4ArrayL = 3;

                Cubes[1].GetComponent<Renderer>().material = Mat7;
                Cubes[2].GetComponent<Renderer>().material = Mat7;
                Cubes[3].GetComponent<Renderer>().material = Mat7;

            }
            // Shape18: three clones go into TempShapes5 and are painted Mat8, forming a straight
            // vertical line of four with the anchor second from the top.
            if (Shape18)
            {
                //LeftDot
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes5[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes5[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes5[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes5ArrayL = 3;

                Cubes[1].GetComponent<Renderer>().material = Mat8;
                Cubes[2].GetComponent<Renderer>().material = Mat8;
                Cubes[3].GetComponent<Renderer>().material = Mat8;

            }
            // Shape19: four clones go into TempShapes6 and are painted Mat9. A CubeCount of 5
            // checks the anchor, the cube to its right and the three-cube row beneath.
            if (Shape19)
            {
                //hturn
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);
                Cubes[4] = (GameObject)Instantiate(Cubes[4], Cubes[4].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes6[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes6[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes6[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes6[3] = Cubes[4].gameObject;
                CreatedTempShapes.myScript.TempShapes6ArrayL = 4;

                Cubes[1].GetComponent<Renderer>().material = Mat9;
                Cubes[2].GetComponent<Renderer>().material = Mat9;
                Cubes[3].GetComponent<Renderer>().material = Mat9;
                Cubes[4].GetComponent<Renderer>().material = Mat9;

            }
            // Shape20: two clones go into TempShapes2 and are painted Mat10. They form a
            // horizontal line of three centred on the anchor, checked with a CubeCount of 3.
            if (Shape20)
            {
                //L shape
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes2[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes2[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes2ArrayL = 2;

                Cubes[1].GetComponent<Renderer>().material = Mat10;
                Cubes[2].GetComponent<Renderer>().material = Mat10;

            }
            // Shape21: four clones go into TempShapes3 and are painted Mat1. This four-entry store
            // is one reason TempShapes3 needs four slots.
            if (Shape21)
            {
                //backsshape
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);
                Cubes[4] = (GameObject)Instantiate(Cubes[4], Cubes[4].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes3[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes3[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes3[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes3[3] = Cubes[4].gameObject;
                CreatedTempShapes.myScript.TempShapes3ArrayL = 4;

                Cubes[1].GetComponent<Renderer>().material = Mat1;
                Cubes[2].GetComponent<Renderer>().material = Mat1;
                Cubes[3].GetComponent<Renderer>().material = Mat1;
                Cubes[4].GetComponent<Renderer>().material = Mat1;
            }
            // Shape22: four clones go into TempShapes4 and are painted Mat2. They form a
            // two-by-two block with one more cube on top of the anchor's column.
            if (Shape22)
            {
                //step3shape
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);
                Cubes[4] = (GameObject)Instantiate(Cubes[4], Cubes[4].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes4[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes4[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes4[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes4[3] = Cubes[4].gameObject;
                CreatedTempShapes.myScript.TempShapes4ArrayL = 4;

                Cubes[1].GetComponent<Renderer>().material = Mat2;
                Cubes[2].GetComponent<Renderer>().material = Mat2;
                Cubes[3].GetComponent<Renderer>().material = Mat2;
                Cubes[4].GetComponent<Renderer>().material = Mat2;

            }
            // Shape23: four clones go into TempShapes3 and are painted Mat3. They form a column of
            // four rising from the anchor, with one cube left of its base.
            if (Shape23)
            {
                //step4 shape
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);
                Cubes[4] = (GameObject)Instantiate(Cubes[4], Cubes[4].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes3[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes3[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes3[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes3[3] = Cubes[4].gameObject;
                CreatedTempShapes.myScript.TempShapes3ArrayL = 4;


                Cubes[1].GetComponent<Renderer>().material = Mat3;
                Cubes[2].GetComponent<Renderer>().material = Mat3;
                Cubes[3].GetComponent<Renderer>().material = Mat3;
                Cubes[4].GetComponent<Renderer>().material = Mat3;

            }
            // Shape24: three clones go into TempShapes4 and are painted Mat4. They form a column
            // of three centred on the anchor, with a cube to the right of the middle.
            if (Shape24)
            {
                //big1
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes4[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes4[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes4[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes4ArrayL = 3;

                Cubes[1].GetComponent<Renderer>().material = Mat4;
                Cubes[2].GetComponent<Renderer>().material = Mat4;
                Cubes[3].GetComponent<Renderer>().material = Mat4;
            }
            // Shape25: a single clone, so only TempShapes2[0] is written. It makes a two-cube
            // piece that is checked with a CubeCount of 2.
            if (Shape25)
            {
                //big2
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes2[0] = Cubes[1].gameObject;
                // Length 1 tells the shared script that only the first TempShapes2 entry belongs
                // to this piece.
                CreatedTempShapes.myScript.TempShapes2ArrayL = 1;

                Cubes[1].GetComponent<Renderer>().material = Mat5;
            }
            // Shape26: three clones go into TempShapes4 and are painted Mat6. They form a row of
            // three ending at the anchor on the right, with one cube below the anchor.
            if (Shape26)
            {
                //big3
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes4[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes4[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes4[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes4ArrayL = 3;

                Cubes[1].GetComponent<Renderer>().material = Mat6;
                Cubes[2].GetComponent<Renderer>().material = Mat6;
                Cubes[3].GetComponent<Renderer>().material = Mat6;
            }
            // Shape27: four clones go into TempShapes5 and are painted Mat7. The row extends three
            // units left of the anchor, so the piece spans four columns.
            if (Shape27)
            {
                //line 
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);
                Cubes[4] = (GameObject)Instantiate(Cubes[4], Cubes[4].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes5[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes5[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes5[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes5[3] = Cubes[4].gameObject;
                CreatedTempShapes.myScript.TempShapes5ArrayL = 4;

                Cubes[1].GetComponent<Renderer>().material = Mat7;
                Cubes[2].GetComponent<Renderer>().material = Mat7;
                Cubes[3].GetComponent<Renderer>().material = Mat7;
                Cubes[4].GetComponent<Renderer>().material = Mat7;
            }
            // Shape28: four clones go into TempShapes6 and are painted Mat8. As in Shape27 there
            // is a long row of four, but it runs right from the anchor, and the extra cube sits
            // above the anchor instead of below.
            if (Shape28)
            {
                //lugs 
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);
                Cubes[4] = (GameObject)Instantiate(Cubes[4], Cubes[4].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes6[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes6[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes6[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes6[3] = Cubes[4].gameObject;
                CreatedTempShapes.myScript.TempShapes6ArrayL = 4;

                Cubes[1].GetComponent<Renderer>().material = Mat8;
                Cubes[2].GetComponent<Renderer>().material = Mat8;
                Cubes[3].GetComponent<Renderer>().material = Mat8;
                Cubes[4].GetComponent<Renderer>().material = Mat8;
            }
            // Shape29: four clones go into TempShapes3 and are painted Mat9; Update arranges them
            // in a C shape that opens to the right.
            if (Shape29)
            {
                //stand 
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);
                Cubes[4] = (GameObject)Instantiate(Cubes[4], Cubes[4].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes3[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes3[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes3[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes3[3] = Cubes[4].gameObject;
                CreatedTempShapes.myScript.TempShapes3ArrayL = 4;

                Cubes[1].GetComponent<Renderer>().material = Mat9;
                Cubes[2].GetComponent<Renderer>().material = Mat9;
                Cubes[3].GetComponent<Renderer>().material = Mat9;
                Cubes[4].GetComponent<Renderer>().material = Mat9;
            }
            // Shape30: four clones go into TempShapes4 and are painted Mat10. They form an L whose
            // corner is the anchor, with arms two cubes up and two cubes to the left.
            if (Shape30)
            {
                //bar1 
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);
                Cubes[4] = (GameObject)Instantiate(Cubes[4], Cubes[4].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes4[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes4[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes4[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes4[3] = Cubes[4].gameObject;
                CreatedTempShapes.myScript.TempShapes4ArrayL = 4;

                Cubes[1].GetComponent<Renderer>().material = Mat10;
                Cubes[2].GetComponent<Renderer>().material = Mat10;
                Cubes[3].GetComponent<Renderer>().material = Mat10;
                Cubes[4].GetComponent<Renderer>().material = Mat10;
            }
            // Shape31: four clones go into TempShapes4 and are painted Mat1. Like every other
            // TempShapes4 piece, it resets to ShapesPositions[3].
            if (Shape31)
            {
                //bar2 
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);
                Cubes[4] = (GameObject)Instantiate(Cubes[4], Cubes[4].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes4[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes4[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes4[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes4[3] = Cubes[4].gameObject;
                CreatedTempShapes.myScript.TempShapes4ArrayL = 4;

                Cubes[1].GetComponent<Renderer>().material = Mat1;
                Cubes[2].GetComponent<Renderer>().material = Mat1;
                Cubes[3].GetComponent<Renderer>().material = Mat1;
                Cubes[4].GetComponent<Renderer>().material = Mat1;
            }
            // Shape32: two clones go into TempShapes4 and are painted Mat2. The stored length is
            // set to 2, so TempShapes4[2] and [3] are not counted as part of the piece.
            if (Shape32)
            {
                //doubledot bar3 
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes4[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes4[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes4ArrayL = 2;

                Cubes[1].GetComponent<Renderer>().material = Mat2;
                Cubes[2].GetComponent<Renderer>().material = Mat2;
            }
            // Shape33: four clones go into TempShapes6 and are painted Mat3. They form a vertical
            // line of four that hangs below the anchor, with one cube to the anchor's left.
            if (Shape33)
            {
                //shpinx 
                //horizontal 2 cubes right
                Cubes[1] = (GameObject)Instantiate(Cubes[1], Cubes[1].transform.position, Quaternion.identity);
                Cubes[2] = (GameObject)Instantiate(Cubes[2], Cubes[2].transform.position, Quaternion.identity);
                Cubes[3] = (GameObject)Instantiate(Cubes[3], Cubes[3].transform.position, Quaternion.identity);
                Cubes[4] = (GameObject)Instantiate(Cubes[4], Cubes[4].transform.position, Quaternion.identity);

                CreatedTempShapes.myScript.TempShapes6[0] = Cubes[1].gameObject;
                CreatedTempShapes.myScript.TempShapes6[1] = Cubes[2].gameObject;
                CreatedTempShapes.myScript.TempShapes6[2] = Cubes[3].gameObject;
                CreatedTempShapes.myScript.TempShapes6[3] = Cubes[4].gameObject;
                CreatedTempShapes.myScript.TempShapes6ArrayL = 4;

                Cubes[1].GetComponent<Renderer>().material = Mat3;
                Cubes[2].GetComponent<Renderer>().material = Mat3;
                Cubes[3].GetComponent<Renderer>().material = Mat3;
                Cubes[4].GetComponent<Renderer>().material = Mat3;
            }
        }
          

        // Update is called once per frame
        void Update()
        {
         
            // Unity calls this once per frame after Start. Each block overwrites the follower
            // positions with the anchor's current position plus fixed whole-unit offsets in x and
            // y, keeping the anchor's z. The piece therefore moves rigidly with Cubes[0], and
            // OnMouseUp only has to move the anchor. Shape1 offsets x by +1, +2, −1 and −2: an
            // anchor at (3, 4, 0) puts the followers at (4, 4), (5, 4), (2, 4) and (1, 4), a row
            // of five from x = 1 to 5.
            if (Shape1)
            {
                // rect square
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal right
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x + 2f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal left
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);


                // horizontal left
                Cubes[4].transform.position = new Vector3(Cubes[0].transform.position.x - 2f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);
            }
            // Offsets (+1, 0), (−1, 0), (0, +1) and (0, −1) make a plus sign with the anchor at
            // its centre. An anchor at (0, 0) gives arms at (1, 0), (−1, 0), (0, 1) and (0, −1).
            if (Shape2)
            {
               
                //square
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal left
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // vertical top
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // vertical bottom
                Cubes[4].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);

                
            }
            // Offsets (+1, 0), (0, −1) and (+1, −1) make a two-by-two block with the anchor at the
            // top left. An anchor at (2, 5) fills x = 2..3 and y = 4..5.
            if (Shape3)
            {
                
                //smallline
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal left
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);

                // vertical 
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);

            }
            // Offsets (+1, 0), (0, −1), (+1, −1) and (−1, −1). The anchor and the cube to its
            // right sit over a row of three that runs from one unit left of the anchor to one unit
            // right.
            if (Shape4)
            {
               
                //largline
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal left
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);

                // vertical bottom
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);

                // vertical bottom left
                Cubes[4].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);
            }
            // Offsets (+1, 0) and (0, −1) make a corner of three with the anchor at the bend.
            if (Shape5)
            {
                //singledot
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal left
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);
            }

            // Offsets (−1, 0) and (0, −1) make the same corner as Shape5, but with the side cube
            // on the left.
            if (Shape6)
            {
                //Dot
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal left
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);
            }
            // Offsets (+1, 0), (−1, 0) and (0, +1) make a row of three centred on the anchor with
            // one cube above the middle, a T pointing up.
            if (Shape7)
            {
                //Dshape
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal left
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                //vertical top
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);
            }
            // Offsets (−1, 0), (0, −1) and (+1, −1). The top pair runs left from the anchor and
            // the bottom pair runs right from the cube below it, a zig-zag of four.
            if (Shape8)
            {
                //Wing
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal left
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);

                // horizontal left
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);
            }
            // Offsets (+1, 0), (0, −1), (+1, −1) and (0, −2) make a two-by-two block with the
            // anchor at the top left and one more cube under its left column.
            if (Shape9)
            {
                //leftrailshape
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal left
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);

                // horizontal left
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);

                //vertical
                Cubes[4].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 2f, Cubes[0].transform.position.z);
            }
            // Offsets (0, +1) and (+1, 0) make a corner of three whose arms go up and to the
            // right.
            if (Shape10)
            {
                //Cross
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // horizontal left
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);
            }
            // Offsets (−1, 0), (0, −1) and (0, −2) make a column of three that starts at the
            // anchor and runs down, with one cube to the anchor's left.
            if (Shape11)
            {
                //Tshape
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal left
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);

                // horizontal left
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 2f, Cubes[0].transform.position.z);
            }
            // Offsets (+1, 0), (+2, 0) and (0, −1) make a row of three starting at the anchor,
            // with one cube below the anchor.
            if (Shape12)
            {
                //Twodots
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal left
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x + 2f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal left
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);
            }
            // Offsets (+1, 0), (+2, 0) and (0, +1) give the same row as Shape12, with the extra
            // cube above the anchor instead.
            if (Shape13)
            {
                //Pole
                // horizontal right

                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);
                // horizontal left
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x + 2f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);
                // horizontal left
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);
            }

            // Offsets (0, +1) and (0, −1) make a vertical line of three. An anchor at (4, 4) gives
            // cubes at y = 3, 4 and 5.
            if (Shape14)
            {
                //Dots
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // horizontal left
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);
            }
            // Offsets (0, +1), (0, −1) and (−1, 0) give Shape14's vertical line plus a cube to the
            // left of the middle.
            if (Shape15)
            {
                //Nshape
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);
            }
            // Offsets (0, +1), (0, +2) and (+1, 0) make a column rising two units above the
            // anchor, with a cube to the anchor's right.
            if (Shape16)
            {
                //Stepshape
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 2f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);
            }
            // Offsets (0, +1), (0, +2) and (−1, 0) make Shape16 mirrored, with the side cube on
            // the left.
            if (Shape17)
            {
                //step2shape
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 2f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);
            }
            // Offsets (0, +1), (0, −1) and (0, −2) make a vertical line of four, from one unit
            // above the anchor to two units below it.
            if (Shape18)
            {
                //LeftDot
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 2f, Cubes[0].transform.position.z);
            }
            // Offsets (+1, 0), (0, −1), (−1, −1) and (−2, −1). The anchor and its right neighbour
            // sit on top, over a row of three that ends directly under the anchor.
            if (Shape19)
            {
                //shape
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[4].transform.position = new Vector3(Cubes[0].transform.position.x - 2f, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);
            }
            // Offsets (+1, 0) and (−1, 0) make a horizontal line of three centred on the anchor.
            if (Shape20)
            {
                //Lshape
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);
            }
            // Offsets (−1, 0), (−1, +1), (0, +1) and (0, +2) make a two-by-two block with the
            // anchor at the bottom right and one more cube on top of the anchor's column.
            if (Shape21)
            {
                //backshape
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[4].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 2f, Cubes[0].transform.position.z);
            }
            // Offsets (+1, 0), (+1, +1), (0, +1) and (0, +2) make a two-by-two block with the
            // anchor at the bottom left and one more cube on top of the anchor's column.
            if (Shape22)
            {
                //step3shape
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[4].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 2f, Cubes[0].transform.position.z);
            }
            // Offsets (−1, 0), (0, +1), (0, +2) and (0, +3) make a column of four from the anchor
            // upward, plus one cube left of the anchor. An anchor at (1, 0) puts the column at x =
            // 1, y = 0..3, and the extra cube at (0, 0).
            if (Shape23)
            {
                //step4shape
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 2f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[4].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 3f, Cubes[0].transform.position.z);
            }
            // Offsets (+1, 0), (0, +1) and (0, −1) make a vertical line of three centred on the
            // anchor, with a cube to the right of the middle.
            if (Shape24)
            {
                //big1shape
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);
            }
            // Offset (+1, 0) places one cube to the right of the anchor, making this the only
            // two-cube piece.
            if (Shape25)
            {
                //big2shape
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);
            }
            // Offsets (−1, 0), (−2, 0) and (0, −1) make a row of three ending at the anchor, plus
            // one cube below the anchor.
            if (Shape26)
            {
                //big3shape
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal right
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x - 2f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);
            }
            // Offsets (−1, 0), (−2, 0), (0, −1) and (−3, 0) make a row of four ending at the
            // anchor, with a cube below the anchor. Cubes[4] is written last but forms the far
            // left end of the row.
            if (Shape27)
            {
                //line
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal right
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x - 2f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[4].transform.position = new Vector3(Cubes[0].transform.position.x - 3f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);
            }
            // Offsets (+1, 0), (+2, 0), (0, +1) and (+3, 0) make a row of four starting at the
            // anchor, with a cube above the anchor.
            if (Shape28)
            {
                //lugs
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal right
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x + 2f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[4].transform.position = new Vector3(Cubes[0].transform.position.x + 3f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);
            }
            // Offsets (+1, 0), (0, +1), (0, +2) and (+1, +2) make a column of three from the
            // anchor upward, with cubes to the right of its bottom and top, a C that opens to the
            // right.
            if (Shape29)
            {
                //stand
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal right
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 2f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[4].transform.position = new Vector3(Cubes[0].transform.position.x + 1f, Cubes[0].transform.position.y + 2f, Cubes[0].transform.position.z);
            }
            // Offsets (0, +1), (0, +2), (−1, 0) and (−2, 0) make an L with its corner at the
            // anchor, two cubes up and two cubes to the left.
            if (Shape30)
            {
                //bar1
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // horizontal right
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 2f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[4].transform.position = new Vector3(Cubes[0].transform.position.x - 2f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

            }
            // Offsets (−1, 0), (0, +1), (−1, +1) and (−2, +1) make a two-by-two block with the
            // anchor at the bottom right, plus one more cube that extends the top row to the left.
            if (Shape31)
            {
                //bar2
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // horizontal right
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // horizontal 
                Cubes[4].transform.position = new Vector3(Cubes[0].transform.position.x - 2f, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);
            }
            // Offsets (0, +1) and (−1, 0) make a corner of three whose arms go up and to the left.
            if (Shape32)
            {
                //doubledot bar3
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y + 1f, Cubes[0].transform.position.z);

                // horizontal right
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

            }
            // Offset (−1, 0) places one cube left of the anchor; the next lines add (0, −1), (0,
            // −2) and (0, −3), so the column is four tall with the anchor on top.
            if (Shape33)
            {
                //shpinx
                // horizontal right
                Cubes[1].transform.position = new Vector3(Cubes[0].transform.position.x - 1f, Cubes[0].transform.position.y, Cubes[0].transform.position.z);

                // These lines extend the column one unit at a time, so Cubes[4] ends three units
                // below the anchor. An anchor at (2, 3) puts the column's lower cubes at y = 2, 1
                // and 0.
                Cubes[2].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 1f, Cubes[0].transform.position.z);

                Cubes[3].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 2f, Cubes[0].transform.position.z);

                Cubes[4].transform.position = new Vector3(Cubes[0].transform.position.x, Cubes[0].transform.position.y - 3f, Cubes[0].transform.position.z);
            }
        }
        

        #region Mousedown
        /// <summary>
        /// Unity calls this when the mouse button is released after a press on this object's
        /// collider. CubeCount selects one of four branches, for pieces of two to five cubes, and
        /// each branch checks Cubes[0] through Cubes[CubeCount − 1]. The count must therefore match
        /// the piece (Shape25 needs 2, Shape1 needs 5) for every cube to be tested. For any other
        /// value, including the default 0, no branch runs and the piece stays where it was
        /// released.
        /// </summary>
        void OnMouseUp()
        {
            //for loop
            if (CubeCount == 2)
            {
                // Searches grid points 1 to 25 in index order for the first one within 0.75 units
                // of the anchor. Index 0 is never tested, and GridPos needs at least 26 entries. A
                // hit leaves j on that index; a miss ends with j = 26 and Distance[0] holding the
                // distance to GridPos[25].
                for (j = 1; j <= 25; j++) // feiManeb  25-ssac vamowmebt
                {
                    // Logs every index tried, which can be up to 25 lines per release for the
                    // anchor alone.
                    print("j" + j);
                    Distance[0] = Vector3.Distance(Cubes[0].transform.position, GridCreator5.GridPos[j]);
                    // The 0.75-unit radius is inclusive. If the anchor is within range of several
                    // points, the lowest index is kept because the loop stops at the first hit;
                    // for example, 0.5 from GridPos[3] and 0.5 from GridPos[4] gives j = 3.
                    if (Distance[0] <= 0.75f)
                    {
                        print("Distance :" + j);
                        break;
                    }
                }

                // Runs the same search for Cubes[1] with counter i. Its match only has to exist: i
                // is logged, but nothing is moved to GridPos[i].
                for (i = 1; i <= 25; i++)
                {
                    Distance[1] = Vector3.Distance(Cubes[1].transform.position, GridCreator5.GridPos[i]);
                    if (Distance[1] <= 0.75f)
                    {
                        print("Distance :" + i);
                        break;
                    }
                }



                // Every checked cube must be near some grid point, though not a particular one.
                // Update keeps the followers at whole-unit offsets from the anchor, so snapping
                // the anchor alone brings them along on the next frame. For example, an anchor 0.3
                // from GridPos[7] with Cubes[1] 0.4 from GridPos[8] passes, while Cubes[1] 0.9
                // from every point fails and the piece resets.
                if (Distance[0] <= 0.75f && Distance[1] <= 0.75f)
                {
                    // Logs only the grid indices of the anchor and the first follower.
                    print("Near The CUBE J: " + j + " I: " + i);

                    // A drop onto the grid is accepted only while both Trigger.Is_Collided and
                    // ShapeTrigger.Is_ShapeTrigger are false. Both components are read from this
                    // GameObject, so both must be attached: GetComponent returns null for a
                    // missing one, and reading its field then throws.
                    if (GetComponent<Trigger>().Is_Collided == false && GetComponent<ShapeTrigger>().Is_ShapeTrigger == false)
                    {

                        // Only the anchor moves, to the exact point its search found. j is a valid
                        // index here because the test above requires Distance[0] ≤ 0.75, which
                        // happens only when that search stopped on a hit.
                        Cubes[0].transform.position = GridCreator5.GridPos[j];


                        // The release sound plays only on a successful snap, through the static
                        // MenuGUIScript.myScript instance.
                        MenuGUIScript.myScript.Sound_BlockRelease.audio.Play();

                    }
                    else
                    {
                        // Every cube is near the grid but a trigger flag is set, so the anchor
                        // goes back to its start point instead of snapping.
                        ResetPosition();
                    }

                }
                else
                {
                    // At least one checked cube has no grid point within 0.75, as when a piece is
                    // dropped half off the grid. The anchor returns to its start point, and the
                    // followers join it on the next frame.
                    ResetPosition();
                    print("Shape Repos!!!!!!!");
                }
            }//end of cubecount2

            //cubecount3
            if (CubeCount == 3)
            {
                // Three-cube branch. It repeats the anchor search rather than sharing it with the
                // other branches, then runs one search each for Cubes[1] and Cubes[2].
                for (j = 1; j <= 25; j++) // feiManeb  25-ssac vamowmebt
                {
                    print("j" + j);
                    Distance[0] = Vector3.Distance(Cubes[0].transform.position, GridCreator5.GridPos[j]);
                    if (Distance[0] <= 0.75f)
                    {
                        print("Distance :" + j);
                        break;
                    }
                }

                for (i = 1; i <= 25; i++)
                {
                    Distance[1] = Vector3.Distance(Cubes[1].transform.position, GridCreator5.GridPos[i]);
                    if (Distance[1] <= 0.75f)
                    {
                        print("Distance :" + i);
                        break;
                    }
                }

                // Searches for Cubes[2] with counter h; the match only has to exist and is not
                // used for placement.
                for (h = 1; h <= 25; h++)
                {
                    Distance[2] = Vector3.Distance(Cubes[2].transform.position, GridCreator5.GridPos[h]);
                    if (Distance[2] <= 0.75f)
                    {
                        print("Distance :" + h);
                        break;
                    }
                }



                // All three distances must be in range. For example, if the anchor and Cubes[1]
                // are on points but Cubes[2] is 1.0 from the nearest point, the piece goes back.
                if (Distance[0] <= 0.75f && Distance[1] <= 0.75f && Distance[2] <= 0.75f)
                {
                    print("Near The CUBE J: " + j + " I: " + i);

                    if (GetComponent<Trigger>().Is_Collided == false && GetComponent<ShapeTrigger>().Is_ShapeTrigger == false)
                    {

                        // Performs the same snap as the two-cube branch: the anchor lands on
                        // GridPos[j], and its followers reach their offsets one Update later.
                        Cubes[0].transform.position = GridCreator5.GridPos[j];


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
            }//end of cubecount3

            //cubecount4
            if (CubeCount == 4)
            {
                // Four-cube branch: the anchor search runs again, then searches for Cubes[1],
                // Cubes[2] and Cubes[3].
                for (j = 1; j <= 25; j++) // feiManeb  25-ssac vamowmebt
                {
                    print("j" + j);
                    Distance[0] = Vector3.Distance(Cubes[0].transform.position, GridCreator5.GridPos[j]);
                    if (Distance[0] <= 0.75f)
                    {
                        print("Distance :" + j);
                        break;
                    }
                }

                for (i = 1; i <= 25; i++)
                {
                    Distance[1] = Vector3.Distance(Cubes[1].transform.position, GridCreator5.GridPos[i]);
                    if (Distance[1] <= 0.75f)
                    {
                        print("Distance :" + i);
                        break;
                    }
                }

                for (h = 1; h <= 25; h++)
                {
                    Distance[2] = Vector3.Distance(Cubes[2].transform.position, GridCreator5.GridPos[h]);
                    if (Distance[2] <= 0.75f)
                    {
                        print("Distance :" + h);
                        break;
                    }
                }

                // Searches for Cubes[3] with counter l; like the other follower searches, only the
                // existence of a match matters.
                for (l = 1; l <= 25; l++)
                {
                    Distance[3] = Vector3.Distance(Cubes[3].transform.position, GridCreator5.GridPos[l]);
                    if (Distance[3] <= 0.75f)
                    {
                        print("Distance :" + l);
                        break;
                    }
                }



                // Four-way test; a single cube off the grid is enough to send the piece back.
                if (Distance[0] <= 0.75f && Distance[1] <= 0.75f && Distance[2] <= 0.75f && Distance[3] <= 0.75f)
                {
                    print("Near The CUBE J: " + j + " I: " + i);

                    if (GetComponent<Trigger>().Is_Collided == false && GetComponent<ShapeTrigger>().Is_ShapeTrigger == false)
                    {

                        // Moves the anchor alone, as in the smaller branches; the three followers
                        // follow on the next frame.
                        Cubes[0].transform.position = GridCreator5.GridPos[j];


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
            }//end of cubecount4


            //cubecount5
            if (CubeCount == 5)
            {
                // Five-cube branch, used by the four-follower pieces such as Shape1, Shape2 and
                // Shape33.
                for (j = 1; j <= 25; j++) // feiManeb  25-ssac vamowmebt
                {
                    print("j" + j);
                    Distance[0] = Vector3.Distance(Cubes[0].transform.position, GridCreator5.GridPos[j]);
                    if (Distance[0] <= 0.75f)
                    {
                        print("Distance :" + j);
                        break;
                    }
                }

                for (i = 1; i <= 25; i++)
                {
                    Distance[1] = Vector3.Distance(Cubes[1].transform.position, GridCreator5.GridPos[i]);
                    if (Distance[1] <= 0.75f)
                    {
                        print("Distance :" + i);
                        break;
                    }
                }

                for (h = 1; h <= 25; h++)
                {
                    Distance[2] = Vector3.Distance(Cubes[2].transform.position, GridCreator5.GridPos[h]);
                    if (Distance[2] <= 0.75f)
                    {
                        print("Distance :" + h);
                        break;
                    }
                }

                for (l = 1; l <= 25; l++)
                {
                    Distance[3] = Vector3.Distance(Cubes[3].transform.position, GridCreator5.GridPos[l]);
                    if (Distance[3] <= 0.75f)
                    {
                        print("Distance :" + l);
                        break;
                    }
                }

                // Searches for Cubes[4] with counter m. This is the only branch that reads
                // Cubes[4], so a five-cube piece needs a CubeCount of 5 for its last cube to be
                // checked.
                for (m = 1; m <= 25; m++)
                {
                    Distance[4] = Vector3.Distance(Cubes[4].transform.position, GridCreator5.GridPos[m]);
                    if (Distance[4] <= 0.75f)
                    {
                        print("Distance :" + m);
                        break;
                    }
                }



                // All five cubes must each be within 0.75 of some grid point.
                if (Distance[0] <= 0.75f && Distance[1] <= 0.75f && Distance[2] <= 0.75f && Distance[3] <= 0.75f && Distance[4] <= 0.75f)
                {
                    print("Near The CUBE J: " + j + " I: " + i);

                    if (GetComponent<Trigger>().Is_Collided == false && GetComponent<ShapeTrigger>().Is_ShapeTrigger == false)
                    {

                        Cubes[0].transform.position = GridCreator5.GridPos[j];


                        MenuGUIScript.myScript.Sound_BlockRelease.audio.Play();
                        // Only this branch logs the two trigger flags after a snap, and both read
                        // false here because the condition above just required it.
                        print("Shape Fixed , Is_ShapeTrigger: " + GetComponent<ShapeTrigger>().Is_ShapeTrigger + " , Is_Collided :" + GetComponent<Trigger>().Is_Collided);

                    }
                    else
                    {
                        ResetPosition();
                    }

                }
                else
                {
                    // Falls back as the other branches do: the anchor returns to its start point,
                    // and the followers return on the next Update.
                    ResetPosition();
                    print("Shape Repos!!!!!!!");
                }
            }//end of cubecount5
        }
        #endregion



        /// <summary>
        /// Moves only the anchor back to this piece's start point in the static
        /// LevelCalling5.myScript.ShapesPositions; the followers return on the next Update. For
        /// every flag, the index is one less than the TempShapes array number Start used (Shape1
        /// uses TempShapes1 and index 0; Shape33 uses TempShapes6 and index 5). Indices therefore
        /// run 0 to 5, and the array needs six entries. With no flag set the anchor stays where it
        /// is; with several set it ends at the last match.
        /// </summary>
        void ResetPosition()
        {
            //Shape1 
            if (Shape1)
            {
                // Shape1 and Shape12, the TempShapes1 pieces, share start point 0.
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[0];
            }
            //Shape2 
            if (Shape2)
            {
                // Index 1 is used by the TempShapes2 pieces: Shape2, Shape7, Shape16, Shape20 and
                // Shape25.
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[1];
            }
            //Shape3 
            if (Shape3)
            {
                // Index 2 serves the TempShapes3 pieces: Shape3, Shape8, Shape13, Shape21, Shape23
                // and Shape29.
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[2];
            }
            //Shape4 
            if (Shape4)
            {
                // Index 3 is used by all nine TempShapes4 pieces: Shape4, Shape9, Shape17,
                // Shape22, Shape24, Shape26, Shape30, Shape31 and Shape32.
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[3];
            }
            //Shape5 
            if (Shape5)
            {
                // Index 4 is used by the TempShapes5 pieces: Shape5, Shape10, Shape14, Shape18 and
                // Shape27.
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[4];
            }
            //Shape6 
            if (Shape6)
            {
                // Index 5 is used by the TempShapes6 pieces: Shape6, Shape11, Shape15, Shape19,
                // Shape28 and Shape33.
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[5];
            }
            //Shape7 
            if (Shape7)
            {
                // From here on, every shape reuses one of the six start points above, chosen to
                // match the TempShapes array its Start block filled.
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[1];
            }
            //Shape8
            if (Shape8)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[2];
            }
            //Shape9
            if (Shape9)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[3];
            }
            //Shape10 
            if (Shape10)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[4];
            }
            //Shape11
            if (Shape11)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[5];
            }
            //Shape12 
            if (Shape12)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[0];
            }
            //Shape13
            if (Shape13)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[2];
            }
            //Shape14
            if (Shape14)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[4];
            }
            //Shape15
            if (Shape15)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[5];
            }
            //Shape16 
            if (Shape16)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[1];
            }
            //Shape17
            if (Shape17)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[3];
            }
            //Shape18
            if (Shape18)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[4];
            }
            //Shape19
            if (Shape19)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[5];
            }
            //Shape20 
            if (Shape20)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[1];
            }
            //Shape21
            if (Shape21)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[2];
            }
            //Shape22
            if (Shape22)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[3];
            }
            //Shape23 
            if (Shape23)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[2];
            }
            //Shape24
            if (Shape24)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[3];
            }
            //Shape25 
            if (Shape25)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[1];
            }
            //Shape26
            if (Shape26)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[3];
            }
            //Shape27
            if (Shape27)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[4];
            }
            //Shape28
            if (Shape28)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[5];
            }
            //Shape29 
            if (Shape29)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[2];
            }
            //Shape30
            if (Shape30)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[3];
            }
            //Shape31
            if (Shape31)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[3];
            }
            //Shape32 
            if (Shape32)
            {
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[3];
            }
            //Shape33
            if (Shape33)
            {
                // This is the last block, so if Shape33 is set together with another flag, this
                // start point wins.
                Cubes[0].transform.position = LevelCalling5.myScript.ShapesPositions[5];
            }

        }

}
