// One class, as the tests share the stand-in's static state.
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void ButtonsShowAnAdBeforeEachLevelAndLoadTheirScenes()
    {
        // The count is taken relative to its current value because Advertisement.shown is static
        // and carries over from earlier tests. Across the three clicks, exactly two ads are
        // expected.
        int ads = Advertisement.shown;
        new Skrypt_BtnPlay().BtnGraj();
        Assert.Equal("Level_Generator", SceneManager.scene);
        new Skrypt_Btn_Level_1().Level_1();
        Assert.Equal("Level_1", SceneManager.scene);
        new Skrypt_Btn_Menu().BtnGraj();
        Assert.Equal("Menu", SceneManager.scene);
        Assert.Equal(ads + 2, Advertisement.shown);
    }

    [Fact]
    public void PlayerIsPushedForwardEachStepAndSteeredOncePerPress()
    {
        Program.LayOut();
        var player = Program.player;
        // One physics step gives a z velocity of forwardforce × 0.02. Two left presses and one
        // right leave a net single left press, so the x velocity is −sidewaysforce × 0.02.
        player.SendMessage("FixedUpdate");
        player.WLewo();
        player.WLewo();
        player.WPrawo();
        Assert.Equal(player.forwardforce * Time.fixedDeltaTime, player.rb.velocity.z);
        Assert.Equal(-player.sidewaysforce * Time.fixedDeltaTime, player.rb.velocity.x);
    }

    [Fact]
    public void ScoreShowsThePlayersZRounded()
    {
        Program.LayOut();
        // The score text is expected to show 41.6 rounded to the nearest whole number, "42".
        Program.player.transform.position.z = 41.6f;
        Program.score.SendMessage("Update");
        Assert.Equal("42", Program.score.scoreText.text);
    }

    [Fact]
    public void OnlyAnObstacleSendsThePlayerToTheMenu()
    {
        var crash = new Skrypty_Colission_Player();
        // The scene is set directly rather than through LoadScene, so only the obstacle-tagged
        // collision should change it.
        SceneManager.scene = "Level_1";
        crash.SendMessage("OnCollisionEnter", new Collision { collider = new GameObject { tag = "Untagged" } });
        Assert.Equal("Level_1", SceneManager.scene);
        crash.SendMessage("OnCollisionEnter", new Collision { collider = new GameObject { tag = "Przeszkoda" } });
        Assert.Equal("Menu", SceneManager.scene);
    }

    [Fact]
    public void GeneratorSpawnsAtItsPositionOncePerSpawnRate()
    {
        Program.LayOut();
        var generator = Program.generator;
        // LayOut has emptied spawned, so the three Update calls at times 1, 3 and 3.1, with
        // spawnRate 2, are expected to produce exactly two spawns.
        Time.time = 1;
        generator.SendMessage("Update");
        Time.time += generator.spawnRate;
        generator.SendMessage("Update");
        // 20 is the generator's z position set in LayOut.
        Assert.Equal(20, Object.spawned[0].transform.position.z);
        Time.time += 0.1f;
        generator.SendMessage("Update");
        Assert.Equal(2, Object.spawned.Count);
    }
}
