// Stand-ins for the LeanTween and iTween assets and the game's ad scripts: each prints what it was asked.
using System.Collections;
using UnityEngine;

public class LTDescr(string tween) {
	public LTDescr setDelay(float delay) { Console.WriteLine($"{tween} after {delay}s"); return this; }
}

public static class LeanTween {
	public static LTDescr alpha(RectTransform target, float to, float time) => new($"fade {target.gameObject.name} to alpha {to} over {time}s");
}

public class iTween {
	public enum EaseType { easeInBack }
	public enum LoopType { none }
	public static Hashtable Hash(params object[] pairs) {
		var hash = new Hashtable();
		for (int i = 0; i < pairs.Length; i += 2) hash[pairs[i]] = pairs[i + 1];
		return hash;
	}
	/// <summary>
	/// Prints the y entry only; real iTween animates the move over time using the other hash keys
	/// too.
	/// </summary>
	public static void MoveTo(GameObject target, Hashtable args) => Console.WriteLine($"move {target.name} to y {args["y"]}");
}

public class AdmobScript { public static void BannerTC() => Console.WriteLine("banner shown"); }

public class AdsControllerScript {
	public static AdsControllerScript instance = new();
	public void SwitcMainmenuAds() => Console.WriteLine("main menu ads switched");
}
