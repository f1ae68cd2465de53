/*
 * Logs the name of any object that touches, keeps touching or leaves this object's 2D collider.
 */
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

    void OnCollisionEnter2D(Collision2D collision)
    {
        Debug.Log(collision.gameObject.name);
    }

    /// <summary>
    /// Runs on each physics step while contact lasts, so it logs repeatedly.
    /// </summary>
    void OnCollisionStay2D(Collision2D collision)
    {
        Debug.Log(collision.gameObject.name);
    }

    void OnCollisionExit2D(Collision2D collision)
    {
        Debug.Log(collision.gameObject.name);
    }
}
