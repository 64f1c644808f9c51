namespace AnimationOrTween {
	/// <summary>
	/// What to do when an animation finishes.
	/// </summary>

	public enum DisableCondition {
		/// <summary>
		/// Don't disable the tween.
		/// </summary>

		DoNotDisable = 0,

		/// <summary>
		/// Disable the tween after it has played forward.
		/// </summary>

		DisableAfterForward = 1,

		/// <summary>
		/// Disable the tween after it has played in reverse.
		/// </summary>

		DisableAfterReverse = -1,
	}
}
