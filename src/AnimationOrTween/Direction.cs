namespace AnimationOrTween 
{
	/// <summary>
	/// Which direction to animate the tween to.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Play in reverse.
		/// </summary>

		Reverse = -1,

		/// <summary>
		/// Toggle between forward and reverse.
		/// </summary>

		Toggle = 0,

		/// <summary>
		/// Play forward.
		/// </summary>

		Forward = 1,
	}
}
