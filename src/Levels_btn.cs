/*
 * Clicking records the chosen level and current scene on the shared controller, then loads the
 * play scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Levels_btn : MonoBehaviour {
    public int     levelNumber;

    private void OnMouseDown() {
        Ctrl.Inst.gameState = 4;
        Ctrl.Inst.nextLevel = levelNumber;
        Ctrl.Inst.prevScene = SceneManager.GetActiveScene().name;
        Ctrl.Inst.nextScene = "_play";
        SceneManager.LoadScene("_play");
    }
}
