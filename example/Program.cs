// The program's start: it plays Unity's part.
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
