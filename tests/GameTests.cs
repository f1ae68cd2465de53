/*
 * Drives the game through Program.Build and Program.Frame, reading results from the static
 * SceneManager and Input state. xUnit makes a new instance for each test, so the constructor
 * resets that state and rebuilds the walking scene before every test.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The stand-in's scene is static: these tests stay in one class, so they never run in parallel.
public class GameTests
{
    public GameTests()
    {
        // Held keys survive from the previous test; without this, a key already held there would
        // not count as pressed in the first Frame here.
        Input.held.Clear();
        Program.Build("WalkingScene");
    }

    static GameObject Find(string name) => SceneManager.objects.Find(obj => obj.name == name);

    [Fact]
    public void PlayerWalksOneWayWhileAnArrowIsHeld()
    {
        var body = Find("Player").GetComponent<Rigidbody2D>();
        var speed = Find("Player").GetComponent<PlayerMovement>().walkSpeed;
        Program.Frame("LeftArrow");
        Assert.Equal(Vector2.left * speed, body.velocity);
        // With two arrows held the test expects only the upward velocity; the empty line after
        // releases every key.
        Program.Frame("UpArrow LeftArrow");
        Assert.Equal(Vector2.up * speed, body.velocity);
        Program.Frame("");
        Assert.Equal(Vector2.zero, body.velocity);
    }

    [Fact]
    public void TouchingTheNpcLogsThePlayerAndPutsAHealPromptThatSpaceDismisses()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Frame("NPC");
        Assert.Contains("Player", output.ToString().Split('\n'));
        // Instantiate names a copy after its prefab with "(Clone)" appended, so this is the prompt
        // spawned by the collision.
        var prompt = Find("HealQuestion(Clone)");
        Assert.Equal(Find("Player").transform.position, prompt.transform.position);
        Program.Frame("Space");
        Assert.DoesNotContain(prompt, SceneManager.objects);
    }

    [Fact]
    public void SpawnerDropsOneMonsterInItsArea()
    {
        // Build ran the spawner's Start once, so exactly one tagged Monster should exist.
        var position = Assert.Single(SceneManager.objects, obj => obj.tag == "Monster").transform.position;
        Assert.InRange(position.x, 0.2f, 2f);
        Assert.InRange(position.y, -0.7f, 1.1f);
        Assert.Equal(0f, position.z);
    }

    [Fact]
    public void MonsterLeadsToAFightThatSpaceEndsInANewWalkingScene()
    {
        var player = Find("Player");
        Program.Frame("Monster");
        Assert.Equal("FightScene", SceneManager.activeScene);
        // Build cleared the walking scene, so the old Player object is gone.
        Assert.DoesNotContain(player, SceneManager.objects);
        var body = Find("Fighter").GetComponent<Rigidbody2D>();
        Program.Frame("RightArrow");
        Program.Frame("");
        // After the arrow is released by the empty line, the fighter is expected to keep moving
        // right.
        Assert.Equal(Vector2.right * Find("Fighter").GetComponent<caracterMovement>().walkSpeed, body.velocity);
        Program.Frame("Space");
        Assert.Equal(Vector2.zero, body.velocity);
        Assert.Equal("WalkingScene", SceneManager.activeScene);
        // Returning rebuilds the walking scene, so Player is a fresh object, not the one from
        // before the fight.
        Assert.NotSame(player, Find("Player"));
        Assert.NotNull(Find("Player"));
    }
}
