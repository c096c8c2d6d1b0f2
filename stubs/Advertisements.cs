// Stand-in of the Unity Ads service, which can't be had here: an ad is always ready, and showing
// one ends Finished at once, unless the player (the start's `skip`) or a test chose to skip it.
using System;

namespace UnityEngine.Advertisements {

	public enum ShowResult {
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions {
		public bool pause;
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement {

		public static bool skipNext;

		public static bool isReady () {
			return true;
		}

		public static void Show (string zoneId, ShowOptions options) {
			ShowResult result = skipNext ? ShowResult.Skipped : ShowResult.Finished;
			skipNext = false;
			Console.WriteLine("(ad " + result + ")");
			if (options.resultCallback != null) {
				options.resultCallback(result);
			}
		}
	}
}
