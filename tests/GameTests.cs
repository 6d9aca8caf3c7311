/*
 * xUnit tests that rebuild the level through Build before each fact, drive it with Frames and
 * hand-sent messages, and check scene size, component state, score and loaded level. Build places
 * four objects in the scene (goal, match, tan and dog; the cash template stays out), and every
 * count below starts from those four.
 */
using UnityEngine;
using Xunit;
using static Level;
using static UnityEngine.GameObject;

public class GameTests
{
    public GameTests () => Build ();

    [Fact]
    public void CashTanSpawnsCash ()
    {
        Frames (26);
        // After 26 frames the scene must still hold only Build's four objects.
        Assert.Equal (4, scene.Count);
        Frames (27);
        // Sends AddScore to the sixth scene object, so two objects must have been added by now.
        scene[5].SendMessage ("AddScore");
        Frames (1);
        Assert.Equal (5, scene.Count);
        Assert.Equal (new Vector2 (25, 50), scene[4].GetComponent<Rigidbody2D> ().force);
    }

    [Fact]
    public void BoundaryAndDestroyScene ()
    {
        // Build's four objects, this boundary and the two entrants make seven, so the next
        // assertion expects exactly one entrant gone within four frames.
        var boundary = new GameObject ().AddComponent<DestroyByBoundary> ();
        boundary.gameObject.AddComponent<DestroyScene> ().sleep = 3;
        Enters (boundary, "Weapons");
        Enters (boundary, "Enemy");
        Frames (4);
        Assert.True (scene.Count == 6 && Application.loadedLevel == 1);
        Frames (1);
        Assert.Equal (0, Application.loadedLevel);
    }

    [Fact]
    public void HelpersDie ()
    {
        foreach (var body in new[] { tan.gameObject, dog.gameObject }) {
            var renderer = body.AddComponent<Renderer> ();
            body.AddComponent<Collider2D> ().tag = "Helper";
            // Sixty damage must leave the body visible; the further forty must disable it, make
            // its collider a trigger and untag it, with removal a frame later.
            body.SendMessage ("ApplyDamage", 60);
            Assert.True (renderer.enabled);
            body.SendMessage ("ApplyDamage", 40);
            Frames (5);
            Assert.True (!renderer.enabled && body.GetComponent<Collider2D> ().isTrigger && body.tag == "Untagged" && scene.Contains (body));
            Frames (1);
            Assert.DoesNotContain (body, scene);
        }
    }

    [Fact]
    public void DogFights ()
    {
        // This is the Animator's live dictionary, so later asserts see each SetBool.
        var hit = dog.GetComponent<Animator> ().bools;
        var enemy = new GameObject { tag = "Enemy" }.AddComponent<EnemyBehavior> ();
        Frames (1);
        dog.SendMessage ("OnCollisionStay2D", new Collision2D { gameObject = enemy.gameObject });
        dog.SendMessage ("HitCompleate");
        Assert.True (hit["Hit"]);
        dog.SendMessage ("FireEnd");
        Frames (1);
        // Four objects means the enemy added here must be gone.
        Assert.True (scene.Count == 4 && !hit["Hit"]);
    }

    [Fact]
    public void EnemyAtTheBase ()
    {
        Frames (1);
        Enters (goal, "Enemy");
        match.mainController.allEnemiesCreated = 20;
        Enters (goal, "Enemy");
        Assert.True (goal.informator.text == "GAME OVER" && Social.scores[Achivements.leaderBoard] == 42);
        Frames (1);
        // An empty scene with level 1 means the level was reloaded.
        Assert.True (scene.Count == 0 && Application.loadedLevel == 1);
    }
}
