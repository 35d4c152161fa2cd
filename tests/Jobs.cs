/*
 * Drives the scene that Program builds through fixed counts of 1/60 s frames. The tests check the
 * shooter's sweep and labels, and the limits its button methods stop at. They also check that
 * balls fire and expire, and that a ball and the target ahead of the shooter both leave the scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Program;

// One class: the tests share the one scene.
public class Jobs
{
    [Fact]
    public void ShooterSweepsBetweenMarginsShowingSpeedAndMargin()
    {
        var shooter = Build();
        shooter.fSpeed = 10;
        // 189 frames are 3.15 s of play.
        Play(189);  // to +9, to -9, and back
        Assert.Equal(-5.5, shooter.transform.position.x, 2);
        Assert.Equal(("10", "9"), (shooter.txtSpeed.text, shooter.txtMargin.text));
    }

    [Fact]
    public void ButtonsKeepSpeedAndMarginInRange()
    {
        var shooter = Build();
        for (int i = 0; i < 12; i++) {
            shooter.SA();
            shooter.MS();
        }
        // Twelve presses go past either end, so these values are the limits the buttons hold.
        Assert.Equal((10f, 1), (shooter.fSpeed, shooter.iMargin));
        for (int i = 0; i < 12; i++) {
            shooter.SS();
            shooter.MA();
        }
        Play(60);
        Assert.Equal((0f, 8, 0f), (shooter.fSpeed, shooter.iMargin, shooter.transform.position.x));
    }

    [Fact]
    public void BallsFireEveryFSpeedFlyForwardAndExpire()
    {
        var shooter = Build();
        shooter.fSpeed = 0;
        shooter.fY = 5;  // clear of the targets
        Play(50);
        var balls = Scene.objects.Where(o => o.tag == "Ball").ToList();
        Assert.Equal(4, balls.Count);
        ((ball)balls[1].components[0]).dist = 0.5;
        Play(60);
        Assert.Equal(1.62, balls[0].transform.position.z, 2);
        Assert.DoesNotContain(balls[1], Scene.objects);
        Play(220);
        Assert.DoesNotContain(balls[0], Scene.objects);
    }

    [Fact]
    public void BallKnocksDownTheTargetItReaches()
    {
        Build().fSpeed = 0;
        Play(14);
        // Index 5 is the target at x = 0, as Build adds the shooter and then targets from x = -8.
        // Last() is the object added most recently.
        var hit = new[] { Scene.objects[5], Scene.objects.Last() };
        Play(166);
        Assert.Empty(hit.Intersect(Scene.objects));
    }
}
