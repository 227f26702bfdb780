public partial class SafariMainLoop : UnityEngine.MonoBehaviour {
	public virtual void MPCoinsUpdate() {
		BulletDistance = UnityScript.Lang.UnityBuiltins.parseFloat(BulletDistanceText.text);
		// Distances below 1.26 are raised to it, so the scaling below never works from a smaller
		// distance.
		if (!(BulletDistance >= 1.26f)) BulletDistance = 1.26f;
		// For positive earnings, scaling applies only at distances of 50 or more; a distance of 92
		// doubles them.
		if (!(CoinsEarned <= CoinsEarned * (BulletDistance / 50))) {
		} else CoinsEarned *= BulletDistance / 46;
		if (HuntTypeExplore) {
			CoinsEarned /= 4;
			// Exploring quarters the earnings but still pays at least 10.
			if (!(CoinsEarned >= 10)) CoinsEarned = 10;
		}
		CoinValue += CoinsEarned;
		CoinText.text = CoinValue.ToString("f0");
	}
}
