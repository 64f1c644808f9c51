namespace AnimationOrTween {
	/// <summary>
	/// What to do if the tween is disabled when it receives a play trigger.
	/// </summary>

	public enum EnableCondition {
		/// <summary>
		/// Do nothing if the tween component is disabled.
		/// </summary>

		DoNothing,
		
		/// <summary>
		/// Enable and play the tween if it was disabled.
		/// </summary>

		EnableThenPlay,
	}
}
