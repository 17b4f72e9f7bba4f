// Stand-in for the Unity Ads service: ready once initialised; Show writes out that a video was shown.
using System;

namespace UnityEngine.Advertisements {
	public static class Advertisement {
		static bool initialized;

		public static void Initialize(string appId, bool testMode) {
			initialized = true;
		}

		public static bool isReady() {
			return initialized;
		}

		public static void Show(string zoneId) {
			Console.WriteLine("Video shown " + zoneId);
		}
	}
}
