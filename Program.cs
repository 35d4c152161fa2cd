/*
 * Builds a scene with one shooter and nine targets, then calls the shooter's methods named on the
 * command line. It then steps the scene 60 frames at a time, one simulated second each, for ten
 * seconds. After each second it prints fX and both labels.
 */
using UnityEngine;

// The host's part: builds the scene, clicks the buttons named, plays.
var shooter = Build();
foreach (var button in args)
    typeof(LRMove1).GetMethod(button).Invoke(shooter, null);
for (int second = 1; second <= 10; second++) {
    Play(60);
    System.Console.WriteLine($"{second}s x={shooter.fX:F2} speed={shooter.txtSpeed.text} margin={shooter.txtMargin.text}");
}

public partial class Program
{
    public static void Play(int frames)
    {
        for (int i = 0; i < frames; i++)
            Scene.Step(1f / 60);
    }

    public static LRMove1 Build()
    {
        // Clearing the shared scene and clock lets every call, and every test, start from the same
        // state.
        Scene.objects.Clear();
        Time.time = 0;
        var go = new GameObject();
        var shooter = go.AddComponent<LRMove1>();
        shooter.txtSpeed = new();
        shooter.txtMargin = new();
        // Not in play; small, so balls fired 0.2 s apart don't touch.
        var prefab = new GameObject { tag = "Ball" };
        prefab.AddComponent<ball>();
        prefab.AddComponent<Collider>().radius = 0.05f;
        go.AddComponent<SpawnBall>().goBall = prefab;
        Scene.objects.Add(go);
        // Nine targets, 2 apart from x = -8 to 8, each 3 units ahead along z.
        for (int x = -8; x <= 8; x += 2) {
            var target = new GameObject { transform = { position = new(x, 0, 3) } };
            target.AddComponent<Target>();
            target.AddComponent<Collider>().radius = 0.5f;
            Scene.objects.Add(target);
        }
        return shooter;
    }
}
