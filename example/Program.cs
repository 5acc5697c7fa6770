// Plays the engine's part: lays out levels, runs physics steps, passes commands on.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static System.Console;

class Program
{
    /// <summary>
    /// Set by LayOut and read by Run and the tests; it stays null until a "play" or "level1"
    /// command has run.
    /// </summary>
    public static Skrypt_Player player;
    public static Skrypt_Score score;
    public static Skrypt_Generator_Map generator;

    static void Main()
    {
        SceneManager.scene = "Menu";
        for (string line; (line = ReadLine()) != null;)
        {
            // This is checked before the command runs, so left, right and step counts are accepted
            // only after a level scene has been loaded. In the menu they fall through to default
            // and print the help line.
            bool inLevel = SceneManager.scene != "Menu";
            switch (line.Trim())
            {
                case "play":
                    new Skrypt_BtnPlay().BtnGraj();
                    LayOut();
                    break;
                case "level1":
                    new Skrypt_Btn_Level_1().Level_1();
                    LayOut();
                    break;
                case "menu":
                    new Skrypt_Btn_Menu().BtnGraj();
                    break;
                case "left" when inLevel:
                    player.WLewo();
                    break;
                case "right" when inLevel:
                    player.WPrawo();
                    break;
                // Any line that parses as an integer runs that many physics steps; for example,
                // "50" advances Time.time by 50 × 0.02 = 1 second.
                case var n when inLevel && int.TryParse(n, out int steps):
                    Run(steps);
                    break;
                default:
                    WriteLine("commands: play, level1, menu, left, right, <steps>");
                    break;
            }
        }
    }

    public static void LayOut()
    {
        // Clears obstacles left from an earlier level, so the overlap check in Run sees only those
        // spawned after this layout.
        Object.spawned.Clear();
        player = new Skrypt_Player { rb = new Rigidbody() };
        score = new Skrypt_Score { player = player.transform, scoreText = new Text() };
        // Placing the generator at z 20 puts new obstacles 20 units ahead of a player who starts
        // at z 0.
        generator = new Skrypt_Generator_Map { spawnRate = 2, transform = { position = { z = 20 } } };
        for (int i = 1; i <= 5; i++)
        {
            var prefab = new GameObject { name = "przeszkoda_" + i, tag = "Przeszkoda" };
            // Fields are found by name through reflection, so the generator class needs public
            // fields named przeszkoda_1 to przeszkoda_5. Each one gets its own tagged prefab.
            generator.GetType().GetField(prefab.name).SetValue(generator, prefab);
        }
    }

    static void Run(int steps)
    {
        var crash = new Skrypty_Colission_Player();
        // The loop stops early once a crash has loaded the Menu scene.
        for (int i = 0; i < steps && SceneManager.scene != "Menu"; i++)
        {
            // Each step runs in this order: advance the clock, apply the player's forces, move by
            // velocity, spawn, update the score, then test for collisions.
            Time.time += Time.fixedDeltaTime;
            player.SendMessage("FixedUpdate");
            Vector3 v = player.rb.velocity;
            // Position is integrated by hand. A z velocity of 10 moves the player 10 × 0.02 = 0.2
            // units per step.
            player.transform.position.x += v.x * Time.fixedDeltaTime;
            player.transform.position.z += v.z * Time.fixedDeltaTime;
            generator.SendMessage("Update");
            score.SendMessage("Update");
            Vector3 p = player.transform.position;
            foreach (var o in Object.spawned)
            {
                // Overlap is a 2-unit square: an object counts as hit when it is within 1 unit on
                // both x and z.
                if (System.Math.Abs(o.transform.position.x - p.x) <= 1 && System.Math.Abs(o.transform.position.z - p.z) <= 1)
                {
                    // Every overlapping object in this step gets a collision, even after an
                    // earlier one has loaded the menu.
                    crash.SendMessage("OnCollisionEnter", new Collision { collider = o });
                }
            }
        }
        WriteLine("score " + score.scoreText.text);
    }
}
