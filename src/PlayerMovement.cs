/*
 * Moves a 2D rigidbody with the arrow keys and reacts to collisions. Touching an object tagged NPC
 * spawns the healQuestion prefab at the player's position and rotation. Touching one tagged
 * Monster loads the FightScene scene.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class PlayerMovement : MonoBehaviour {

    public float walkSpeed = 2f;
    public Rigidbody2D myRigidBody;
    public GameObject healQuestion;
    public GameObject monster;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Only one direction applies per frame, checked in the order up, down, left, right, so
        // holding up and right moves straight up.
        if (Input.GetKey(KeyCode.UpArrow)) // up
        {
            // The velocity is in units per second, so the speed is the same at any frame rate.
            myRigidBody.velocity = Vector2.up * walkSpeed;
        }
        else if (Input.GetKey(KeyCode.DownArrow))
        {
            myRigidBody.velocity = Vector2.down * walkSpeed;
        }
        else if (Input.GetKey(KeyCode.LeftArrow))
        {
            myRigidBody.velocity = Vector2.left * walkSpeed;
        }
        else if (Input.GetKey(KeyCode.RightArrow))
        {
            myRigidBody.velocity = Vector2.right * walkSpeed;
        }
        else
        {
            // With no arrow held, the body stops at once instead of sliding.
            myRigidBody.velocity = Vector2.zero;
        }
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.tag == "NPC")
        {
            Instantiate(healQuestion, transform.position, transform.rotation);
        }
        else if (collision.gameObject.tag == "Monster")
        {
            SceneManager.LoadScene("FightScene");
            print("Monster");
        }
    }

    private void OnCollisionStay2D(Collision2D collision)
    {
    }

    private void OnCollisionExit2D(Collision2D collision)
    {
    }
}
