using UnityEngine.SceneManagement;
using UnityEngine;


public class npcScript : MonoBehaviour {

    private Vector2 position;
    public Rigidbody2D rb;
    void Start ()
    {
    }

    // Update is called once per frame
    void Update ()
    {
    }

    /// <summary>
    /// These handlers only log the name of the object involved in the contact.
    /// </summary>
    void onCollisionEnter2D(Collision2D collision)
    {
        Debug.Log(collision.gameObject.name);
    }

    void onCollisionStay2D(Collision2D collision)
    {
        Debug.Log(collision.gameObject.name);
    }

    void onCollisionExit2D(Collision2D collision)
    {
        Debug.Log(collision.gameObject.name);
    }
}
