/*
 * Drives level clicks and ad preloading through Program's reflective Send, with no running engine.
 * xUnit builds a new instance for each fact, so this constructor gives every fact a fresh Ctrl and
 * puts the scene back to _levels.
 */
using System.Threading;
using UnityEngine.SceneManagement;
using Xunit;

public class JobsTest {
    public JobsTest() {
        Ctrl.Inst = new Ctrl();
        SceneManager.LoadScene("_levels");
    }

    [Fact]
    public void ClickOnLevelButtonFillsCtrlAndLoadsPlay() {
        Program.Click(7);
        Assert.Equal(4, Ctrl.Inst.gameState);
        Assert.Equal(7, Ctrl.Inst.nextLevel);
        Assert.Equal("_levels", Ctrl.Inst.prevScene);
        Assert.Equal("_play", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void PlaySceneAfterClickPreloadsAd() {
        Program.Click(3);
        Program.Send(new AdLoad(), "Start");
        Assert.NotNull(Ctrl.Inst.ad);
        // SpinUntil returns false once 2000 ms pass, so this fails if adLoaded is not set in time.
        Assert.True(SpinWait.SpinUntil(() => Ctrl.Inst.adLoaded, 2000));
    }

    [Fact]
    public void AdLoadMakesNoAdWhenAnotherSceneFollows() {
        Ctrl.Inst.nextScene = "_levels";
        Program.Send(new AdLoad(), "Start");
        Assert.Null(Ctrl.Inst.ad);
    }
}
