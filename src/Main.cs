/*
 * Builds a scene with an untagged manager and a player, then runs it frame by frame: Step puts the
 * held keys in Input, runs one frame and lists each tagged object's position. Load must come
 * first, as it empties the shared scene.
 */
using System.Linq;
using UnityEngine;

public static class Game
{
    public static void Load()
    {
        Object.scene.Clear();
        var obstacle = new GameObject { tag = "me", components = { new FallingObstacle(), new Collider() } };
        var bullet = new GameObject { tag = "zidan", components = { new zidan { timer = 1 }, new Collider() } };
        var player = new GameObject { tag = "Player", components = { new myplayer { speed = 4, zidan = bullet, isLocalPlayer = true }, new Collider() } };
        Object.Instantiate(new GameObject { components = { new GameManager11 { LeftSpawnPrefab = obstacle, RightSpawnPrefab = obstacle, _timer = 2 } } }, new(0, 0, 0), Quaternion.identity);
        Object.Instantiate(player, new(0, -3, 0), Quaternion.identity);
    }

    public static string Step(string keys)
    {
        Input.keys = keys;
        Object.Frame();
        // Untagged objects such as the manager are left out, and Invariant keeps '.' as the
        // decimal sign.
        return string.Join("  ", Object.scene.Where(o => o.tag != null)
            .Select(o => System.FormattableString.Invariant($"{o.tag} {o.transform.position.x},{o.transform.position.y}")));
    }

    public static void Main()
    {
        Load();
        while (System.Console.ReadLine() is string line)
            System.Console.WriteLine(Step(line));
    }
}
