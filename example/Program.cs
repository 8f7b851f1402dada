// The program's start: plays Unity's part, sending the two scripts Unity's messages in its order
// and pressing the interstitial button twice, as the scene's UI would.
using FyberPlugin;

public static class Program {
	public static void Main () {
		HeyzapReklam heyzap = new HeyzapReklam ();
		reklamfyber fyber = new reklamfyber ();
		heyzap.SendMessage ("Awake");
		fyber.SendMessage ("Awake");
		fyber.SendMessage ("OnEnable");
		heyzap.SendMessage ("Start");
		fyber.SendMessage ("Start");
		// The next frame, when the SDK answers.
		FyberCallback.Update ();
		fyber.Reklam2 ();
		fyber.Reklam2 ();
		fyber.SendMessage ("OnDisable");
	}
}
