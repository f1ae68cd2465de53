using UnityEngine;

public class spawnMonsterScript : MonoBehaviour {
    public GameObject monster;
    // Use this for initialization
    void Start () {
        float xMin = 0.2f;
        float yMin = -0.7f;
        float xMax = 2f;
        float yMax = 1.1f;
        // Random.Range with float arguments can return either bound, so x lies in [0.2, 2] and y
        // in [-0.7, 1.1], with z fixed at 0.
        Instantiate(monster,
            new Vector3(Random.Range(xMin, xMax), Random.Range(yMin, yMax), 0),
            transform.rotation
        );
    }

    // Update is called once per frame
    void Update () {
		
	}
}
