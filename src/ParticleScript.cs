/*
 * Turns on one of three level-complete particle objects, chosen by the selected level's tier, and
 * can turn all three off again after a delay. Start stores the instance in myScript so other
 * scripts can reach it.
 */
using UnityEngine;

public class ParticleScript : MonoBehaviour {

	public static ParticleScript myScript;
	public GameObject Particle_LevelComplete;
	public GameObject Particle_LevelComplete4;
	public GameObject Particle_LevelComplete5;

	// Use this for initialization
	void Start () {
		myScript = this;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void ParticleCreate ()
	{
		// Level counts up to 5 (zero and negatives too) use the first object, 6 to 15 the second,
		// and 16 to 25 the third. Counts above 25 show nothing.
		if(LevelSelectionGUI.myScript.SelectedlevelCount <= 5 )
		{
			Particle_LevelComplete.gameObject.SetActive (true);
		}
		if(LevelSelectionGUI.myScript.SelectedlevelCount > 5 && LevelSelectionGUI.myScript.SelectedlevelCount <= 15 )
		{
			Particle_LevelComplete4.gameObject.SetActive (true);
		}
		if(LevelSelectionGUI.myScript.SelectedlevelCount >15 && LevelSelectionGUI.myScript.SelectedlevelCount <= 25 )
		{
			Particle_LevelComplete5.gameObject.SetActive (true);
		}
	}

	public void ParticleDestroy()
	{
		// Invoke looks up PartDest by its name, so renaming that method stops the hide after two
		// seconds.
		Invoke ("PartDest",2F);
	}

	public void PartDest ()
	{
		Particle_LevelComplete.gameObject.SetActive (false);
		Particle_LevelComplete4.gameObject.SetActive (false);
		Particle_LevelComplete5.gameObject.SetActive (false);
	}
}
