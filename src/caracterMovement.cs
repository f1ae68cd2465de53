using UnityEngine;

public class caracterMovement : MonoBehaviour {

    public float walkSpeed = 1000f;
    public Rigidbody2D myRigidBody;
  
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // GetKeyDown fires only on the frame the key is pressed, so the velocity set here persists
        // until another arrow key or Space is pressed.
        if (Input.GetKeyDown(KeyCode.UpArrow)) // up
        {
            // For example, 1000 * 0.016 at about 60 fps gives a speed of 16 units per second.
            myRigidBody.velocity = Vector2.up * walkSpeed * Time.deltaTime;
        }
        else if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            myRigidBody.velocity = Vector2.down * walkSpeed * Time.deltaTime;
        }
        else if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            myRigidBody.velocity = Vector2.left * walkSpeed * Time.deltaTime;
        }
        else if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            myRigidBody.velocity = Vector2.right * walkSpeed * Time.deltaTime;
        }
        else if (Input.GetKeyDown(KeyCode.Space))
        {
            // Space stops the body. It is the lowest branch, so an arrow pressed in the same frame
            // wins.
            myRigidBody.velocity = Vector2.zero;
        }
    }
}
