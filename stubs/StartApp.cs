// A plain stand-in for the StartApp ad SDK: there is no ad network, so each call reports itself on the console.
using System;

namespace StartApp {
	public static class StartAppWrapper {
		static bool loaded;
		public static void init () { Console.WriteLine ("ads: init"); }
		public static void loadAd () { loaded = true; Console.WriteLine ("ads: ad loaded"); }
		public static void showAd () {
			Console.WriteLine (loaded ? "ads: ad shown" : "ads: no ad loaded");
			loaded = false;
		}
		public static void showSplash (SplashConfig config) { Console.WriteLine ("ads: splash " + config.theme + " " + config.orientation); }

		public class SplashConfig {
			public enum Theme { BLAZE }
			public enum Orientation { LANDSCAPE }
			public Theme theme;
			public Orientation orientation;
			public SplashConfig setTheme (Theme theme) { this.theme = theme; return this; }
			public SplashConfig setOrientation (Orientation orientation) { this.orientation = orientation; return this; }
		}
	}
}
