using UnityEngine;

public class caracterMovement : MonoBehaviour {

    public float walkSpeed = 16f;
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
            // The velocity is in units per second, so the speed is the same at any frame rate.
            myRigidBody.velocity = Vector2.up * walkSpeed;
        }
        else if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            myRigidBody.velocity = Vector2.down * walkSpeed;
        }
        else if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            myRigidBody.velocity = Vector2.left * walkSpeed;
        }
        else if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            myRigidBody.velocity = Vector2.right * walkSpeed;
        }
        else if (Input.GetKeyDown(KeyCode.Space))
        {
            // Space stops the body. It is the lowest branch, so an arrow pressed in the same frame
            // wins.
            myRigidBody.velocity = Vector2.zero;
        }
    }
}
