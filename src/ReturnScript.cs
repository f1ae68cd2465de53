using UnityEngine;
using UnityEngine.SceneManagement;
public class ReturnScript : MonoBehaviour {
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // GetKey is true on every frame Space is held, so the reload may be requested repeatedly
        // while the key is down.
        if (Input.GetKey(KeyCode.Space))
        {
            SceneManager.LoadScene("WalkingScene");
        }
    }
}
