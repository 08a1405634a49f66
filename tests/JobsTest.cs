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
}
