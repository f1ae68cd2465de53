// Does the engine's part: builds the scenes in code and runs a frame per line of input.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    /// <summary>
    /// Name of the scene whose objects were last built; Frame compares it with
    /// SceneManager.activeScene to notice that a script loaded another scene during the frame.
    /// </summary>
    static string builtScene;

    /// <summary>
    /// Builds the walking scene once, then runs exactly one Frame per console line and stops when
    /// ReadLine returns null at end of input.
    /// </summary>
    public static void Main()
    {
        Build("WalkingScene");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Frame(line);
        }
    }

    public static void Build(string sceneName)
    {
        // Prefabs are assets, not objects of the scene: LoadScene leaves them out of it.
        var monster = new GameObject("Monster") { tag = "Monster" };
        var healQuestion = new GameObject("HealQuestion");
        healQuestion.AddComponent<DisapearScript>();
        // LoadScene empties SceneManager.objects, so the prefabs above stay reachable only through
        // the fields they are assigned to below; builtScene is set right after so the next Frame
        // does not rebuild.
        SceneManager.LoadScene(sceneName);
        builtScene = sceneName;
        // Any other name, such as "FightScene", builds the fight scene instead.
        if (sceneName == "WalkingScene")
        {
            var player = new GameObject("Player");
            player.transform.position = new Vector3(-1, 0.5f, 0);
            var movement = player.AddComponent<PlayerMovement>();
            movement.myRigidBody = player.AddComponent<Rigidbody2D>();
            movement.healQuestion = healQuestion;
            movement.monster = monster;
            var npc = new GameObject("NPC") { tag = "NPC" };
            npc.transform.position = new Vector3(-2, 1, 0);
            npc.AddComponent<npcScript>().rb = npc.AddComponent<Rigidbody2D>();
            new GameObject("Spawner").AddComponent<spawnMonsterScript>().monster = monster;
        }
        else
        {
            var fighter = new GameObject("Fighter");
            fighter.AddComponent<caracterMovement>().myRigidBody = fighter.AddComponent<Rigidbody2D>();
            new GameObject("Return").AddComponent<ReturnScript>();
        }
        // Iterates a copy because a Start handler may create objects (Instantiate makes a new
        // GameObject, which joins SceneManager.objects), and growing the live list during
        // enumeration would throw; objects added here get no Start call.
        foreach (var obj in SceneManager.objects.ToList())
        {
            obj.SendMessage("Start");
        }
    }

    /// <summary>
    /// Each word of the line is either a KeyCode name, which counts as held for this frame, or a
    /// tag of a scene object, which counts as touching the player; a key name wins over a tag of
    /// the same spelling.
    /// </summary>
    public static void Frame(string line)
    {
        var player = SceneManager.objects.Find(obj => obj.name == "Player");
        var keys = new HashSet<KeyCode>();
        var touched = new List<GameObject>();
        foreach (var word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            var other = SceneManager.objects.Find(obj => obj.tag == word);
            // IsDefined rejects numeric words: "7" parses as KeyCode 7, which is not a member, so
            // it falls through to the tag lookup.
            if (Enum.TryParse(word, out KeyCode key) && Enum.IsDefined(key))
            {
                keys.Add(key);
            }
            else if (other != null)
            {
                touched.Add(other);
            }
            else
            {
                Console.WriteLine("Unknown word: " + word);
            }
        }
        // Must run before held is replaced: a key counts as pressed only if it was not held on the
        // previous line, so "Space" on two lines in a row is pressed once.
        Input.pressed = new HashSet<KeyCode>(keys.Except(Input.held));
        Input.held = keys;
        foreach (var obj in SceneManager.objects.ToList())
        {
            obj.SendMessage("Update");
        }
        foreach (var other in touched)
        {
            player.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = other });
            other.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = player });
        }
        // A scene loaded by an Update or collision handler is built here, so its Start calls run
        // before the state is printed.
        if (SceneManager.activeScene != builtScene)
        {
            Build(SceneManager.activeScene);
        }
        Console.WriteLine(SceneManager.activeScene);
        foreach (var obj in SceneManager.objects)
        {
            var position = obj.transform.position;
            var body = obj.GetComponent<Rigidbody2D>();
            Console.WriteLine($"  {obj.name} at ({position.x}, {position.y}, {position.z})"
                + (body == null ? "" : $" velocity ({body.velocity.x}, {body.velocity.y})"));
        }
    }
}
