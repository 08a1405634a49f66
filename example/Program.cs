// Example: does the engine's part, making each scene's behaviours and sending them its messages.
using System;
using System.Reflection;
using System.Threading;
using UnityEngine.SceneManagement;

class Program {
    static void Main(string[] args) {
        foreach ( string arg in args ) {
            // Each argument starts again from _levels, so every click is made from the levels
            // scene.
            SceneManager.LoadScene("_levels");
            StartScene();
            // int.Parse throws FormatException on a non-numeric argument.
            Click(int.Parse(arg));
            Console.WriteLine("level " + Ctrl.Inst.nextLevel + " from " + Ctrl.Inst.prevScene + ", state " + Ctrl.Inst.gameState);
            // Runs AdLoad again in whatever scene the click has switched to.
            StartScene();
        }
    }

    static void StartScene() {
        Send(new AdLoad(), "Start");
        // Waits at most 2000 ms; the result is not checked, so a timeout still prints.
        SpinWait.SpinUntil(() => Ctrl.Inst.ad == null || Ctrl.Inst.adLoaded, 2000);
        Console.WriteLine(SceneManager.GetActiveScene().name + " open: ad made " + ( Ctrl.Inst.ad != null ) + ", loaded " + Ctrl.Inst.adLoaded);
    }

    internal static void Click(int levelNumber) {
        Levels_btn btn = new Levels_btn();
        btn.levelNumber = levelNumber;
        Send(btn, "OnMouseDown");
    }

    internal static void Send(object behaviour, string message) {
        // Only non-public instance methods match; otherwise GetMethod gives null and Invoke
        // throws.
        behaviour.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(behaviour, null);
    }
}
