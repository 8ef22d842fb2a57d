// Stand-in for the StartApp ad SDK: no ad is fetched; it keeps the ad last loaded.
namespace StartApp;

public static class StartAppWrapper {

	public enum AdMode { AUTOMATIC, REWARDED_VIDEO }

	public interface VideoListener {
		void onVideoCompleted();
	}

	static AdMode? loaded;
	static VideoListener listener;

	public static void init() { }
	public static void loadAd() { loadAd(AdMode.AUTOMATIC); }
	public static void loadAd(AdMode mode) { loaded = mode; }
	public static void setVideoListener(VideoListener videoListener) { listener = videoListener; }

	public static void showAd() {
		if (loaded == AdMode.REWARDED_VIDEO) {
			listener.onVideoCompleted();
		}
		loaded = null;
	}

	public static bool onBackPressed(string gameObjectName) {
		bool shown = loaded != null;
		loaded = null;
		return shown;
	}
}
