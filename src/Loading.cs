using UnityEngine;

/// <summary>
/// Waits until scene 3 is fully streamed, then resets timeScale before loading it.
/// </summary>
public class Loading : MonoBehaviour {
	public Loading(System.UIntPtr ptr) : base(ptr) { }
	
	
	// Update is called once per frame
	void Update () {
		if(Application.GetStreamProgressForLevel(3) == 1)
		{
				Time.timeScale = 1;
				Application.LoadLevel(3);
		}
	}
}
