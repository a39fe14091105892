/*
 * Keeps six groups of up to 100 spawned shape objects and tears a chosen group down on request.
 * Start publishes the instance through the static myScript, so other scripts can reach the delete
 * methods only after Start has run. Each of the six delete methods destroys the first N entries of
 * its own array, where N is the matching count field. It then destroys one trigger object owned by
 * LevelSelectionGUI, chosen by the selected level number. The caller must fill the counts and
 * arrays before calling a delete.
 */
using UnityEngine;

public class CreatedTempShapes : MonoBehaviour 
{
	/// <summary>
	/// Null until Start runs; callers reach the delete methods through it.
	/// </summary>
	public static CreatedTempShapes myScript;
	/// <summary>
	/// Number of leading TempShapes1 slots in use. The delete loop walks exactly this many, so the
	/// count must stay within the array's length and each of those slots must hold an object. The
	/// other five counts do the same for their own arrays.
	/// </summary>
	public int TempShapes1ArrayL;
	public int TempShapes2ArrayL;
	public int TempShapes3ArrayL;
	public int TempShapes4ArrayL;
	public int TempShapes5ArrayL;
	public int TempShapes6ArrayL;

	
	/// <summary>
	/// Created with 100 slots. A count larger than the array's length makes the delete loop index
	/// past its end.
	/// </summary>
	public GameObject[] TempShapes1 = new GameObject[100];
	public GameObject[] TempShapes2 = new GameObject[100];
	public GameObject[] TempShapes3 = new GameObject[100];
	public GameObject[] TempShapes4 = new GameObject[100];
	public GameObject[] TempShapes5 = new GameObject[100];
	public GameObject[] TempShapes6 = new GameObject[100];


	void Start()
	{
		myScript = this;
	}
	void Update () 
	{

	}

	public void TempShapes1Delete()
	{
		// Destroy only marks the object for removal at the end of the frame, so the slots still
		// hold references afterwards. Neither the array nor the count is cleared here.
		for (int i = 0; i < TempShapes1ArrayL; i++) 
		{
			Destroy(TempShapes1[i].gameObject);
			print ("Deleting111");
		}
		// The three level ranges do not overlap, so at most one trigger is destroyed. Level 10
		// fails the first test and passes the second, which removes tempColTrigger4. A level above
		// 25 removes none.
		if (LevelSelectionGUI.myScript.SelectedlevelCount <= 5) {
			Destroy (LevelSelectionGUI.myScript.tempColTrigger3.gameObject);
		}
		if (LevelSelectionGUI.myScript.SelectedlevelCount > 5 && LevelSelectionGUI.myScript.SelectedlevelCount <= 15) {
			Destroy (LevelSelectionGUI.myScript.tempColTrigger4.gameObject);
		}
		if (LevelSelectionGUI.myScript.SelectedlevelCount > 15 && LevelSelectionGUI.myScript.SelectedlevelCount <= 25) {
			Destroy (LevelSelectionGUI.myScript.tempColTrigger5.gameObject);
		}
	}

	/// <summary>
	/// Same steps as TempShapes1Delete, applied to the second group and its count.
	/// </summary>
	public void TempShapes2Delete()
	{
		for (int i = 0; i < TempShapes2ArrayL; i++) 
		{
			Destroy(TempShapes2[i].gameObject);
			print ("Deleting222");
		}
		if (LevelSelectionGUI.myScript.SelectedlevelCount <= 5) {
			Destroy (LevelSelectionGUI.myScript.tempColTrigger3.gameObject);
		}
		if (LevelSelectionGUI.myScript.SelectedlevelCount > 5 && LevelSelectionGUI.myScript.SelectedlevelCount <= 15) {
			Destroy (LevelSelectionGUI.myScript.tempColTrigger4.gameObject);
		}
		if (LevelSelectionGUI.myScript.SelectedlevelCount > 15 && LevelSelectionGUI.myScript.SelectedlevelCount <= 25) {
			Destroy (LevelSelectionGUI.myScript.tempColTrigger5.gameObject);
		}
	}

	public void TempShapes3Delete()
	{
		for (int i = 0; i < TempShapes3ArrayL; i++) 
		{
			Destroy(TempShapes3[i].gameObject);
			print ("Deleting333");
		}
		if (LevelSelectionGUI.myScript.SelectedlevelCount <= 5) 
		{
			Destroy (LevelSelectionGUI.myScript.tempColTrigger3.gameObject);
		}
		if (LevelSelectionGUI.myScript.SelectedlevelCount > 5 && LevelSelectionGUI.myScript.SelectedlevelCount <= 15) 
		{
			Destroy (LevelSelectionGUI.myScript.tempColTrigger4.gameObject);
		}
		if (LevelSelectionGUI.myScript.SelectedlevelCount > 15 && LevelSelectionGUI.myScript.SelectedlevelCount <= 25) 
		{
			Destroy (LevelSelectionGUI.myScript.tempColTrigger5.gameObject);
		}
	}

	public void TempShapes4Delete()
	{
		for (int i = 0; i < TempShapes4ArrayL; i++) 
		{
			Destroy(TempShapes4[i].gameObject);
			print ("Deleting444");
		}
		if (LevelSelectionGUI.myScript.SelectedlevelCount <= 5) {
			Destroy (LevelSelectionGUI.myScript.tempColTrigger3.gameObject);
		}
		if (LevelSelectionGUI.myScript.SelectedlevelCount > 5 && LevelSelectionGUI.myScript.SelectedlevelCount <= 15) {
			Destroy (LevelSelectionGUI.myScript.tempColTrigger4.gameObject);
		}
		if (LevelSelectionGUI.myScript.SelectedlevelCount > 15 && LevelSelectionGUI.myScript.SelectedlevelCount <= 25) {
			Destroy (LevelSelectionGUI.myScript.tempColTrigger5.gameObject);
		}
	}

	public void TempShapes5Delete()
	{
		for (int i = 0; i < TempShapes5ArrayL; i++) 
		{
			Destroy(TempShapes5[i].gameObject);
			print ("Deleting555");
		}
		if (LevelSelectionGUI.myScript.SelectedlevelCount <= 5) {
			Destroy (LevelSelectionGUI.myScript.tempColTrigger3.gameObject);
		}
		if (LevelSelectionGUI.myScript.SelectedlevelCount > 5 && LevelSelectionGUI.myScript.SelectedlevelCount <= 15) {
			Destroy (LevelSelectionGUI.myScript.tempColTrigger4.gameObject);
		}
		if (LevelSelectionGUI.myScript.SelectedlevelCount > 15 && LevelSelectionGUI.myScript.SelectedlevelCount <= 25) {
			Destroy (LevelSelectionGUI.myScript.tempColTrigger5.gameObject);
		}
	}
	public void TempShapes6Delete()
	{
		for (int i = 0; i < TempShapes6ArrayL; i++) 
		{
			Destroy(TempShapes6[i].gameObject);
			print ("Deleting666");
		}
		if (LevelSelectionGUI.myScript.SelectedlevelCount <= 5) {
			Destroy (LevelSelectionGUI.myScript.tempColTrigger3.gameObject);
		}
		if (LevelSelectionGUI.myScript.SelectedlevelCount > 5 && LevelSelectionGUI.myScript.SelectedlevelCount <= 15) {
			Destroy (LevelSelectionGUI.myScript.tempColTrigger4.gameObject);
		}
		if (LevelSelectionGUI.myScript.SelectedlevelCount > 15 && LevelSelectionGUI.myScript.SelectedlevelCount <= 25) {
			Destroy (LevelSelectionGUI.myScript.tempColTrigger5.gameObject);
		}
	}
}
